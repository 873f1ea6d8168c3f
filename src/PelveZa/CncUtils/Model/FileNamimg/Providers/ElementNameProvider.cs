using Autodesk.Revit.DB;

namespace PelveZa.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Names an element by its own name.
    /// </summary>
    public class ElementNameProvider : INameProvider<Element>
    {
        public string Provide(Element item)
        {
            return item.Name;
        }
    }
}
