/*
 * Provides the steel "Dimensioning Rules" tab. The constructor sets the tag, caption and side
 * image. RefreshTabImages chooses the inner image from two boolean steel settings, and any
 * exception leaves the old image in place.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class HdDimensioningRulesTabProvider : TreeViewTabProviderBase
    {

        public HdDimensioningRulesTabProvider()
            : base()
        {
            this.TAG = "HDDimensioningRules";
            this.DisplayName = "Dimensioning Rules";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\HDDimensioningRulesSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                // TL is always appended, so every name contains it. TD and SL then follow in that
                // order, so both flags true gives HDDimensioningRulesTLTDSL.png.
                string FileName = "HDDimensioningRules";
                FileName += "TL";

                if (settings.HostedOnlyTotalDimensionSteel)
                    FileName += "TD";

                if (settings.HostedLinesInGeometryArePrioritySteel)
                    FileName += "SL";


                FileName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + FileName;
            }

            catch { }

        }

    }

}
