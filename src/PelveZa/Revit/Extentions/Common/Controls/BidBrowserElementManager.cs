using System.Windows.Forms;
using Autodesk.Revit.UI;

namespace PelveZa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Manages the element list of a BidBrowser on a panel; subclasses build its menu.
    /// </summary>
    public class BidBrowserElementManager
    {
        protected BidBrowser _formBidBrowser;
        protected string _elementObjectColumnName;
        protected UIApplication _uiApp;
        protected Panel _panel;
        protected bool _isLoaded;

        public BidBrowserElementManager(BidBrowser formBidBrowser, string elementObjectColumnName, UIApplication uiApp, Panel panel)
        {
            _formBidBrowser = formBidBrowser;
            _elementObjectColumnName = elementObjectColumnName;
            _uiApp = uiApp;
            _panel = panel;
        }

        public bool IsLoaded => _isLoaded;
    }
}
