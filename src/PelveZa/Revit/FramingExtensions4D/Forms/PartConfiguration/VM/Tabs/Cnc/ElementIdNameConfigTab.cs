/*
 * Sets up the element identification tab with a fixed tag, a localized caption defaulting to
 * "Element Identification", and the CNC mark image; its refresh hook takes a sheathing
 * configuration.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
{
    public ElementIdNameConfigTab()
    {
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";
        // SetDefaultImages is called once the path and image name have been assigned.
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
