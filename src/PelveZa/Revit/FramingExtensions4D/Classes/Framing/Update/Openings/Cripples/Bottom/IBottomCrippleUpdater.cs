using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Bottom
{
    /// <summary>
    /// The updater of the cripple studs under an opening.
    /// </summary>
    public interface IBottomCrippleUpdater : IUpdater
    {
    }
}
