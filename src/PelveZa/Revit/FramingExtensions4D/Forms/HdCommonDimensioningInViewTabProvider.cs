/*
 * Provides the steel "Common Dimensioning In View" tab of a settings tree view. The constructor
 * fixes the tag, caption and side image as a pack resource URI. RefreshTabImages then rebuilds the
 * inner image path from the three steel detail visibility flags each time it is called. If reading
 * the settings throws, the previous inner image is kept.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{


    public class HdCommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {

        public HdCommonDimensioningInViewTabProvider()
            : base()
        {
            this.TAG = "HDCommonDimensioningInView";
            this.DisplayName = "Common Dimensioning In View";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\HDCommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                // Letters are appended in the fixed order F, S, B. For example, Front and Back on
                // with Side off gives HDCommonDimensioningFB.png, and all flags off gives
                // HDCommonDimensioning.png.
                string BottomImageName = "HDCommonDimensioning";

                if (settings.VisibilitySteelDetails.Front)
                    BottomImageName += "F";

                if (settings.VisibilitySteelDetails.Side)
                    BottomImageName += "S";

                if (settings.VisibilitySteelDetails.Back)
                    BottomImageName += "B";


                BottomImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + BottomImageName;
            }
            catch { }
        }

    }
}
