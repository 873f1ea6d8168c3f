/*
 * Pairs a vertical and a horizontal SheetDimensions. InitDisplayAttributes gives each one its
 * localized caption and the image keys that the tab providers use on hover.
 */
using System.Text;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions
{
    public class SheatingDimensions
    {
        private SheetDimensions vertical = new SheetDimensions();
        private SheetDimensions horizontal = new SheetDimensions();
        
        public SheatingDimensions()
        {
        }
        
        public SheetDimensions Vertical { 
            get { return vertical; }
            set { vertical = value; }
        }

        public SheetDimensions Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; }
        }

        /// <summary>
        /// The general sheathing caption is assigned first. When isPart is true it is then replaced
        /// by the shorter caption, so the two assignments must stay in this order.
        /// </summary>
        public void InitDisplayAttributes(bool isPart)
        {
            Horizontal.DisplayName = Ac.Mui.Localization.GetString("globalCaptionHorizontalSheating");
            if(isPart)
                Horizontal.DisplayName = Ac.Mui.Localization.GetString("globalCaptionHorizontal");

            // The key becomes a suffix when this group is hovered: MouseEnter turns "2" into
            // BaseImageName + "_2D_2.png". The empty secondary key makes the 3D image fall back to
            // the plain "_3D.png".
            Horizontal.DisplayImage = "2";
            Horizontal.DisplayImageSecondary = "";

            Vertical.DisplayName = Ac.Mui.Localization.GetString("globalCaptionVerticalSheating");
            if(isPart)
                Vertical.DisplayName = Ac.Mui.Localization.GetString("globalCaptionVertical");
            Vertical.DisplayImage = "1";
            Vertical.DisplayImageSecondary = "";
        }
    }
}
