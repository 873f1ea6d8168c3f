/*
 * Extends ObservableCollection so that one ItemPropertyChanged event relays PropertyChanged from
 * each item that implements INotifyPropertyChanged. Inserting an item subscribes to it, removing
 * one unsubscribes, and the sender passed on is the item itself.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace PelveZa.Revit.WPFStyles.ObservableCollections
{
    /// <summary>
    /// An observable collection that also tells when a property of one of its items changes.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public ObservableCollectionEx()
        {
        }

        /// <summary>
        /// Adds the items one by one through Add, so each goes through InsertItem and gets
        /// subscribed.
        /// </summary>
        public ObservableCollectionEx(IEnumerable<T> collection)
        {
            foreach (T item in collection)
            {
                Add(item);
            }
        }

        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is INotifyPropertyChanged notify)
            {
                notify.PropertyChanged += OnItemPropertyChanged;
            }
        }

        protected override void RemoveItem(int index)
        {
            // Unsubscribes before the base removal, while the item is still at this index.
            if (this[index] is INotifyPropertyChanged notify)
            {
                notify.PropertyChanged -= OnItemPropertyChanged;
            }
            base.RemoveItem(index);
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
