/*
 * Defines the priority-3 side-face tab, which matches the other side-face tabs apart from its tag
 * and caption digit, including the picture it shows.
 */
using Ac.Mui;
using PelveZa.Repository;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab3:MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab3() : base()
        {
            TAG = "PointSideFacesTab3";

            // The localized label and the digit are joined with a single space, for example
            // "Detail Priority 3".
            DisplayName = String.Concat(Localization.GetString("labelDetailPriority", "Detail Priority"), " ", "3");

            this.TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointSideFacesTree_Tab1_2D_X.png";              
        }       
    }
}
