/*
 * Code-behind for a WPF user control that only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelveZa.CommonControls.UI.View
{
    /// <summary>
    /// Interaktionslogik für SimpleFilteringViewWpf.xaml
    /// </summary>
    public partial class SimpleFilteringViewWpf : UserControl
    {
        public SimpleFilteringViewWpf()
        {
            // Named XAML elements stay unset until this call.
            this.InitializeComponent();
        }
    }
}
