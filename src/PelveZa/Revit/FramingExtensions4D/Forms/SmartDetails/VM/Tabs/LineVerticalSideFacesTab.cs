/*
 * Defines four tab view models for the line-based vertical side faces in the Smart Details form,
 * each derived from MouseMoveChangeImageTabBase. A constructor calls the base constructor, then
 * assigns a unique TAG and a pack URI for the LineBasedVerticalSideFaces PNG; tabs two to four
 * also set a localized "Detail Priority N" caption. Because all four use one image, TAG and
 * DisplayName alone distinguish them. This image name has no "Tree" part, unlike those on the
 * other face tabs.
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
using System.Windows.Media.Effects;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// First tab of the set; no DisplayName is assigned, so the base constructor's value stands.
    /// </summary>
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports GDI DeleteObject, which releases a native GDI handle such as an HBITMAP and
        /// returns false on failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The pack URI below resolves to a PNG embedded as a resource in the
        /// PelveZa.Revit.FramingExtensions4D assembly.
        /// </summary>
        public LineVerticalSideFacesTab() : base()
        {
            TAG = "LineVerticalSideFacesTab";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }

        /// <summary>
        /// Ignores the configuration passed in, so the picture stays as the constructor set it.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }

    public class LineVerticalSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineVerticalSideFacesTab2() : base()
        {
            TAG = "LineVerticalSideFacesTab2";

            // Only the label is localized; " 2" is appended afterwards, so English text yields
            // "Detail Priority 2".
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }

    public class LineVerticalSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineVerticalSideFacesTab3() : base()
        {
            TAG = "LineVerticalSideFacesTab3";

            // Same pattern with " 3", giving "Detail Priority 3" for the English label.
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }

    public class LineVerticalSideFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineVerticalSideFacesTab4() : base()
        {
            TAG = "LineVerticalSideFacesTab4";

            // Same pattern with " 4", giving "Detail Priority 4" for the English label.
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }

        /// <summary>
        /// Makes no change to the tab image whatever settings are passed.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }
}
