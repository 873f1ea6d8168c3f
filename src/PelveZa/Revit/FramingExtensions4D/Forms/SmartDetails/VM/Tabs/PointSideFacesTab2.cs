/*
 * Sets up the priority-2 tab for point side faces. It reuses its base class's mouse-move image
 * behaviour and supplies only a tag, a localized caption and the side-faces picture.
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
    public class PointSideFacesTab2:MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        /// <summary>
        /// The base constructor runs first, so the assignments here overwrite anything it set.
        /// </summary>
        public PointSideFacesTab2() : base()
        {
            TAG = "PointSideFacesTab2";

            DisplayName = String.Concat(Localization.GetString("labelDetailPriority", "Detail Priority"), " ", "2");

            this.TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointSideFacesTree_Tab1_2D_X.png";              
        }       
    }
}
