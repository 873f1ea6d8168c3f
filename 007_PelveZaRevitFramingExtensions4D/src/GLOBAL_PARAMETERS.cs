using System.Collections.Generic;

namespace PelveZa.Revit.FramingExtensions4D
{
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// The built-in categories framing members are placed in: structural framing and columns.
        /// </summary>
        public static List<int> allowedCategoriesInt = new List<int> { -2001320, -2001330 };
    }
}
