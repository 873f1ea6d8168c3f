/*
 * Sets up the membrane nailing tab with a fixed tag, a localized caption defaulting to "Membrane
 * Nailing", and the membrane nailing image from the CNC tab resources.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
{
    public MembraneNailingConfigTab()
    {
        TAG = "MembraneNailingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
        // WPF pack URI pointing at the CNC tab image folder inside the
        // PelveZa.Revit.FramingExtensions4D assembly.
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "MembraneNailing_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
