/*
 * Exposes general text note settings as a view model that adds no members, so all its behaviour
 * comes from the base wrapper.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;
using static PelveZa.WorkshopDrawings.TextNote;

namespace PelveZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes
{
    public class TextNoteGeneralSettingsViewModel : TextNoteGeneralSettingsWrapper
    {
        /// <summary>
        /// Both arguments pass unchanged to the base constructor.
        /// </summary>
        public TextNoteGeneralSettingsViewModel(TextNoteGeneralSettings model, bool displayFullTextNoteSetting) : base(model, displayFullTextNoteSetting)
        {
        }
    }
}
