/*
 * Provides the smart dimensions tab. It takes a localized caption and sets both images as fixed
 * pack resources in the constructor, so no refresh is needed.
 */
using System.Text;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using Ac.Mui;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {

        public SmartDimensioningTabProvider()
            : base()
        {
            this.TAG = "SmartDimensioningTabTemplate";
            // The caption is looked up by the globalCaptionSmartDimensions key rather than written
            // as a literal like the other tabs.
            this.DisplayName = Localization.GetString("globalCaptionSmartDimensions");
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            // Unlike the other tabs, the inner image is set here as a full pack URI and is never
            // rebuilt.
            this.TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// The method is empty, so the settings have no effect on this tab's images.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }

    }

}
