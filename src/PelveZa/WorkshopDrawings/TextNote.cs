using System;

namespace PelveZa.WorkshopDrawings
{
    /// <summary>
    /// The text notes of workshop drawings: where a note sits, and the settings all notes share.
    /// </summary>
    public static class TextNote
    {
        [Flags]
        public enum PositionType
        {
            None = 0,
            Top = 1,
            Bottom = 2,
            Left = 4,
            Right = 8
        }

        public class TextNoteGeneralSettings
        {
        }
    }
}
