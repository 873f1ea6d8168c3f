namespace PelveZa.Revit.Extentions.Common
{
    /// <summary>
    /// Base of the controllers that change the data of the browsed elements.
    /// </summary>
    public abstract class ElementInfoControlerModify2
    {
    }
}
