/*
 * Sets up the sheathing trimming tab with a fixed tag, a localized caption defaulting to
 * "Sheathing Trimming", and its own trimming image from the CNC tab resources.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class SheetingTrimmingConfigTab : MouseMoveChangeImageTabBase
{
    public SheetingTrimmingConfigTab()
    {
        TAG = "SheetingTrimmingConfigTab";
        // The key is spelled "Sheeting" while the fallback text reads "Sheathing"; lookup uses the
        // key exactly as written.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "SheathingTrimming_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
