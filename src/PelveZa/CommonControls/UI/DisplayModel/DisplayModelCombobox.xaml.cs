/*
 * Code-behind for a WPF user control with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelveZa.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// Interaktionslogik für DisplayModelCombobox.xaml
    /// </summary>
    public partial class DisplayModelCombobox : UserControl
    {
        public DisplayModelCombobox()
        {
            // Builds the content declared in the XAML.
            InitializeComponent();
         
        }
    }
}
