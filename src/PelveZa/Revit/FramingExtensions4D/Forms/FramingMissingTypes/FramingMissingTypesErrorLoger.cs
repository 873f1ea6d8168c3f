using System.Collections.Generic;

namespace PelveZa.Revit.FramingExtensions4D.Forms.FramingMissingTypes
{
    /// <summary>
    /// The missing types reported while framing.
    /// </summary>
    public static class FramingMissingTypesErrorLoger
    {
        public static List<AssemblyErrorLogItemFraming> LogItems = new List<AssemblyErrorLogItemFraming>();
    }
}
