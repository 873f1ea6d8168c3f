using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Joins
{
    /// <summary>
    /// use to get out the object and the flange status
    /// </summary>
    public class TrimmerConnectionData
    {
        /// <summary>
        /// Null until assigned, since nothing here sets it.
        /// </summary>
        public Element ConnectsTo;
        /// <summary>
        /// Reads 0 when left unset.
        /// </summary>
        public double Flange;
    }
}
