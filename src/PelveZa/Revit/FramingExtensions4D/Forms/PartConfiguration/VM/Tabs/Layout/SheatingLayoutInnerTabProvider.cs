/*
 * Sets up the inner sheathing layout tab with the first layout-tree image from the sheathing
 * layout resources, under a tag shared with the outer layout tab.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingLayoutInnerTabProvider()
    {
        // SheatingLayoutOuterTabProvider uses this same tag; the two differ only in caption and in
        // the image, Tab1 versus Tab2.
        TAG = "SheathingLayoutTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
