
/*
 * Sets up a hip and valley configuration tab on the mouse-move image tab base, giving it a tag and
 * localized captions, with the header and group box both drawn from one caption key.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;



namespace PelveZa.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase
    {
        public HipValleyConfigVmTab()
        {
            TAG = "HipValleyConfigVmTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;
            // Runs only after every caption and image field above has been assigned.
            SetDefaultImages();
        }

    }
}
