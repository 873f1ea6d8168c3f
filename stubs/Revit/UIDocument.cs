// Stand-ins for Revit's Autodesk.Revit.UI.UIApplication and UIDocument, the running application and
// its active document with its selection, and the Result a command gives.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
        }

        public UIDocument ActiveUIDocument { get; }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public View ActiveView => Document.ActiveView;

        public Selection.Selection Selection { get; } = new Selection.Selection();
    }
}
