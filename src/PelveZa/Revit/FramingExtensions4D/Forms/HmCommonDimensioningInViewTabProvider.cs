/*
 * Provides the concrete "Common Dimensioning In View" tab. The constructor fixes the tag, caption
 * and side image. RefreshTabImages builds the inner image name from the concrete detail visibility
 * flags, so the tab picture follows which views are enabled. Any exception while reading settings
 * leaves the current inner image as it was.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{

    public class HmCommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {

        public HmCommonDimensioningInViewTabProvider()
            : base()
        {
            this.TAG = "HMCommonDimensioning";
            this.DisplayName = "Common Dimensioning In View";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\HMCommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                // The F, S and B suffixes are added in that order. For example, only Side and Back
                // on yields HMCommonDimensioningSB.png, which must exist among the tab resources.
                string FileName = "HMCommonDimensioning";

                if (settings.VisibilityConcreteDetails.Front)
                    FileName += "F";

                if (settings.VisibilityConcreteDetails.Side)
                    FileName += "S";

                if (settings.VisibilityConcreteDetails.Back)
                    FileName += "B";


                FileName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + FileName;
            }

            catch { }
        }

    }

}
