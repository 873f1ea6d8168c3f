using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing
{
    /// <summary>
    /// Manages the framing of one wall's frame.
    /// </summary>
    public class WallFramingManager
    {
        public WallFramingManager(TotalFrame frame)
        {
            Frame = frame;
        }

        public TotalFrame Frame { get; }
    }
}
