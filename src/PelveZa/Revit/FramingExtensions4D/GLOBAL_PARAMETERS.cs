using System.Collections.Generic;
using PelveZa.Utilities.AppDomainUtils;

namespace PelveZa.Revit.FramingExtensions4D
{
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// The built-in categories framing members are placed in: structural framing and columns.
        /// </summary>
        public static List<int> allowedCategoriesInt = new List<int> { -2001320, -2001330 };

        /// <summary>
        /// The folder of the part split configurations, in the tool folder.
        /// </summary>
        public static string GetSplitPartsConfigPath()
        {
            return ApplicationData.GetFolderInApplicationDataAndToolFolder("SplitPartsConfigurations");
        }

        /// <summary>
        /// The folder of the sheathing split configurations, in the tool folder.
        /// </summary>
        public static string GetSplitSheathingPartsConfigPath()
        {
            return ApplicationData.GetFolderInApplicationDataAndToolFolder("SplitSheathingPartsConfigurations");
        }
    }
}
