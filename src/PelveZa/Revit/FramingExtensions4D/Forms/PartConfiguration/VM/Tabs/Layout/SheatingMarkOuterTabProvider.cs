/*
 * Sets up the outer sheathing mark tab, reusing the outer layout tab's caption and Tab2 image but
 * under the separate mark tag.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingMarkOuterTabProvider()
    {
        // This tag is shared with SheatingMarkInnerTabProvider; the pair differ only in caption
        // and image.
        TAG = "SheatingMarkTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
