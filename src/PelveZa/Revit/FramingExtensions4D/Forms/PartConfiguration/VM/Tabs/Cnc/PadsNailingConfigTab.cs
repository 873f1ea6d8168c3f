/*
 * Sets up the pads tab with a fixed tag, a localized caption defaulting to "Pads", and the pads
 * nailing image from the CNC tab resources.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
{
    public PadsNailingConfigTab()
    {
        TAG = "PadsNailingConfigTab";
        // The image path is assigned before the caption, but it is still set before
        // SetDefaultImages runs, as in the other tabs.
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

        DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
        BaseImageName = "PadsNailing_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
