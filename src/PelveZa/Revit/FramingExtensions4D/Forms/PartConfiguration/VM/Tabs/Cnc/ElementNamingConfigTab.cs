/*
 * Sets up an element naming tab with the same tag, caption and image as ElementIdNameConfigTab; it
 * differs only in taking an AdvancedConfigVM in its empty refresh hook.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
{
    public ElementNamingConfigTab()
    {
        // The tag string is identical to ElementIdNameConfigTab's, so the two tabs carry the same
        // TAG value.
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
