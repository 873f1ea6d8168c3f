/*
 * Provides the "SplitSettingsTab" tab with a localized caption and the SheathingLayout image set
 * Tab2. The default images are built in the constructor once both image fields are set.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using System.Text;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // The same image set as the outer layout tabs, so on screen this tab differs from them
            // only by caption and tag.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

}
