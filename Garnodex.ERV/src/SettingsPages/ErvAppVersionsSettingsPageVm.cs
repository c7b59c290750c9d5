/*
 * View models for the settings page that lets the user choose, per ERV application, which known
 * version info is active. The page model fills its app list from the ERV version manager, once and
 * only in the general settings scope. Each app model then builds its version list from the same
 * manager, always headed by a shared empty entry, and restores the selection from a Guid setting
 * keyed by the app's owner token. Changing the selection writes the chosen Id back through the
 * page's setting methods, with Guid.Empty for the empty entry. Both lists are exposed through
 * Caption-sorted collection views for binding.
 */
using System;
using System.Linq;
using Garnodex.Base.Settings;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.ComponentModel;
using System.Windows.Data;
using System.Collections.ObjectModel;
using Garnodex.ERV.Resources;
using GalaSoft.MvvmLight.Command;
using System.Text;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Wraps one ErvAppInfo for the page and holds its version choices and the active one.
    /// </summary>
    public class ErvAppInfoVm : Base.ViewModelBase
    {
        public ErvAppInfoVm(ErvAppInfo appInfo, ErvAppVersionsSettingsPageVm parent)
        {
            _AppInfo = appInfo;
            // _Parent must be set before Update runs, because Update reads the setting and then
            // writes the selection through Parent.
            _Parent = parent;
            Update();
        }

        private ErvAppInfo _AppInfo;

        #region Parent

        private ErvAppVersionsSettingsPageVm _Parent;
        public ErvAppVersionsSettingsPageVm Parent
        {
            get
            {
                return _Parent;
            }
        }

        #endregion
        #region Caption

        public string Caption
        {
            get
            {
                return _AppInfo.Name;
            }
        }

        public override string ToString()
        {
            return Caption;
        }

        #endregion
        #region VersionInfos

        private ObservableCollection<ErvAppVersionInfoVm> _VersionInfos = null;
        public ObservableCollection<ErvAppVersionInfoVm> VersionInfos
        {
            get
            {
                if (_VersionInfos == null)
                {
                    _VersionInfos = new ObservableCollection<ErvAppVersionInfoVm>();
                }
                return _VersionInfos;
            }
        }

        #endregion
        #region VersionInfosViewSource

        private System.Windows.Data.CollectionViewSource _VersionInfosViewSource = null;
        public System.Windows.Data.CollectionViewSource VersionInfosViewSource
        {
            get
            {
                if (_VersionInfosViewSource == null)
                {
                    _VersionInfosViewSource = new System.Windows.Data.CollectionViewSource();
                    _VersionInfosViewSource.Source = VersionInfos;
                }
                return _VersionInfosViewSource;
            }
        }

        #endregion
        #region VersionInfosView

        private System.ComponentModel.ICollectionView _VersionInfosView = null;
        public System.ComponentModel.ICollectionView VersionInfosView
        {
            get
            {
                // The view comes from the view source on first access and gets a Caption sort. If
                // the source yields no view, the field stays null and the next access tries again.
                if (_VersionInfosView == null)
                {
                    _VersionInfosView = VersionInfosViewSource.View;
                    if (_VersionInfosView != null)
                    {
                        _VersionInfosView.SortDescriptions.Add(new SortDescription("Caption", ListSortDirection.Ascending));
                    }
                }
                return _VersionInfosView;
            }
        }

        #endregion
        #region ActiveVersionInfo

        private ErvAppVersionInfoVm _ActiveVersionInfo;
        public ErvAppVersionInfoVm ActiveVersionInfo
        {
            get
            {
                return _ActiveVersionInfo;
            }
            // Each assignment stores the selection at once under the app's owner token, including
            // the assignments Update makes while restoring. Selecting the empty entry or null
            // stores Guid.Empty.
            set
            {
                _ActiveVersionInfo = value;
                OnPropertyChanged("ActiveVersionInfo");

                var id = Guid.Empty;
                if (_ActiveVersionInfo != null)
                {
                    id = _ActiveVersionInfo.Id;
                }
                Parent.SetSetting<Guid>(Constants.ErvAppVersionInfoIdSid, ErvAppVersionManager.GetOwnerToken(_AppInfo.Id), id);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Rebuilds the list from scratch, so repeated calls do not duplicate entries. The empty
        /// entry goes first so there is always something to select.
        /// </summary>
        public void Update()
        {
            VersionInfos.Clear();
            VersionInfos.Add(ErvAppVersionInfoVm.NullVersionInfo);
            // An app without known versions keeps only the empty entry.
            if (ErvAppVersionManager.Instance.VersionInfos.ContainsKey(_AppInfo.Id))
            {
                foreach (var vi in ErvAppVersionManager.Instance.VersionInfos[_AppInfo.Id].Values)
                {
                    VersionInfos.Add(new ErvAppVersionInfoVm(vi));
                }
            }

            SettingsScopes scope;
            // Reads the stored Id for this app. The lookup below then finds the matching entry,
            // and Guid.Empty matches the empty entry.
            Guid selectedId = Parent.GetSetting<Guid>(Constants.ErvAppVersionInfoIdSid, ErvAppVersionManager.GetOwnerToken(_AppInfo.Id), out scope);
            var selectInfo = VersionInfos.Where(s => s.Id == selectedId).FirstOrDefault();
            // Example: the stored Id belongs to a version the manager no longer lists. No entry
            // matches, so the empty entry is selected, and the setter writes Guid.Empty back in
            // place of the stale Id.
            if (selectInfo != null)
            {
                ActiveVersionInfo = selectInfo;
            }
            else
            {
                ActiveVersionInfo = ErvAppVersionInfoVm.NullVersionInfo;
            }            
        }

        #endregion
    }

    /// <summary>
    /// Read-only display entry for one version. It keeps only the Id and a caption built once at
    /// construction.
    /// </summary>
    public class ErvAppVersionInfoVm : Base.ViewModelBase
    {
        public ErvAppVersionInfoVm(IErvAppVersionInfo info)
        {
            _Id = info.Id;
            _Caption = GetCaptionFromInfo(info);
        }
        /// <summary>
        /// Used only for the shared empty entry, which has no info object behind it.
        /// </summary>
        private ErvAppVersionInfoVm(Guid id, string caption)
        {
            _Id = id;
            _Caption = caption;
        }

        #region Id

        private Guid _Id;
        public Guid Id
        {
            get
            {
                return _Id;
            }
        }

        #endregion
        #region Caption

        /// <summary>
        /// Builds "Name (Echt: from - until Test: from - until)" from the production and
        /// test-system validity ranges, with each value in its default string form.
        /// </summary>
        private string GetCaptionFromInfo(IErvAppVersionInfo info)
        {
            var sb = new StringBuilder();
            sb.Append($"{info.Name}");
            sb.Append($" (Echt: {info.ValidFrom} - {info.ValidUntil}");
            sb.Append($" Test: {info.TestSystemValidFrom} - {info.TestSystemValidUntil})");
            return sb.ToString();
        }

        private string _Caption;
        public string Caption
        {
            get
            {
                return _Caption; 
            }
        }

        public override string ToString()
        {
            return Caption;
        }

        #endregion

        #region NullVersionInfo 

        /// <summary>
        /// Created lazily with Guid.Empty as its Id. The same object is placed at the head of every
        /// app's list.
        /// </summary>
        static private ErvAppVersionInfoVm _NullVersionInfo;
        public static ErvAppVersionInfoVm NullVersionInfo
        {
            get
            {
                if (_NullVersionInfo == null)
                {
                    _NullVersionInfo = new ErvAppVersionInfoVm(Guid.Empty, ErvRes.EmptyVersionInfoCaption);
                }
                return _NullVersionInfo;
            }
        }

        #endregion
    }

    public class ErvAppVersionsSettingsPageVm : SettingsPageViewModelBase
    {
        #region FirstUpdateFinished

        /// <summary>
        /// Set once the app list has been filled; later updates skip the rebuild so apps are not
        /// added twice.
        /// </summary>
        private bool _FirstUpdateFinished = false;
        protected bool FirstUpdateFinished
        {
            get
            {
                return _FirstUpdateFinished;
            }
            private set
            {
                _FirstUpdateFinished = value;
            }
        }

        #endregion
        #region IsGeneral

        private bool _IsGeneral;
        public bool IsGeneral
        {
            get
            {
                return _IsGeneral;
            }
            private set
            {
                _IsGeneral = value;
                OnPropertyChanged("IsGeneral");
                OnPropertyChanged("IsOtherScope");
            }
        }

        #endregion
        #region IsOtherScope

        /// <summary>
        /// Inverse of IsGeneral. It has no field, so the IsGeneral setter raises its change notice.
        /// </summary>
        public bool IsOtherScope
        {
            get
            {
                return !IsGeneral;
            }
        }

        #endregion
        #region AppInfos

        private ObservableCollection<ErvAppInfoVm> _AppInfos = null;
        public ObservableCollection<ErvAppInfoVm> AppInfos
        {
            get
            {
                if (_AppInfos == null)
                {
                    _AppInfos = new ObservableCollection<ErvAppInfoVm>();
                }
                return _AppInfos;
            }
        }

        #endregion
        #region AppInfosViewSource

        private System.Windows.Data.CollectionViewSource _AppInfosViewSource = null;
        public System.Windows.Data.CollectionViewSource AppInfosViewSource
        {
            get
            {
                if (_AppInfosViewSource == null)
                {
                    _AppInfosViewSource = new System.Windows.Data.CollectionViewSource();
                    _AppInfosViewSource.Source = AppInfos;
                }
                return _AppInfosViewSource;
            }
        }

        #endregion
        #region AppInfosView

        private System.ComponentModel.ICollectionView _AppInfosView = null;
        public System.ComponentModel.ICollectionView AppInfosView
        {
            get
            {
                if (_AppInfosView == null)
                {
                    _AppInfosView = AppInfosViewSource.View;
                    if (_AppInfosView != null)
                    {
                        _AppInfosView.SortDescriptions.Add(new SortDescription("Caption", ListSortDirection.Ascending));
                    }
                }
                return _AppInfosView;
            }
        }

        #endregion

        #region UpdateData

        protected override void UpdateData()
        {
            // IsGeneral is refreshed on every call, even when the rest is skipped, so bindings to
            // IsGeneral and IsOtherScope follow scope changes.
            IsGeneral = CurrentSettingsScopes == SettingsScopes.General;

            if (!IsGeneral)
                return;
            if (FirstUpdateFinished)
                return;

            // The manager is refreshed before its app list is read. Each new app model loads its
            // versions and its stored selection in its own constructor.
            ErvAppVersionManager.Instance.Update();
            foreach (var info in ErvAppVersionManager.Instance.AppInfos)
            {
                AppInfos.Add(new ErvAppInfoVm(info, this));
            }
            FirstUpdateFinished = true;
        }

        #endregion
    }
}
