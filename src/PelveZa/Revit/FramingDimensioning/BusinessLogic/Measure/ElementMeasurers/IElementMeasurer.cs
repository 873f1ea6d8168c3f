using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates the dimensions that measure an item.
    /// </summary>
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
