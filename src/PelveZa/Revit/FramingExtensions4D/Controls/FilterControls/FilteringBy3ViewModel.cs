namespace PelveZa.Revit.FramingExtensions4D.Controls.FilterControls
{
    /// <summary>
    /// The view-model of a filter that picks items by a property and its value.
    /// </summary>
    public class FilteringBy3ViewModel<TItem, TProperty, TValue>
    {
    }
}
