/*
 * Holds one CncCommand entry's settings: the command, its code, a length, a dimension from start
 * or end, and a tolerance. Each property setter stores the value and then raises PropertyChanged
 * with that property's name, so bound views can refresh. No value is validated or range-checked.
 */
using System.ComponentModel;

namespace PelveZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {

        /// <summary>
        /// Stays null until something subscribes, and each setter's null-conditional invoke then
        /// raises nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private CncCommand command;
        /// <summary>
        /// Starts as an empty string rather than null, so the parameterless constructor leaves
        /// CommandCode non-null, while the doubles start at zero.
        /// </summary>
        private string commandCode = "";
        private double commandLength;

        private double dimensionFromStartEnd;
        private double commandTolerance;
        //========================================================================================================================
        // <Constructors>

        public CncCommandInfo()
        {
        }

        /// <summary>
        /// Assigns the fields directly, so construction raises no PropertyChanged, and a null
        /// commandCode passed here is kept as is.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }
        #region Public Properties

        public CncCommand Command
        {
            get
            {
                return this.command;
            }

            set
            {
                this.command = value;
                // Raised on every assignment, even when the new value equals the old one, so
                // listeners may receive repeated notifications.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command)));
            }
        }

        public string CommandCode
        {
            get
            {
                return this.commandCode;
            }

            set
            {
                this.commandCode = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode)));
            }
        }

        public double DimensionFromStartEnd
        {
            get
            {
                return this.dimensionFromStartEnd;
            }

            set
            {
                this.dimensionFromStartEnd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd)));
            }
        }

        public double CommandTolerance
        {
            get
            {
                return this.commandTolerance;
            }

            set
            {
                this.commandTolerance = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance)));
            }
        }

        public double CommandLength
        {
            get
            {
                return this.commandLength;
            }

            set
            {
                this.commandLength = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength)));
            }
        }
        #endregion
    }
}
