
/*
 * Sets up a marks tab on the mouse-move image tab base: its header shows the marks caption, while
 * its group box reuses the hip and valley configuration caption.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;


namespace PelveZa.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase
    {

        public HipValleyMarkConfigurationTab()
        {
            TAG = "HipValleyMarkConfigurationTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionMarks");
            GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;
            // Runs after the image path and name are set to empty.
            SetDefaultImages();
        }
    }

}
