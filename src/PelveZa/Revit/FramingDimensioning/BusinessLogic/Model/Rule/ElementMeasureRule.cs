using PelveZa.Common.Model;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is measured: the dimension type its dimensions use.
    /// </summary>
    public class ElementMeasureRule
    {
        public DisplayModel DimensionType { get; set; }
    }
}
