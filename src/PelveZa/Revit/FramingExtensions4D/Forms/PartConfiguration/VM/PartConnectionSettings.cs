/*
 * Holds the settings for one part connection: extension, gap, flags, and a split position given
 * either as a stud number or as an offset from the end. A nonzero stud number takes precedence. It
 * disables the offset field through IsSplitWithOffsetFromEndEnabled and makes the offset check
 * report false. Changing the stud number raises a change notice for that derived flag, so bound
 * controls enable or disable the offset input at once.
 */
using System.Xml.Serialization;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelveZa.Utilities;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class PartConnectionSettings : UiGroupCaption
    {
        /// <summary>
        /// Kept out of the XML file, so the caption has to be assigned again after each load.
        /// </summary>
        [XmlIgnore]
        public string DisplayName { get; set; } = "";

        public PartConnectionSettings()
        {
        }

        public double PartExtension { get; set; }
        private int _splitAtStudPossition;

        public int SplitAtStudPossition
        {
            get { return _splitAtStudPossition; }
            set
            {
                _splitAtStudPossition = value;
                // Only the derived flag is announced. A binding on SplitAtStudPossition itself
                // gets no change notice from this setter.
                OnPropertyChanged(nameof(IsSplitWithOffsetFromEndEnabled));
            }
        }
        public double Gap { get; set; }
        public bool BuildInPlace { get; set; }
        public bool ConnectToLinkedWall { get; set; }
        public bool Excluded { get; set; }

        public double SplitWithOffsetFromEnd { get; set; }

        public bool IsSplitWithOffsetFromEndEnabled
        {
            get
            {
                return !HasPreDefinedSplitPositionByStudNumber();
            }
        }

        public bool HasPreDefinedSplitPositionByStudNumberOrOffset()
        {
            return HasPreDefinedSplitPositionByStudNumber() || HasPreDefinedSplitPositionWithOffsetFromEnd();
        }

        public bool HasPreDefinedSplitPositionByStudNumber()
        {
            // The default of int is 0, so 0 means "no stud split"; any other value, negative
            // included, counts as set.
            return SplitAtStudPossition != default;
        }

        public bool HasPreDefinedSplitPositionWithOffsetFromEnd()
        {
            // Example: stud 0 and offset 150 gives true; stud 3 and offset 150 gives false; stud 0
            // and offset 0 gives false, because the offset must compare as more than zero through
            // DoubleUtilities.
            return !HasPreDefinedSplitPositionByStudNumber() && DoubleUtilities.IsMoreAndNotEqual(SplitWithOffsetFromEnd, default);
        }
    }
}
