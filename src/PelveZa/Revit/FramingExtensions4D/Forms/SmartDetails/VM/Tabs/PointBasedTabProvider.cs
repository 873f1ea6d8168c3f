/*
 * Defines four tab view models for the point-based top and bottom faces in the Smart Details form,
 * all derived from MouseMoveChangeImageTabBase. Each constructor calls the base constructor, then
 * stores a TAG and a pack URI for the PointTopBottomFacesTree PNG; tabs two to four also get a
 * localized caption with their priority number. The four share one picture, so TAG and DisplayName
 * are what set them apart.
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
    /// Its TAG is the short "PointBased", not the class name, so any lookup by TAG must use that
    /// string.
    /// </summary>
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the GDI DeleteObject function, which frees a native GDI handle and returns
        /// false when the handle is invalid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// No DisplayName is set, so this first tab keeps the caption from the base constructor.
        /// </summary>
        public PointBasedTabProvider() : base()
        {
            TAG = "PointBased";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"PointTopBottomFacesTree_Tab1_2D_X.png";
        }

        /// <summary>
        /// Accepts the configuration but reads nothing from it, so the constructor's image is kept.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }

    public class PointBasedTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTab2() : base()
        {
            TAG = "PointBasedTab2";

            // The priority number is appended after localization, so with the English text the
            // caption is "Detail Priority 2".
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")+ " 2";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"PointTopBottomFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }

    public class PointBasedTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTab3() : base()
        {
            TAG = "PointBasedTab3";

            // Same pattern with " 3", so the English caption is "Detail Priority 3".
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"PointTopBottomFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }

    public class PointBasedTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTab4() : base()
        {
            TAG = "PointBasedTab4";

            // Same pattern with " 4", so the English caption is "Detail Priority 4".
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"PointTopBottomFacesTree_Tab1_2D_X.png";

        }

        /// <summary>
        /// Leaves the tab image unchanged for any configuration passed in.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }
}
