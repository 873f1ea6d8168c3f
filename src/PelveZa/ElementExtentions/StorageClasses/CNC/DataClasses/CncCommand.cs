namespace PelveZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The machining instruction a CncCommandInfo carries.
    /// </summary>
    public enum CncCommand
    {
        Cut,
        Drill,
        Nailing
    }
}
