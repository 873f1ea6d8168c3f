/*
 * Defines the priority-4 end-face tab, which differs from the priority-2 and priority-3 end-face
 * tabs only in its tag and the digit appended to its caption.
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
    public class PointEndFacesTab4:MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab4() : base()
        {
            TAG = "PointEndFacesTab4";

            DisplayName = String.Concat(Localization.GetString("labelDetailPriority", "Detail Priority"), " ", "4");

            // This is a pack URI, so the picture is read from a resource compiled into the named
            // assembly rather than from a file on disk.
            this.TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointEndFacesTree_Tab1_2D_X.png";                       
        }      
    }
}
