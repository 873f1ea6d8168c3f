// Stand-in for Revit's add-in entry contracts (Autodesk.Revit.UI.IExternalApplication and
// IExternalCommand) and the data a command is run with.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
        }

        public UIApplication Application { get; }
    }
}

namespace Autodesk.Revit.DB
{
    public class ElementSet : System.Collections.Generic.List<Element>
    {
    }
}
