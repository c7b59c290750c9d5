/*
 * Builds a rights page with a page-level tri-state Active/MayExecute pair and one row per ERV
 * code, shown sorted by caption. ErvRightsVm reads and writes rights through the base class's
 * InvokeGetRights and InvokeUpdateRights. It passes a null token for the page level and a code's
 * settings token for a row. ErvCodeItem keeps no rights logic of its own: it calls its parent,
 * then re-reads its values. Changing the page-level Active value makes every row re-read its
 * values too.
 */
using Garnodex.Base;
using Garnodex.Base.Users;
using Garnodex.ERV.Services;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace Garnodex.ERV.RightsPages
{
    public class ErvCodeItem : ViewModelBase
    {
        private ErvRightsVm _Parent;
        private ErvCodeData _Data;

        /// <summary>
        /// Cached copies filled only by Update; they stay null until Update runs, and null is also
        /// a valid tri-state value.
        /// </summary>
        private bool? _Active;
        private bool? _MayExecute;   

        public ErvCodeItem(ErvCodeData data, ErvRightsVm parent)
        {
            _Data = data;
            _Parent = parent;
        }

        protected ErvRightsVm Parent 
        {
            get
            {
                return _Parent;
            }
        }

        public ErvCodeData Data
        {
            get
            {
                return _Data;
            }
        }

        protected string OwnerToken
        {
            get
            {
                return Data.SettingsToken;
            }
        }

        internal void Update()
        {
            // The out parameters write straight into the backing fields, so the getters show fresh
            // values only after this call; the notifications then make bindings re-read them.
            Parent.GetSubRights(OwnerToken, out _Active, out _MayExecute);

            OnPropertyChanged(nameof(Active));
            OnPropertyChanged(nameof(MayExecute));
        }


        public bool? Active
        {
            get
            {
                return _Active;
            }
            set
            {
                // Nothing is stored directly: the value goes to the parent under this code's token
                // and is then re-read, so the row shows what the rights store reports, which may
                // differ from the value assigned.
                Parent.UpdateSubRights(OwnerToken, value);
                Update();
            }
        }

        /// <summary>
        /// Read-only; it changes only when Update runs.
        /// </summary>
        public bool? MayExecute
        {
            get
            {
                return _MayExecute;
            }
        }

        public string Caption
        {
            get
            {
                return Data.Caption;
            }
        }
    }

    public class ErvRightsVm : CustomRightsPageViewModelBase
    {
        private ObservableCollection<ErvCodeItem> _ErvCodeList;
        private CollectionViewSource _ErvCodeListViewSource;
        private ICollectionView _ErvCodeListView;

        public ObservableCollection<ErvCodeItem> ErvCodeList
        {
            get
            {
                if (_ErvCodeList == null)
                {
                    _ErvCodeList = new ObservableCollection<ErvCodeItem>();
                }

                return _ErvCodeList;
            }
        }

        public CollectionViewSource ErvCodeListViewSource
        {
            get
            {
                if (_ErvCodeListViewSource == null)
                {
                    // Created lazily over the same ErvCodeList instance, so the view follows the
                    // Clear and Add calls made in DoUpdate.
                    _ErvCodeListViewSource = new CollectionViewSource { Source = ErvCodeList };
                }

                return _ErvCodeListViewSource;
            }
        }

        public ICollectionView ErvCodeListView
        {
            get
            {
                if (_ErvCodeListView == null)
                {
                    // If View is null, no sort is added and the field stays null, so the next get
                    // tries again.
                    _ErvCodeListView = ErvCodeListViewSource.View;

                    if (_ErvCodeListView != null)
                    {
                        // Rows added as "B" then "A" are displayed as "A", "B", whatever the
                        // insertion order.
                        _ErvCodeListView.SortDescriptions.Add(new SortDescription(nameof(ErvCodeItem.Caption), ListSortDirection.Ascending));
                    }
                }

                return _ErvCodeListView;
            }
        }

        protected override void DoUpdate()
        {
            InvokeGetRights(null, out _Active, out _MayExecute);
            OnPropertyChanged(nameof(Active));
            OnPropertyChanged(nameof(MayExecute));

            // Rows are rebuilt from scratch on each update; existing items are discarded, not
            // reused.
            ErvCodeList.Clear();

            foreach (Guid ervCodeId in ErvCodeData.GetAllErvCodeIds())
            {
                // A code whose data or rights fail to load is skipped without notice, so the list
                // can have fewer rows than ids. Add runs after Update, so a failed row is never
                // half-added.
                try
                {
                    ErvCodeData data = new ErvCodeData(ervCodeId);
                    ErvCodeItem item = new ErvCodeItem(data, this);

                    item.Update();

                    ErvCodeList.Add(item);
                }
                catch (Exception)
                {
                }
            }
        }

        internal void GetSubRights(string token, out bool? active, out bool? mayExecute)
        {
            InvokeGetRights(token, out active, out mayExecute);
        }

        internal void UpdateSubRights(string ervCode, bool? active)
        {
            // The argument order differs from GetSubRights: the value comes first, then the token.
            InvokeUpdateRights(active, ervCode, false);
        }

        private bool? _Active;
        public bool? Active
        {
            get
            {
                return _Active;
            }
            set
            {
                // The write uses the null page-level token; the value is then re-read rather than
                // taken from the assignment.
                InvokeUpdateRights(value, null, false);
                InvokeGetRights(null, out _Active, out _MayExecute);
                OnPropertyChanged(nameof(Active));
                OnPropertyChanged(nameof(MayExecute));

                // Each row re-reads its values so it shows what the store reports after the
                // page-level write.
                foreach (ErvCodeItem item in ErvCodeList)
                {
                    item.Update();
                }
            }
        }


        private bool? _MayExecute;
        public bool? MayExecute
        {
            get
            {
                return _MayExecute;
            }
        }

        public string Caption
        {
            get
            {
                // A fixed caption, not taken from any code data.
                return "Allgemein";
            }
        }        
    }
}
