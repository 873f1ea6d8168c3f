/*
 * Sets up the siding nailing tab with a fixed tag, a localized caption defaulting to "Siding
 * Nailing", and the siding nailing image from the CNC tab resources.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class SidingNailingConfigTab : MouseMoveChangeImageTabBase
{
    public SidingNailingConfigTab()
    {
        TAG = "SidingNailingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingNailingConfig", "Siding Nailing");
        // WPF pack URI pointing at the CNC tab image folder inside the
        // PelveZa.Revit.FramingExtensions4D assembly.
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "SidingNailing_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
