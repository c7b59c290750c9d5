/*
 * Every item change goes through InvokeOnDispatcher.Invoke, so the base list and its events are
 * handled in the dispatched call. AddRange inserts many items in one such call, mutes the events
 * with a flag while it does so, and then raises a single Reset instead of one Add per item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Garnodex.Helpers.Collections
{
    /// <summary>
    /// ObservableCollection whose changes run on the UI dispatcher (InvokeOnDispatcher), so view
    /// models may fill it from background threads; without a dispatcher they run inline.
    /// </summary>
    public class DispatchedObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// True only while AddRange inserts; while it is set, both event overrides below drop their
        /// events.
        /// </summary>
        private bool _SuppressNotification;

        public DispatchedObservableCollection() { }
        public DispatchedObservableCollection(IEnumerable<T> items) : base(items) { }

        /// <summary>Adds all items with a single Reset notification at the end.</summary>
        public void AddRange(IEnumerable<T> items)
        {
            if (items == null)
                return;
            InvokeOnDispatcher.Invoke(() =>
            {
                _SuppressNotification = true;
                try
                {
                    // base.InsertItem bypasses this class's InsertItem override, so there is no
                    // second dispatch; its events are dropped by the flag. For example, three
                    // items added to a list of two go in at 2, 3 and 4.
                    foreach (var item in items)
                        base.InsertItem(Count, item);
                }
                finally
                {
                    // Cleared in finally, so an enumeration that throws does not leave the
                    // collection muted for good.
                    _SuppressNotification = false;
                }
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                // Reset makes listeners reread the whole list, because no single Add event
                // describes many items.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            });
        }

        protected override void InsertItem(int index, T item) { InvokeOnDispatcher.Invoke(() => base.InsertItem(index, item)); }
        protected override void RemoveItem(int index) { InvokeOnDispatcher.Invoke(() => base.RemoveItem(index)); }
        protected override void SetItem(int index, T item) { InvokeOnDispatcher.Invoke(() => base.SetItem(index, item)); }
        protected override void MoveItem(int oldIndex, int newIndex) { InvokeOnDispatcher.Invoke(() => base.MoveItem(oldIndex, newIndex)); }
        protected override void ClearItems() { InvokeOnDispatcher.Invoke(() => base.ClearItems()); }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!_SuppressNotification)
                base.OnCollectionChanged(e);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (!_SuppressNotification)
                base.OnPropertyChanged(e);
        }
    }
}
