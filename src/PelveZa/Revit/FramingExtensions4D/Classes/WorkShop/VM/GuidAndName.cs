/*
 * Holds a GUID string and a name as a mutable pair, filled either by the two-argument constructor
 * or by setting each property after the parameterless one.
 */
namespace PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    using System.ComponentModel;

    /// <summary>
    /// Tuple object with GUID and Name properties
    /// </summary>
    public class GuidAndName : INotifyPropertyChanged
    {
        private string _GUID;
        private string _name;
        
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public string GUID
        {
            get { return this._GUID; }
            set
            {
                this._GUID = value;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GuidAndName() { }

        /// <summary>
        /// Stores both strings as given, with no null or format check on the GUID.
        /// </summary>
        public GuidAndName(string guid,string name)
        {
            this._GUID = guid;
            this._name = name;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
