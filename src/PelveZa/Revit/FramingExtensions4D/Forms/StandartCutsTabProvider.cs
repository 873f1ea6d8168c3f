/*
 * Provides the "StandardCuts" tab. The constructor sets the tag, caption and side image.
 * RefreshTabImages encodes the positioning rule and the two cut joining options into the inner
 * image name, in that order. Any exception while reading the settings leaves the previous image.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {

        public StandartCutsTabProvider()
            : base()
        {
            this.TAG = "StandartCuts";
            this.DisplayName = "StandardCuts";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string BottomImageName = "StandartCuts";

                // This follows the same rule mapping as the openings tab: BetweenElementFaces
                // gives TL, NoRule gives NS, and any other value gives nothing.
                if (settings.PositioningRule == DimensionPositioningRules.BetweenElementFaces)
                    BottomImageName += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    BottomImageName += "NS";

                // JoinStandartAndNonStandartCuts takes precedence. When it is true, JALL is added
                // whatever JoinStandartCuts holds. For example, BetweenElementFaces with both
                // flags on gives StandartCutsTLJALL.png.
                if (settings.JoinStandartAndNonStandartCuts)
                    BottomImageName += "JALL";
                else if (settings.JoinStandartCuts)
                    BottomImageName += "J";

                BottomImageName += ".png";

                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + BottomImageName;
            }
            catch { }
        }

    }

}
