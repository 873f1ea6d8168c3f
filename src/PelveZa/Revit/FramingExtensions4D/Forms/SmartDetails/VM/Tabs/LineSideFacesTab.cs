/*
 * Defines four tab view models for the line-based side-faces part of the Smart Details form, each
 * derived from MouseMoveChangeImageTabBase. A constructor calls the base constructor, then assigns
 * a TAG, a pack URI for the LineBasedSideFacesTree PNG and, for tabs two to four, a localized
 * caption with the priority number appended. Every tab shows the same picture, so TAG and
 * DisplayName alone separate them.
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
    /// Its TAG is "LineSideFacesTab", not the class name, so any lookup by TAG has to use that
    /// exact string.
    /// </summary>
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Same GDI DeleteObject import as on the other tabs; it releases a native GDI handle and
        /// returns false for one that is invalid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// No DisplayName is set here, so this first tab keeps the caption left by the base
        /// constructor.
        /// </summary>
        public LineSideFacesTabProvider() : base()
        {
            TAG = "LineSideFacesTab";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedSideFacesTree_Tab1_2D_X.png";
        }

        /// <summary>
        /// Takes the configuration but changes nothing, leaving the constructor's image unchanged.
        /// </summary>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }

    public class LineSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineSideFacesTab2() : base()
        {
            TAG = "LineSideFacesTab2";

            // Localizes only the "labelDetailPriority" label; the " 2" suffix is added afterwards,
            // giving "Detail Priority 2" with the English text.
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")+" 2";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedSideFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }
    }

    public class LineSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineSideFacesTab3() : base()
        {
            TAG = "LineSideFacesTab3";

            // Same pattern with " 3", so the caption reads "Detail Priority 3" when the English
            // label is returned.
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")+ " 3";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedSideFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }
    public class LineSideFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public LineSideFacesTab4() : base()
        {
            TAG = "LineSideFacesTab4";

            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // Set TabInnerImage
            TabInnerImage = @"pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\" +
                            @"Forms\SmartDetails\Resources\Images\Tabs\" +
                            @"LineBasedSideFacesTree_Tab1_2D_X.png";

        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

    }
}
