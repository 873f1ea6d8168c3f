using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.Revit.FramingDimensioning.BusinessLogic.Measure.Dimensions;
using PelveZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element along its location line with its dimensioner.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        public ElementMeasurerGeneric(UIDocument uiDoc)
        {
            Dimensioner = new Dimensioner(uiDoc);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// One dimension over the element's location line; none for an element without one.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule)
        {
            List<Dimension> dimensions = new List<Dimension>();
            if (element.Location is LocationCurve locationCurve && locationCurve.Curve is Line line)
            {
                ReferenceArray references = new ReferenceArray();
                references.Append(new Reference(element));
                dimensions.Add(Dimensioner.CreateDimension(line, references));
            }
            return dimensions;
        }
    }
}
