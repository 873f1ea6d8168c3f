/*
 * Code-behind for a WPF user control that adds nothing beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public partial class CommonMarkingView : UserControl
    {
        public CommonMarkingView()
        {
            InitializeComponent();
        }
    }
}
