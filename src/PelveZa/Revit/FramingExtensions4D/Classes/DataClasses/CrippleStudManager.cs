namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Keeps the cripple studs of an opening.
    /// </summary>
    public class CrippleStudManager
    {
    }
}
