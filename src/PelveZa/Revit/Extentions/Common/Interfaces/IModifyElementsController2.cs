using PelveZa.Revit.Extentions.Common.Controls;

namespace PelveZa.Revit.Extentions.Common.Interfaces
{
    /// <summary>
    /// A controller that prepares an element browser's data before the browser shows it.
    /// </summary>
    public interface IModifyElementsController2
    {
        void InitController(ref ElementBrowserModify2 elementBrowser);
    }
}
