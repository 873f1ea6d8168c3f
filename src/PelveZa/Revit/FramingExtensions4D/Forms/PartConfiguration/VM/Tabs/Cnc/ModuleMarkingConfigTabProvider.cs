/*
 * Sets up a module marking tab with a caller-supplied tag and display name and the CNC mark image;
 * its refresh hook takes a marking configuration and does nothing.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ModuleMarkingConfigTabProvider : MouseMoveChangeImageTabBase
{
    public ModuleMarkingConfigTabProvider(string tagName, string displayName)
    {
        TAG = tagName;
        DisplayName = displayName;
        // WPF pack URI pointing at the CNC tab image folder inside the
        // PelveZa.Revit.FramingExtensions4D assembly.
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(MarkingConfigVM settings)
    {
    }
}
