/*
 * Provides the rebar "Split Dimensions on Equality" tab. Both of its image names derive from the
 * tag. RefreshTabImages toggles the inner image on the rebar split flag and keeps the old image if
 * that throws.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class RebarSplitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public RebarSplitOnEqualityTabProvider()
            : base()
        {
            this.TAG = "DimRebarsJointDimensions";
            this.DisplayName = "Split Dimensions on Equality";
            // The side image path is built from TAG after it is assigned on the previous line, so
            // changing TAG also changes which resource is loaded.
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + TAG + "Side.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                // The inner name also starts from TAG, giving DimRebarsJointDimensions.png or
                // DimRebarsJointDimensionsJ.png.
                string BottomImageName = this.TAG;

                if (settings.RebarsSplitOnEquality.SplitDimensionsOnEquality)
                    BottomImageName += "J";

                BottomImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + BottomImageName;
            }
            catch { }
        }

    }
}
