// Stand-in for the outside MVVM framework the package is written on.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace MVVMFramework.ViewModel
{
    /// <summary>
    /// Observable list with a current entry. The comparer, or Equals without one, tells which new
    /// entry stands for the old current one when the list is refilled.
    /// </summary>
    public class BrowseEntity<T> : ObservableCollection<T>
    {
        private readonly Func<T, T, bool> comparer;
        private T current;
        private bool loading;
        private string loadingError;

        public BrowseEntity()
            : this((Func<T, T, bool>)null)
        {
        }

        public BrowseEntity(IEnumerable<T> entities, Func<T, T, bool> comparer = null)
            : base(entities)
        {
            this.comparer = comparer;
            this.FirstEntryIsDefault = true;
        }

        public BrowseEntity(Func<T, T, bool> comparer)
        {
            this.comparer = comparer;
            this.FirstEntryIsDefault = true;
        }

        public event EventHandler CurrentChanged;

        public T Current
        {
            get { return current; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(current, value))
                    return;

                current = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Current"));
                var handler = CurrentChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When true, a refill without a match for the old current entry makes the first entry
        /// current.
        /// </summary>
        public bool FirstEntryIsDefault { get; set; }

        public bool Loading
        {
            get { return loading; }
            set
            {
                loading = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Loading"));
            }
        }

        public string LoadingError
        {
            get { return loadingError; }
            set
            {
                loadingError = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LoadingError"));
            }
        }

        /// <summary>
        /// True while Refill replaces the entries.
        /// </summary>
        public bool Changing { get; private set; }

        /// <summary>
        /// Replaces the entries with one reset notification, then sets Current: the entry matching
        /// the old current one when keepCurrent is true, else the first entry when
        /// FirstEntryIsDefault, else none.
        /// </summary>
        public void Refill(IEnumerable<T> entities, bool keepCurrent)
        {
            var old = current;
            var next = default(T);

            Changing = true;
            try
            {
                Items.Clear();
                foreach (var entity in entities)
                    Items.Add(entity);
                LoadingError = null;

                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

                if (keepCurrent && old != null)
                    next = this.FirstOrDefault(e => comparer != null ? comparer(e, old) : EqualityComparer<T>.Default.Equals(e, old));
                if (next == null && FirstEntryIsDefault)
                    next = this.FirstOrDefault();
            }
            finally
            {
                Changing = false;
            }

            Current = next;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Current = default(T);
        }

        protected override void RemoveItem(int index)
        {
            var removed = this[index];
            base.RemoveItem(index);
            if (EqualityComparer<T>.Default.Equals(removed, current))
                Current = default(T);
        }
    }
}
