using static PelveZa.WorkshopDrawings.TextNote;

namespace PelveZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote
{
    /// <summary>
    /// Shows the general text note settings, all of them or only the short form.
    /// </summary>
    public class TextNoteGeneralSettingsWrapper
    {
        public TextNoteGeneralSettingsWrapper(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
        {
            Model = model;
            DisplayFullTextNoteSetting = displayFullTextNoteSetting;
        }

        public TextNoteGeneralSettings Model { get; }

        public bool DisplayFullTextNoteSetting { get; }
    }
}
