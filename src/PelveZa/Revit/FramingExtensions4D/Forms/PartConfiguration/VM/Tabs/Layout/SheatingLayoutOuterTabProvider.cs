/*
 * Sets up the outer sheathing layout tab with the second layout-tree image from the sheathing
 * layout resources, under a tag shared with the inner layout tab.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingLayoutOuterTabProvider()
    {
        TAG = "SheathingLayoutTab";
        // This lookup passes no fallback default, so the caption depends entirely on the
        // localization key.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
