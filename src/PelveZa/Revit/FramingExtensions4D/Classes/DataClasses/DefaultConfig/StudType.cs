namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// The role of a stud in a frame.
    /// </summary>
    public enum StudType
    {
        INVALID,
        Default,
        VerticalStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        SillStud,
        HeaderStud,
        TopSupportHeaderStud,
        TopCrippleStud,
        BottomCripleStud,
        TopStud,
        BottomStud,
        NoggingStud,
        WallEndFEnd,
        WallEndLEnd
    }
}
