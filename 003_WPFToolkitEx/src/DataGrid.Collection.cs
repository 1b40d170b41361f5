/*
 * Adds range removal and insertion to an observable collection by editing the backing list
 * directly and then raising one Reset change with Count and indexer notifications, instead of one
 * event per item. Both range methods call CheckReentrancy first, so they refuse to run while a
 * CollectionChanged handler is still executing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace WPFToolkitEx
{
    class ObservableCollectionAdv<T> //Observable with support of remove and insert range
        : ObservableCollection<T>
    {
        public void RemoveRange(int index, int count)
        {
            CheckReentrancy();

            // Items must be a List<T> here; if it is not, the cast yields null.
            List<T> list = Items as List<T>;
            list.RemoveRange(index, count);
            OnReset();
        }

        public void InsertRange(int index, IEnumerable<T> collection)
        {
            CheckReentrancy();

            List<T> list = Items as List<T>;
            list.InsertRange(index, collection);
            OnReset();
        }

        /// <summary>
        /// Reset tells listeners to re-read the whole collection, because a single reset carries no
        /// index or item details.
        /// </summary>
        void OnReset()
        {
            this.OnPropertyChanged("Count");
            this.OnPropertyChanged("Item[]");
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        void OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
    }
}
