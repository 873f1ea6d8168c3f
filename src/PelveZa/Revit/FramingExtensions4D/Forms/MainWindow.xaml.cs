using System.Windows;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.ElementExtentions;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// The settings tree window: shows the configuration view-model bound to it.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        public DocumentContainer DocHolder { get; set; }

        public string HelpUrl { get; set; }

        public void BindCurrentConfig(TreeWindowVM config)
        {
            DataContext = config;
        }
    }
}
