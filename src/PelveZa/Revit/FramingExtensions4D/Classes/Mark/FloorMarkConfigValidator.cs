/*
 * Makes a mark configuration's paired stud entries share settings by copying the top trimmer and
 * top cripple stud parameters onto their bottom counterparts. For batting configurations, it also
 * copies the wall-end F entry onto the wall-end L entry. Validate runs these copies in order and
 * changes config in place.
 */
using System.Linq;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Mark
{
    public static class FloorMarkConfigValidator
    {
        public static void Validate(MarkConfig config)
        {

            try
            {
                CopyValuesFromTo(StudType.TopTrimmerStud, StudType.BottomTrimmerStud, config);
                
                CopyValuesFromTo(StudType.TopCrippleStud, StudType.BottomCripleStud, config);

                // Wall-end copies happen only for the batting configuration type; other types keep
                // their own wall-end values.
                if (config.FrameConfigurationType == Config.ConfigurationType.Batting)
                {
                    CopyValuesFromTo(StudType.WallEndFEnd, StudType.WallEndLEnd, config);
                    CopyValuesFromTo(StudType.WallEndFEnd, StudType.WallEndFEnd, config);
                }
            }

            catch
            {
                // ignored
            }


        }        

        private static void CopyValuesFromTo(StudType from, StudType to, MarkConfig config)
        {
            try
            {
                // First takes the earliest entry with the source type and throws if there is none.
                // The catch below then skips just this pair, so the later copies in Validate still
                // run.
                var studMarkParameters = config.StudsMarkParameters.First(x => x.StudsType == from);

                if (studMarkParameters != null)
                {
                    var existByDefaultParameters = config.StudsMarkParameters.First(x => x.StudsType == to);
                    if (existByDefaultParameters != null)
                        studMarkParameters.CopyValuesTo(existByDefaultParameters);
                }
            }

            catch
            {
                // ignored
            }
        }
    }
}
