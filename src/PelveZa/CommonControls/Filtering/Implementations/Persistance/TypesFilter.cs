namespace PelveZa.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// The saved filter of the element types a settings view offers.
    /// </summary>
    public class TypesFilter
    {
    }
}
