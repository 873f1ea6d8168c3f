/*
 * Defines the priority-4 side-face tab: after the base constructor runs, it names the tab, builds
 * its caption and points it at the side-faces picture.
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
    public class PointSideFacesTab4:MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab4() : base()
        {
            // TAG holds the class name as a plain string, so renaming the class leaves this value
            // unchanged.
            TAG = "PointSideFacesTab4";

            DisplayName = String.Concat(Localization.GetString("labelDetailPriority", "Detail Priority"), " ", "4");

            this.TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointSideFacesTree_Tab1_2D_X.png";              
        }       
    }
}
