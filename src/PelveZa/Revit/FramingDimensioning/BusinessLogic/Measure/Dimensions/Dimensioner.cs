using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Measure.Dimensions
{
    /// <summary>
    /// Creates dimensions of its dimension type in the active view.
    /// </summary>
    public class Dimensioner
    {
        private readonly UIDocument _uiDoc;

        public Dimensioner(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(Line line, ReferenceArray references)
        {
            return _uiDoc.Document.Create.NewDimension(_uiDoc.ActiveView, line, references, DimensionType);
        }
    }
}
