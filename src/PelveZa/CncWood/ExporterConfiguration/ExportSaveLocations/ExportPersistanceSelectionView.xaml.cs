/*
 * WPF user-control code-behind that adds no logic beyond loading its markup-defined content when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelveZa.CncWood.ExporterConfiguration.ExportSaveLocations
{
    /// <summary>
    /// Interaction logic for ExportPersistanceSelectionView.xaml
    /// </summary>
    public partial class ExportPersistanceSelection : UserControl
    {
        public ExportPersistanceSelection()
        {
            // Builds the visual tree from the paired XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
