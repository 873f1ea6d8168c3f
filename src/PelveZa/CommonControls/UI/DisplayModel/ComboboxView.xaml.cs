/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelveZa.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// Interaktionslogik für ComboboxView.xaml
    /// </summary>
    public partial class ComboboxView : UserControl
    {
        public ComboboxView()
        {
            InitializeComponent();
        }
    }
}
