using System.Windows;
using System.Windows.Controls;
using PelveZa.Common.Handler.Events.ProjectEvents;
using PelveZa.CommonControls.UI.ViewModel;
using PelveZa.Repository.Repository.Plugins;

namespace PelveZa.CommonControls.UI.View
{
    /// <summary>
    /// Interaktionslogik für SimpleFilteringViewWpf.xaml
    /// </summary>
    public partial class SimpleFilteringViewWpf : UserControl
    {
        public SimpleFilteringViewWpf()
        {
            // cbSearchBy, cbFilterCriterias, tbSearch and cbBooleanOperation stay null until this
            // loads the XAML.
            this.InitializeComponent();
        }
    }
}
