using System.Collections.Generic;

namespace PelveZa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The running tool's state: which kind of host it frames.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public enum FRAME_HOST_TYPE_ENUM
        {
            WALL,
            FLOOR,
            ROOF
        }

        private const int OST_Walls = -2000011;
        private const int OST_Floors = -2000032;
        private const int OST_Roofs = -2000035;
        private const int OST_Assemblies = -2000267;

        public static FRAME_HOST_TYPE_ENUM FRAME_HOST_TYPE = FRAME_HOST_TYPE_ENUM.WALL;

        /// <summary>
        /// The dynamic update settings of the running smart assemblies; null until they run.
        /// </summary>
        public static SmartAssembliesDynamicSettings SMART_ASSEMBLIES_DYNAMIC_SETTINGS;

        /// <summary>
        /// The built-in category ids of the hosts the tool frames; with includeAssemblies, the
        /// assemblies a framed host is kept in too.
        /// </summary>
        public static List<int> GetBuiltinCategoriesOfToolInt(bool includeAssemblies)
        {
            List<int> categories = new List<int>();
            switch (FRAME_HOST_TYPE)
            {
                case FRAME_HOST_TYPE_ENUM.WALL:
                    categories.Add(OST_Walls);
                    break;
                case FRAME_HOST_TYPE_ENUM.FLOOR:
                    categories.Add(OST_Floors);
                    break;
                case FRAME_HOST_TYPE_ENUM.ROOF:
                    categories.Add(OST_Roofs);
                    break;
            }
            if (includeAssemblies)
            {
                categories.Add(OST_Assemblies);
            }
            return categories;
        }
    }
}
