/*
 * Code-behind of a WPF window whose constructor only loads its XAML layout.
 */
using System.Windows;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    public partial class SpliSinglePartForm : Window
    {
        public SpliSinglePartForm()
        {
            InitializeComponent();
        }
    }
}
