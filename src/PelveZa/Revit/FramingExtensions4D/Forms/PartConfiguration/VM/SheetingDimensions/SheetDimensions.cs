/*
 * Stores a sheet's width and length. A flip flag swaps the two values on read only, and
 * AllowsDimensions tests whether a given pair fits the sheet in either orientation.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelveZa.Utilities;
using System.Xml.Serialization;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions
{
    public class SheetDimensions : UiGroupCaption
    {
        private double width;
        private double length;
        /// <summary>
        /// Set only through Flip. It affects the getters, never the stored fields.
        /// </summary>
        private bool dimensionsFliped;

        public SheetDimensions()
        {
        }

        public double Width
        {
            get
            {
                // While flipped, Width returns the stored length. The setter still writes the raw
                // field, so setting Width while flipped changes what Length returns.
                return dimensionsFliped ? length : width;
            }
            set { width = value; }
        }

        /// <summary>
        /// Not written to the XML file, so it has to be assigned again after each load.
        /// </summary>
        [XmlIgnore]
        public double Height { get; set; }

        public double Length
        {
            get { return dimensionsFliped ? width : length; }
            set { length = value; }
        }

        internal void Flip(bool flip)
        {
            dimensionsFliped = flip;
        }

        /// <summary>
        /// Both comparisons are inclusive and use the flip-aware getters. Example: Length 2500 and
        /// Width 1250 with d1=1200, d2=2400 fails the first test (2400 &gt; 1250) but passes the
        /// second (1200 ≤ 1250, 2400 ≤ 2500).
        /// </summary>
        internal bool AllowsDimensions(double d1, double d2)
        {
            if(DoubleUtilities.IsLessOrEqual(d1, Length) && DoubleUtilities.IsLessOrEqual(d2, Width))
            {
                return true;
            }
            else if(DoubleUtilities.IsLessOrEqual(d1, Width) && DoubleUtilities.IsLessOrEqual(d2, Length))
            {
                return true;
            }
            return false;
        }
    }
}
