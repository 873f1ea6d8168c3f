/*
 * Defines four tab view models for the line-based top and bottom faces in the Smart Details form,
 * all derived from MouseMoveChangeImageTabBase. Each constructor calls the base constructor, then
 * sets a TAG that tells the tabs apart and a pack URI for the LineBasedTopBottomFacesTree PNG.
 * Tabs two to four also get a localized caption with a priority number appended. The four share
 * one picture, so TAG and DisplayName are the only differences.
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
    /// First tab of the set; it sets no DisplayName, so its caption comes from the base
    /// constructor.
    /// </summary>
    public class LineTopBottomBasedTab:MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the GDI DeleteObject function, which frees a native GDI handle such as a bitmap
        /// handle and returns false if the handle is invalid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The image path is a pack URI into the PelveZa.Revit.FramingExtensions4D assembly's
        /// resources, built from three verbatim strings.
        /// </summary>
        public LineTopBottomBasedTab():base()
        {
            TAG = "LineTopBottomBasedTab";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\"+
                            @"LineBasedTopBottomFacesTree_Tab1_2D_X.png";
        }

        /// <summary>
        /// Reads nothing from the configuration, so the tab keeps the picture set in the
        /// constructor.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }

    public class LineTopBottomBasedTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineTopBottomBasedTab2() : base()
        {
            TAG = "LineTopBottomBasedTab2";

            // The number follows the localized label, so with English text the caption reads
            // "Detail Priority 2".
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")+" 2";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedTopBottomFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }

    public class LineTopBottomBasedTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineTopBottomBasedTab3() : base()
        {
            TAG = "LineTopBottomBasedTab3";

            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedTopBottomFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }
    public class LineTopBottomBasedTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineTopBottomBasedTab4() : base()
        {
            TAG = "LineTopBottomBasedTab4";

            // Same as the other priority tabs with " 4", giving "Detail Priority 4" for the
            // English label.
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedTopBottomFacesTree_Tab1_2D_X.png";

        }
        /// <summary>
        /// Leaves the image untouched whatever configuration is passed in.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }
}
