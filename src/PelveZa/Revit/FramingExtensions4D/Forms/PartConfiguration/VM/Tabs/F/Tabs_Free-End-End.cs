/*
 * Defines three tab providers for end-connection sheathing. Each sets the shared tag
 * "PartConnectionSettingsTab", a localized caption, an image folder and a base image name, then
 * builds its default images. The order matters: SetDefaultImages reads BaseImagePath and
 * BaseImageName, so it has to run after both are set.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using System.Text;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    /// For a wall frame without the steel tool, the default images are the folder +
    /// "EndConnectionTree_Tab4_2D.png" and "_3D.png". For floor hosts, "\Resources\Images" in the
    /// folder is rewritten to a floor variant.
    /// </summary>
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab4";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    /// <summary>
    /// Uses image set Tab1 in the Start-End-Connection-Inner folder.
    /// </summary>
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    /// <summary>
    /// Uses image set Tab2 in the Start-End-Connection-Outer folder. The tag is the same as its
    /// siblings, so the tag alone does not tell these tabs apart.
    /// </summary>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
