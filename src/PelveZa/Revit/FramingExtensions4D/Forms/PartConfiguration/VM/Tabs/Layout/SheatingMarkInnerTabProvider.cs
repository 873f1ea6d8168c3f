/*
 * Sets up the inner sheathing mark tab, reusing the inner layout tab's caption and Tab1 image but
 * under the separate mark tag.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingMarkInnerTabProvider()
    {
        // This tag is shared with SheatingMarkOuterTabProvider; the pair differ only in caption
        // and image.
        TAG = "SheatingMarkTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
