using Autodesk.Revit.UI;

namespace PelveZa.ElementExtentions
{
    /// <summary>
    /// Holds the document a job works on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
