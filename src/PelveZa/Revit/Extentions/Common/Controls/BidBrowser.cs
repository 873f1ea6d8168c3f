using System.Collections.Generic;
using System.Windows.Forms;

namespace PelveZa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// The form that browses elements with their parameter data.
    /// </summary>
    public class BidBrowser : Form
    {
        /// <summary>
        /// Parameter names by category name.
        /// </summary>
        public Dictionary<string, List<string>> ParameterData { get; set; }
    }
}
