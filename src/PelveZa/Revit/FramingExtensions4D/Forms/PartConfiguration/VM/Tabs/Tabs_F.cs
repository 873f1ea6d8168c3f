/*
 * TreeWindowTab is a plain tab with only a caption and a tag, and no images. The three other
 * providers configure hover-aware tabs for the free-end connection, sheet dimensions and the T
 * connection, each building default images after setting its folder and base name.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Derives from TreeViewTabProviderBase directly, so it has no image paths or mouse commands.
    /// </summary>
    public class TreeWindowTab : CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }
    }

    /// <summary>
    /// It shares the "PartConnectionSettingsTab" tag with the end-connection, L and T tabs and uses
    /// image set Tab3 in the Free-End-Outer-Inner folder.
    /// </summary>
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            // Unlike the other connection tabs, which use Ac.Mui.Localization, this caption comes
            // from FramingLocalizationUtils with an English second argument.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "Free-End Connection (Outer-Inner)");
            BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    /// <summary>
    /// The only provider here whose tag equals its BaseImageName.
    /// </summary>
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // The default 2D image is the folder + "SheathingDimensionsTree_Tab1_2D.png". Hovering
            // the horizontal group, which has key "2", switches it to "_2D_2.png".
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    /// <summary>
    /// Uses the T folder and image set Tab1. TConnectionSet's "T1" and "T2" keys select its hover
    /// variants, such as "TConnectionTree_Tab1_2D_T1.png".
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
