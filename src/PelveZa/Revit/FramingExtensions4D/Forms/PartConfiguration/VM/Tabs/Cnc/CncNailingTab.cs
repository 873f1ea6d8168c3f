/*
 * Sets up the CNC nailing tab with a fixed tag, using the same localized caption for both its
 * display name and its group box, and the first CNC nailing image.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class CncNailingTab : MouseMoveChangeImageTabBase
{
    public CncNailingTab()
    {
        TAG = "CncNailingTab";
        // This lookup passes no fallback default, unlike most other tabs here.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
        GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
        BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Nailing_Tab1";
        SetDefaultImages();
    }
}
