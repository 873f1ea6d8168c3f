/*
 * Builds the parameter data that the element browser's bid browser uses. The data comes from the
 * Revit application and from the categories of all elements the browser holds, so the browser's
 * elements should be present first.
 */
using PelveZa.Revit.Extentions.Common;
using PelveZa.Revit.Extentions.Common.Controls;
using PelveZa.Revit.Extentions.Common.Interfaces;

namespace PelveZa.Revit.Extentions.BID.AnalyzeQuantities
{
    /// <summary>
    /// Provadi modifikace dat v elementech.
    /// </summary>
    public class AnalyseParametersController : ElementInfoControlerModify2, IModifyElementsController2
    {
        #region IModifyElementsController2 member
        /// <summary>
        /// Replaces any earlier ParameterData, so calling this again rebuilds it from the current
        /// element categories.
        /// </summary>
        public void InitController(ref ElementBrowserModify2 elementBrowser)
        {
            // Init ELEMENT PARAMETR DATA
            elementBrowser.bidBrowser.ParameterData = ParameterDataManager.Init(elementBrowser.uiApp, elementBrowser.GetAllElementsCategories());
        }        
        #endregion
    }
}
