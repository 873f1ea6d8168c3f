/*
 * Is itself a settings group and holds two child groups, one for the inner and one for the outer
 * sheathing, each with its own caption and image key.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A settings group kept apart for the inner and the outer sheathing.
    /// </summary>
    public class InnerOuterSheathingSettings : UiGroupCaption
    {
        public UiGroupCaption InnerSheathing { get; set; } = new UiGroupCaption();

        public UiGroupCaption OuterSheathing { get; set; } = new UiGroupCaption();

        /// <summary>
        /// Captions and image keys are not saved, so this must run again after each read or Copy.
        /// </summary>
        public void InitDisplayAttributes()
        {
            InnerSheathing.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerSheating");
            InnerSheathing.DisplayImage = "1";
            OuterSheathing.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterSheating");
            OuterSheathing.DisplayImage = "2";
        }
    }
}
