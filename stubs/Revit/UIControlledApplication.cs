// Stand-in for Revit's Autodesk.Revit.UI.UIControlledApplication: the application handed to an add-in at start-up.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
