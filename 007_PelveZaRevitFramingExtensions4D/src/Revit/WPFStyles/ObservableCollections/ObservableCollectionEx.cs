using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PelveZa.Revit.WPFStyles.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public ObservableCollectionEx(IEnumerable<T> collection) : base(collection)
        {
        }
    }
}
