namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// The category a tag settings row is for.
    /// </summary>
    public class CategoryConfigItem : TemplateConfigItemBase
    {
    }
}
