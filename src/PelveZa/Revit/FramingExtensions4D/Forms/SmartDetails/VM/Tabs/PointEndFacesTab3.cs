/*
 * Sets up the priority-3 tab for point end faces. The base class supplies the tab behaviour, and
 * after the base constructor has run, this constructor only assigns identity, caption and picture.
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
    public class PointEndFacesTab3:MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab3() : base()
        {
            TAG = "PointEndFacesTab3";

            // A lookup result of "Detail Priority" gives the caption "Detail Priority 3".
            DisplayName = String.Concat(Localization.GetString("labelDetailPriority", "Detail Priority"), " ", "3");

            this.TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointEndFacesTree_Tab1_2D_X.png";                       
        }      
    }
}
