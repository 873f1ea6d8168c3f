/*
 * Dimensions one element according to a stored rule by handing the work to a fresh generic
 * measurer built on the document's UI document. The rule's dimension type is looked up in the
 * repository and given to that measurer's dimensioner before measuring; a small holder type pairs
 * a dimension with a tag.
 */
#region

using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.Common;
using PelveZa.ElementExtentions;
using PelveZa.GeometryAnalyzer;
using PelveZa.Revit.FramingDimensioning.BusinessLogic.Measure.Dimensions;
using PelveZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelveZa.Revit.FramingDimensioning.DataAccess.Repositories;

#endregion

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        DocumentContainer _docH;
        ElementMeasureRule _measurementRule;
        DimensionTypesRepository _dimensionTypeProvider;

        public SingleElementMeasurerGeneric(
            DocumentContainer docH, 
            ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
        }

        /// <summary>
        /// Returns null rather than an empty sequence when item is null, so callers must check
        /// before iterating.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dimensions = null;

            if (item != null)
            {
                // A new measurer per call keeps the dimension type set below from carrying over
                // between calls.
                var measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                
                // Set before MeasureElement so the dimensioner already holds the rule's type when
                // measuring starts.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(
                    _measurementRule.DimensionType.Id);

                dimensions = measurer.MeasureElement(item, _measurementRule);       
            }

            return dimensions;
        }
    }

    /// <summary>
    /// Pairs one dimension with one tag; the constructor does no checks, so either may be null.
    /// </summary>
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
