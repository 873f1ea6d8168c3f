namespace PelveZa.Revit.FramingExtensions4D.Frame
{
    /// <summary>
    /// The side of a frame a member or opening offset is placed on.
    /// </summary>
    public enum FrameSide
    {
        Undefined,
        Left,
        Right,
        LeftAndRight,
        Center,
        Sided,
        Automatic,
        ExternalAutomatic,
        Distance,
        AutomaticSideAndExternalHorizontalCenter
    }
}
