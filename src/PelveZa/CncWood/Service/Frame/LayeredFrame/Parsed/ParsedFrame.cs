using Autodesk.Revit.DB;

namespace PelveZa.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// A frame read for export, over the element that hosts it.
    /// </summary>
    public class ParsedFrame
    {
        public ParsedFrame(Element hostElement)
        {
            HostElement = hostElement;
        }

        public Element HostElement { get; }
    }
}
