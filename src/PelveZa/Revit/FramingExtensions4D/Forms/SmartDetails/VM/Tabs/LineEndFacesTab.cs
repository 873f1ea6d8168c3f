/*
 * Defines four tab view models for the line-based end-faces part of the Smart Details form, all
 * derived from MouseMoveChangeImageTabBase. Each constructor runs the base constructor first, then
 * stores a TAG string that tells the tabs apart and a pack URI for the tab picture. The second to
 * fourth tabs also set a localized "Detail Priority N" caption. All four point at the same
 * LineBasedEndFacesTree PNG, so TAG and DisplayName are the only differences between them.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Ac.Mui;
using PelveZa.Geometry;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Controls;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// First tab of the set; unlike its three siblings it sets no DisplayName, so it keeps whatever
    /// the base constructor assigned.
    /// </summary>
    public class LineEndFacesTab:MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the Win32 GDI DeleteObject function, which frees a native GDI handle such as an
        /// HBITMAP and returns false when the handle is invalid or still selected into a device
        /// context.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The pack URI built below names a PNG compiled as a resource into the
        /// PelveZa.Revit.FramingExtensions4D assembly rather than a file on disk.
        /// </summary>
        public LineEndFacesTab():base()
        {
            TAG = "LineEndFacesTab";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\"+
                            @"LineBasedEndFacesTree_Tab1_2D_X.png";
        }

        /// <summary>
        /// Accepts a SmartDetailsConfiguration but reads nothing from it, so the picture chosen in
        /// the constructor stays in place.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }

    public class LineEndFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineEndFacesTab2() : base()
        {
            TAG = "LineEndFacesTab2";

            // The number is appended after the lookup, so when the English text comes back the
            // caption reads "Detail Priority 2".
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")+" 2";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedEndFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }

    public class LineEndFacesTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineEndFacesTab3() : base()
        {
            TAG = "LineEndFacesTab3";

            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedEndFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }
    public class LineEndFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineEndFacesTab4() : base()
        {
            TAG = "LineEndFacesTab4";

            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedEndFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }
}
