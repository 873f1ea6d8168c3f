using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace PelveZa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Browses a set of elements in a BidBrowser.
    /// </summary>
    public class ElementBrowserModify2
    {
        public BidBrowser bidBrowser;
        public UIApplication uiApp;
        private readonly List<Element> _elements;

        public ElementBrowserModify2(UIApplication uiApp, BidBrowser bidBrowser, List<Element> elements)
        {
            this.uiApp = uiApp;
            this.bidBrowser = bidBrowser;
            _elements = elements;
        }

        /// <summary>
        /// The distinct categories of the browsed elements; elements without a category are left out.
        /// </summary>
        public List<Category> GetAllElementsCategories()
        {
            return _elements.Where(e => e.Category != null)
                .GroupBy(e => e.Category.Id)
                .Select(g => g.First().Category)
                .ToList();
        }
    }
}
