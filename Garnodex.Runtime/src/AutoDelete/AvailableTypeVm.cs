/*
 * View models for the auto-delete settings page. Each entry stands for an object type, or a group
 * of types, that can be marked for automatic deletion and given its own mark and delete ages in
 * days. The public property setters store the value, raise PropertyChanged and then report to the
 * owning page view model through its callbacks. The Set methods do only the first two, so the page
 * can update entries without being called back. The effective ages on display are read from the
 * page's global values and its per-type caches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Garnodex.Infrastructure;

namespace Garnodex.AutoDelete {
    public class AvailableTypeVm : INotifyPropertyChanged {
        protected bool _Marked;

        protected int? _DeleteAge;

        protected int? _MarkAge;

        /// <summary>
        /// Parameterless construction leaves PageVm null, so the setters skip the page callbacks.
        /// </summary>
        public AvailableTypeVm() {
        }

        /// <summary>
        /// Copies the name and id from the type info; _InternalId holds the id as 32 hex digits
        /// without hyphens.
        /// </summary>
        public AvailableTypeVm(AutoDeleteSettingsPageVm pageVm, TypeInfo a, bool marked) {
            PageVm = pageVm;
            _Marked = marked;
            TypeInfoName = a.Name;
            TypeInfoId = a.Id;
            _InternalId = TypeInfoId.ToString("N");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected AutoDeleteSettingsPageVm PageVm {
            get;
            set;
        }

        public Guid TypeInfoId {
            get;
            set;
        }

        private string _InternalId { get; }

        public string TypeInfoName {
            get;
            set;
        }

        protected void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void SetMarked(bool value) {
            _Marked = value;
            OnPropertyChanged("Marked");
        }

        public virtual void SetMarkAge(int? value) {
            _MarkAge = value;
            OnPropertyChanged("MarkAge");
            // EffectiveMarkDelete is raised as well, because the displayed pair depends on both
            // ages.
            OnPropertyChanged("EffectiveMarkDelete");
        }

        public virtual void SetDeleteAge(int? value) {
            _DeleteAge = value;
            OnPropertyChanged("DeleteAge");
            OnPropertyChanged("EffectiveMarkDelete");
        }

        /// <summary>
        /// Builds "mark/delete" from the page's global day counts, replaced by the page's per-type
        /// caches when they hold this id; e.g. globals 30 and 90 with a cached mark of 10 give
        /// "10/90". It does not read _MarkAge or _DeleteAge.
        /// </summary>
        public string EffectiveMarkDelete {
            get {
                int markDays = PageVm.AutoDeleteMarkAfter.Value;
                if (PageVm.MarkCache.ContainsKey(TypeInfoId)) {
                    markDays = PageVm.MarkCache[TypeInfoId];
                }
                int deleteDays = PageVm.AutoDeleteDeleteAfter.Value;
                if (PageVm.DeleteCache.ContainsKey(TypeInfoId)) {
                    deleteDays = PageVm.DeleteCache[TypeInfoId];
                }
                return $"{markDays}/{deleteDays}";
            }
        }

        public int? DeleteAge {
            get {
                return _DeleteAge;
            }
            set {
                SetDeleteAge(value);
                // The callback runs after the change is stored and announced, so the page sees the
                // new value.
                PageVm?.DeleteAgeChangedCallback(this);
            }
        }

        public int? MarkAge {
            get {
                return _MarkAge;
            }
            set {
                SetMarkAge(value);
                PageVm?.MarkAgeChangedCallback(this);
            }
        }

        public bool Marked {
            get {
                return _Marked;
            }
            set {
                SetMarked(value);
                PageVm?.MarkedChangedCallback(this);
            }
        }
    }

    /// <summary>
    /// A group entry: marking it marks every entry in TypeInfos. Its constructor leaves _InternalId
    /// null.
    /// </summary>
    public class AvailableTypeGroupVm : AvailableTypeVm {
        public AvailableTypeGroupVm(AutoDeleteSettingsPageVm pageVm, TypeGroupInfo a, bool marked) {
            PageVm = pageVm;
            _Marked = marked;
            TypeInfoName = a.Name;
            TypeInfoId = a.Id;
            TypeInfos = new List<AvailableTypeVm>();
        }

        public List<AvailableTypeVm> TypeInfos {
            get;
            set;
        }

        /// <summary>
        /// Children are updated through SetMarked, not Marked, so they notify their bindings but do
        /// not call MarkedChangedCallback; only the group's own setter reports to the page.
        /// </summary>
        public override void SetMarked(bool value) {
            base.SetMarked(value);
            if (TypeInfos != null) {
                foreach (AvailableTypeVm current in TypeInfos) {
                    current.SetMarked(value);
                }
            }
        }
    }
}
