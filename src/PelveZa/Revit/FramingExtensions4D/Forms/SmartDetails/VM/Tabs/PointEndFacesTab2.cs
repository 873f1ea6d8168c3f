/*
 * Sets up the priority-2 tab for point end faces. It inherits mouse-move image behaviour from its
 * base class and only supplies a tag, a localized caption and an embedded picture.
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
    public class PointEndFacesTab2:MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab2() : base()
        {
            TAG = "PointEndFacesTab2";

            // If the lookup yields "Detail Priority", the caption reads "Detail Priority 2".
            DisplayName = String.Concat(Localization.GetString("labelDetailPriority", "Detail Priority"), " ", "2");

            this.TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointEndFacesTree_Tab1_2D_X.png";                       
        }      
    }
}
