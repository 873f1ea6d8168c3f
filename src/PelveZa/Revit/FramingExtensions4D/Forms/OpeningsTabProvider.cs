/*
 * Provides the "Openings" tab. The constructor sets the tag, caption and side image.
 * RefreshTabImages encodes three settings into the inner image file name: positioning rule, line
 * joining and the opening size threshold. Suffixes are appended in that fixed order, and an
 * exception keeps the old image.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {

        public OpeningsTabProvider()
            : base()
        {
            this.TAG = "Openings";
            this.DisplayName = "Openings";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string BottomImageName = "Openings";

                // BetweenElementFaces adds TL and NoRule adds NS. Any other rule value adds
                // nothing here.
                if (settings.PositioningRule == DimensionPositioningRules.BetweenElementFaces)
                    BottomImageName += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    BottomImageName += "NS";

                if (settings.JoinOpeningsInOneLine)
                    BottomImageName += "J";

                // Exactly one of DO or DC is always appended. Values strictly above 4 give DO, so
                // exactly 4 gives DC. For example, NoRule, joining on and a threshold of 5 gives
                // OpeningsNSJDO.png.
                if (settings.CutIsOpeningIfBiggerThen > 4d)
                    BottomImageName += "DO";
                else
                    BottomImageName += "DC";

                BottomImageName += ".png";

                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + BottomImageName;
            }
            catch { }
        }

    }

}
