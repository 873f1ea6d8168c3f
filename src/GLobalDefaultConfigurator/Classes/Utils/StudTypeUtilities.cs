using Autodesk.Revit.DB.Structure;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace GLobalDefaultConfigurator.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The localized name of a stud type, under the key "globalCaptionStudType" + the stud
        /// type, followed by "Steel" for steel frames and by the configuration type for frames
        /// other than wood; the key itself when there is no translation.
        /// </summary>
        public static string GetEnumName(StudType studType, Config.ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            string key = "globalCaptionStudType" + studType;
            if (materialType == StructuralMaterialType.Steel)
            {
                key += "Steel";
            }
            if (configurationType != Config.ConfigurationType.Wood)
            {
                key += configurationType;
            }
            return FramingLocalizationUtils.GetString(key);
        }
    }
}
