using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// A gap in a layer: its middle point and its width.
    /// </summary>
    public class LayerGap
    {
        public XYZ MidPoint { get; set; }

        public double Width { get; set; }
    }
}
