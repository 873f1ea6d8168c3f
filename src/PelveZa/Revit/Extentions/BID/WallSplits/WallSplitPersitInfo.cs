/*
 * Records one wall split as the UIDs of the original wall, this wall and the wall after the gap,
 * plus the gap distance. Each property only reads or writes its backing field. The empty
 * constructor leaves the UIDs null and the distance zero until a caller sets them.
 */
namespace PelveZa.Revit.Extentions.BID.WallSplits
{
    public class WallSplitPersitInfo
    {
        #region Properties

        private string _originalWallUID;
        private string _wallUID;
        private double _gapDistance;
        private string _splittedWallAfterGapUID;

        #endregion

        #region Constructors

        public WallSplitPersitInfo()
        {

        }

        #endregion

        #region Getters & Setters

        public string OriginalWallUID
        {
            get
            {
                return _originalWallUID;
            }
            set
            {
                _originalWallUID = value;
            }
        }

        public string WallUID
        {
            get
            {
                return _wallUID;
            }
            set
            {
                _wallUID = value;
            }
        }

        /// <summary>
        /// Stored exactly as given, with no unit conversion or range check, so a zero or negative
        /// gap is kept.
        /// </summary>
        public double GapDistance
        {
            get
            {
                return _gapDistance;
            }
            set
            {
                _gapDistance = value;
            }
        }

        public string SplittedWallAfterGapUID
        {
            get
            {
                return _splittedWallAfterGapUID;
            }
            set
            {
                _splittedWallAfterGapUID = value;
            }
        }
        #endregion
    }
}
