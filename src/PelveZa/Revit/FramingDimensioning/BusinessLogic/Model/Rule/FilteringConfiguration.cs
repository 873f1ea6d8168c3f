/*
 * Holds one filter rule's settings: what to filter by, the filter, the criteria text and a boolean
 * operation, with the constructor giving them non-null starting values.
 */
using PelveZa.Common.Filtering.Model;
using PelveZa.Common.Model;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
  public class FilteringConfiguration
  {
    public FilteringConfiguration()
    {
      Initialize();
    }

    public DisplayModel FilterBy { get; set; }

    public DisplayModel Filter { get; set; }

    public string FilterCriteriaApi { get; set; }

    public string FilterCriteria { get; set; }

    public FilterBooleanOperation BooleanOperation { get; set; }

    /// <summary>
    /// Public, so it can also reset a used instance; FilterCriteriaApi and BooleanOperation keep
    /// whatever they held.
    /// </summary>
    public void Initialize()
    {
      FilterBy = new DisplayModel();
      Filter = new DisplayModel();
      FilterCriteria = string.Empty;
    }
  }
}
