/*
 * Sets up the nailers marking tab with a fixed tag and the nailers marking image from the CNC tab
 * resources.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
{
    public NailersMarkingConfigTabProvider()
    {
        TAG = "NailersMarkingConfigTab";
        // The localization key names nailers marking, but the fallback caption reads "Position
        // Marking".
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "NailersMarking_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
