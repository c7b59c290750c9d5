/*
 * Keeps one holder's setting entries in an observable collection and reports each add, removal or
 * entry value change as a PropertyChanged for "Entries". Before writing, the live entries are
 * turned into their stored forms in a temporary list, which is cleared after writing. On reading,
 * the collection is rebuilt first and the stored forms become entries once reading has finished.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Garnodex.Base.Settings
{
    /// <summary>
    /// The setting values of one holder (a user, the database user, the local machine), looked up
    /// by setting id and owner token. Any change of an entry raises PropertyChanged, so the holder
    /// sees itself changed.
    /// </summary>
    [DataContract(Namespace = GarnodexBaseConsts.XmlNamespace)]
    public class Settings : INotifyPropertyChanged
    {
        private ObservableCollection<SettingEntry> _Entries;

        public Settings()
        {
            init();
        }

        private void init()
        {
            _Entries = new ObservableCollection<SettingEntry>();
            _Entries.CollectionChanged += Entries_CollectionChanged;
        }

        public ObservableCollection<SettingEntry> Entries
        {
            get { return _Entries; }
        }

        /// <summary>
        /// The entry with this id and owner token (null matches only null), or null.
        /// </summary>
        public SettingEntry this[Guid id, string ownerToken]
        {
            // A linear search; if two entries share id and owner token, the earlier one in the
            // collection is returned.
            get { return Entries.FirstOrDefault(e => e.Id == id && e.OwnerToken == ownerToken); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Hooking added entries and unhooking removed ones means value changes are only passed on
        /// for entries that are still in the collection.
        /// </summary>
        private void Entries_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (SettingEntry entry in e.OldItems)
                    entry.PropertyChanged -= Entry_PropertyChanged;
            }
            if (e.NewItems != null)
            {
                foreach (SettingEntry entry in e.NewItems)
                    entry.PropertyChanged += Entry_PropertyChanged;
            }
            OnPropertyChanged("Entries");
        }

        private void Entry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Entries");
        }

        #region stored form

        [DataMember(Name = "Entries", Order = 0, IsRequired = false)]
        private List<StoredSettingEntry> _StoredEntries;

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            // Each entry makes its own stored form, so a pending entry that was never read writes
            // its stored form back unchanged.
            _StoredEntries = Entries.Select(e => e.ToStored()).ToList();
        }

        [OnSerialized]
        private void OnSerialized(StreamingContext context)
        {
            _StoredEntries = null;
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run the constructor, so without this call the
            // collection and its handler would be missing when entries are added.
            init();
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (_StoredEntries != null)
            {
                // Adding through Entries hooks each entry, so reading raises PropertyChanged once
                // per entry.
                foreach (var stored in _StoredEntries)
                    Entries.Add(SettingEntry.Create(stored));
            }
            _StoredEntries = null;
        }

        #endregion
    }
}
