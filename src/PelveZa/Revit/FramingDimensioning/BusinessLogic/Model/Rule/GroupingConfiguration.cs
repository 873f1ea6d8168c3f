/*
 * Holds a rule's dimension-group choices, created as exactly three selections, each starting on a
 * model built from CoreConstants.G_ZERO_STRING with an empty second value.
 */
using PelveZa.Common.Model;
using PelveZa.Revit.FramingDimensioning.Common.Model.DTOs.DisplayModels;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
  public class GroupingConfiguration
  {
    public GroupingConfiguration()
    {
      Initialize();
    }

    public SelectionDisplayModel[] DimensionGroups { get; set; }

    private void Initialize()
    {
      // Each group gets its own DisplayModel instance, so changing one group's selected model
      // leaves the other two untouched.
      DimensionGroups = new []
      {
        new SelectionDisplayModel()
        {
          SelectedModel = new DisplayModel(CoreConstants.G_ZERO_STRING, string.Empty)
        },
        new SelectionDisplayModel()
        {
          SelectedModel = new DisplayModel(CoreConstants.G_ZERO_STRING, string.Empty)
        },
        new SelectionDisplayModel()
        {
          SelectedModel = new DisplayModel(CoreConstants.G_ZERO_STRING, string.Empty)
        }
      };
    }
  }
}
