/*
 * Wraps one CornerConnectionSettings and relabels its two layer groups with T-connection captions
 * and image keys.
 */
using System.Text;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class TConnectionSet
    {
        private CornerConnectionSettings settings = new CornerConnectionSettings();

        public TConnectionSet()
        {
        }

        public CornerConnectionSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public void InitDisplayAttributes()
        {
            // The shared initialization runs first, so the T captions and images assigned
            // afterwards replace whatever it set for these two layers. Reversing the order would
            // lose them.
            Settings.InitDisplayAttributes(false);

            Settings.LConnectionFirstLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectedWall");
            Settings.LConnectionSecondLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectedWallSecondLayer");

            // On hover these keys become image suffixes, for example BaseImageName + "_2D_T1.png".
            Settings.LConnectionFirstLayerSettings.DisplayImage = "T1";
            Settings.LConnectionSecondLayerSettings.DisplayImage = "T2";
        }
    }
}
