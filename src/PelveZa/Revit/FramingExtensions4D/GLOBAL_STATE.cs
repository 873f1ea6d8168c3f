using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The running tool's state: which kind of host it frames, and of which material.
    /// </summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// The host kinds under the names the settings views use.
        /// </summary>
        public static class FRAME_HOST_TYPE_ENUM
        {
            public const FrameHostType WALL = FrameHostType.WallFrame;
            public const FrameHostType FLOOR = FrameHostType.FloorFrame;
            public const FrameHostType ROOF = FrameHostType.RoofFrame;
        }

        private const int OST_Walls = -2000011;
        private const int OST_Floors = -2000032;
        private const int OST_Roofs = -2000035;
        private const int OST_Assemblies = -2000267;

        public static FrameHostType FRAME_HOST_TYPE = FRAME_HOST_TYPE_ENUM.WALL;

        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FRAME_HOST_TYPE_ENUM.ROOF;
        }

        /// <summary>
        /// The localized name of the host kind: wall, floor or roof.
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.FloorFrame:
                    return FramingLocalizationUtils.GetString("globalCaptionFloor", "Floor");
                case FrameHostType.RoofFrame:
                    return FramingLocalizationUtils.GetString("globalCaptionRoof", "Roof");
                default:
                    return FramingLocalizationUtils.GetString("globalCaptionWall", "Wall");
            }
        }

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
