using PelveZa.Common.Model;

namespace PelveZa.Revit.FramingDimensioning.Common.Model.DTOs.DisplayModels
{
    /// <summary>
    /// A list selection: the item selected in it.
    /// </summary>
    public class SelectionDisplayModel
    {
        public DisplayModel SelectedModel { get; set; }
    }
}
