/*
 * Provides the concrete "Split Dimensions on Equality" tab. The constructor sets the tag, caption
 * and side image. RefreshTabImages toggles the inner image on the concrete split flag and keeps
 * the previous image if reading it throws.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class HmSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public HmSlitOnEqualityTabProvider()
            : base()
        {
            this.TAG = "HMSlitOnEquality";
            this.DisplayName = "Split Dimensions on Equality";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\HMJointDimensionsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                // The two possible names are HMJointDimensions.png and HMJointDimensionsJ.png, the
                // second used when the split flag is true.
                string BottomImageName = "HMJointDimensions";

                if (settings.HostedConcreteSplitOnEquality.SplitDimensionsOnEquality)
                    BottomImageName += "J";

                BottomImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + BottomImageName;
            }
            catch { }
        }

    }
}
