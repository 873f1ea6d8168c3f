/*
 * Adapts the shared element manager for the quantity analysis browser. Its menu step only marks
 * the manager as loaded through the inherited flag.
 */
using System;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using PelveZa.Revit.Extentions.Common.Controls;

namespace PelveZa.Revit.Extentions.BID.AnalyzeQuantities
{
    internal class BidBrowserElementManagerAQ1 : BidBrowserElementManager
    {
        /// <summary>
        /// Passes all four arguments unchanged to the base constructor and adds no state of its
        /// own.
        /// </summary>
        public BidBrowserElementManagerAQ1(BidBrowser formBidBrowser, String elementObjectColumnName, UIApplication uiApp, Panel panel) : base(formBidBrowser, elementObjectColumnName, uiApp, panel)
        {

        }

        #region metody
        private void miShowElementById_Click(object sender, EventArgs e)
        {
        }

        public void GenerateMenuDl()
        {
            _isLoaded = true;
        }
        #endregion
    }
}
