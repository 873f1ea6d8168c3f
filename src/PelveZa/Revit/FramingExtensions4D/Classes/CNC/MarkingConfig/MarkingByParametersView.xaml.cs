/*
 * Code-behind for a WPF user control whose constructor only loads its layout.
 */
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.UI;

namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public partial class MarkingByParametersView : UserControl
    {
        public MarkingByParametersView()
        {
            // Named element fields stay null until this call builds the XAML-declared tree.
            InitializeComponent();
        }
    }
}
