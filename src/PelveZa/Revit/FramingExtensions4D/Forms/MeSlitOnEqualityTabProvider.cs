/*
 * Provides the main element "Split Dimensions on Equality" tab. The constructor sets the tag,
 * caption and side image. RefreshTabImages selects the inner image from the main element split
 * flag, and an exception leaves the image unchanged.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
            : base()
        {
            this.TAG = "MESlitOnEquality";
            this.DisplayName = "Split Dimensions on Equality";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                // This base name has no HD or HM prefix, so the result is JointDimensions.png, or
                // JointDimensionsJ.png when splitting is on.
                string BottomImageName = "JointDimensions";

                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    BottomImageName += "J";

                BottomImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + BottomImageName;
            }
            catch { }
        }

    }
}
