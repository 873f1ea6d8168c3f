/*
 * Provides the steel "Split Dimensions on Equality" tab. The constructor sets the tag, caption and
 * side image. RefreshTabImages must be called to set an inner image, and it picks one of two files
 * from a single nested flag.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class HdSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public HdSlitOnEqualityTabProvider()
            : base()
        {
            this.TAG = "HDSlitOnEquality";
            this.DisplayName = "Split Dimensions on Equality";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\HDJointDimensionsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Only two results are possible: HDJointDimensions.png when splitting is off and
                // HDJointDimensionsJ.png when it is on. A null nested settings object throws
                // inside the try, so the image stays unchanged.
                string BottomImageName = "HDJointDimensions";

                if (settings.HostedSteelSplitOnEquality.SplitDimensionsOnEquality)
                    BottomImageName += "J";

                BottomImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + BottomImageName;
            }

            catch { }

        }

    }
}
