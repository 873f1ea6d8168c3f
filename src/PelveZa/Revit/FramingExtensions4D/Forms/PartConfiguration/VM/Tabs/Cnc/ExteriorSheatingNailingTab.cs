/*
 * Sets up the exterior sheathing nailing tab with a fixed tag and the first CNC nailing image,
 * taking both its display name and group box caption from localization.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Each caption pair is a localization key plus the text passed to GetString as a fallback, so
    /// callers decide the wording; InteriorSheatingNailingTab is built the same way under its own
    /// tag.
    /// </summary>
    public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode,
        string groupBoxNameDefault)
    {
        TAG                   = "ExteriorSheatingNailingTab";
        DisplayName           = FramingLocalizationUtils.GetString(displayNameMlCode,     displayNameDefault);
        GroupBoxDisplayName   = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        BaseImagePath         = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName         = "CNC_Nailing_Tab1";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
