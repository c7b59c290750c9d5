/*
 * Base view model for a settings page that reads, writes and deletes values through
 * LxApp.Instance.Settings, choosing the user or database scope from EditMode. Changing EditMode,
 * UserId or IsWizardMode reloads the page through the subclass's UpdateData unless BeginUpdate has
 * suspended reloads; EndUpdate resumes them and reloads once. Writes and deletes raise
 * SettingChanged with the setting id and token. Callers changing several of these properties
 * together can bracket them with BeginUpdate and EndUpdate to get one reload instead of several.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Settings
{
    public abstract class SettingsPageViewModelBase : ViewModelBase
    {
        private ISettingsDialog _Dialog;
        private SettingsEditMode _EditMode;
        private Guid _UserId;
        private bool _IsWizardMode;

        /// <summary>
        /// Implemented by subclasses to refresh their shown values; called after a context property
        /// changes, from EndUpdate and after DeleteSetting.
        /// </summary>
        protected abstract void UpdateData();

        /// <summary>
        /// False between BeginUpdate and EndUpdate; meanwhile the property setters still store the
        /// value and raise PropertyChanged but skip UpdateData.
        /// </summary>
        private bool update = true;

        #region Properties

        public ISettingsDialog Dialog
        {
            get { return _Dialog; }
            set { _Dialog = value; }
        }

        public SettingsEditMode EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                // Assigning the current value does nothing: no reload and no PropertyChanged.
                if (value != _EditMode)
                {
                    _EditMode = value;
                    if (update)
                    {
                        // The reload runs before PropertyChanged is raised, so listeners see data
                        // already refreshed for the new mode.
                        UpdateData();
                    }
                    OnPropertyChanged("EditMode");
                }
            }
        }

        public Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                if (value != _UserId)
                {
                    _UserId = value;
                    if (update)
                    {
                        UpdateData();
                    }
                    OnPropertyChanged("UserId");
                }
            }
        }

        public bool IsWizardMode
        {
            get
            {
                return _IsWizardMode;
            }
            set
            {
                if (value != _IsWizardMode)
                {
                    _IsWizardMode = value;
                    if (update)
                    {
                        UpdateData();
                    }
                    OnPropertyChanged("IsWizardMode");
                }
            }
        }

        public void BeginUpdate()
        {
            update = false;
        }
        /// <summary>
        /// Always reloads, even if nothing changed while suspended. Calls are not counted, so one
        /// EndUpdate ends any number of BeginUpdate calls.
        /// </summary>
        public void EndUpdate()
        {
            update = true;
            UpdateData();
        }
        #endregion

        public event SettingChangedEventHandler SettingChanged;

        protected void NotifySettingChanged(Guid settingId, string token)
        {
            // Copying the delegate to a local before the null check keeps a handler removed in
            // between from causing a null call.
            SettingChangedEventHandler handler = SettingChanged;
            if(handler != null) handler.Invoke(this, new SettingChangedEventArgs(settingId, token));
        }

        public SettingsPageViewModelBase()
        {
            
        }

        /// <summary>
        /// An unknown setting id gives false. In User mode a setting with only the Machine scope
        /// still counts as available; a mode other than User or Global leaves the result true.
        /// </summary>
        protected bool GetIsSettingAvailable(Guid settingId)
        {
            bool isAvailable = true;
            SettingDefinition setting = LxApp.Instance.Settings.GetSettingDefinition(settingId);
            if (setting != null)
            {
                switch (EditMode)
                {
                    case SettingsEditMode.User:
                        isAvailable = (setting.Scopes.HasFlag(SettingsScopes.User) || setting.Scopes.HasFlag(SettingsScopes.Machine));
                        break;
                    case SettingsEditMode.Global:
                        isAvailable = (setting.Scopes.HasFlag(SettingsScopes.Database));
                        break;
                }
            }
            else
            {
                isAvailable = false;
            }

            return isAvailable;
        }

        /// <summary>
        /// Any mode other than User or Global maps to Empty.
        /// </summary>
        public SettingsScopes CurrentSettingsScopes
        {
            get
            {
                SettingsScopes scope = SettingsScopes.Empty;
                
                switch (EditMode)
                {
                    case SettingsEditMode.User:
                        scope = SettingsScopes.User;
                        break;
                    case SettingsEditMode.Global:
                        scope = SettingsScopes.Database;
                        break;
                }

                return scope;
            }
        }

        /// <summary>
        /// In a mode other than User or Global nothing is stored, yet SettingChanged still fires.
        /// </summary>
        public void SetSetting<T>(Guid settingId, string token, T value)
        {
            switch (EditMode)
            {
                case SettingsEditMode.User:
                    LxApp.Instance.Settings.SetValue<T>(UserId, settingId, token, SettingsScopes.User, value);
                    break;
                case SettingsEditMode.Global:
                    LxApp.Instance.Settings.SetValue<T>(settingId, token, SettingsScopes.Database, value);
                    break;
            }

            NotifySettingChanged(settingId, token);
        }

        public T GetSetting<T>(Guid settingId, string token, out SettingsScopes source)
        {
            switch (EditMode)
            {
                case SettingsEditMode.User:
                    // User mode searches the user and database scopes together, so a value stored
                    // only database-wide is still returned for the user.
                    return LxApp.Instance.Settings.GetValue<T>(UserId, settingId, token, SettingsScopes.Empty | SettingsScopes.User | SettingsScopes.Database, out source);

                case SettingsEditMode.Global:
                    return LxApp.Instance.Settings.GetValue<T>(Guid.Empty, settingId, token, SettingsScopes.Database, out source);
            }

            // Any other mode reads the database value, as Global does.
            return LxApp.Instance.Settings.GetValue<T>(Guid.Empty, settingId, token, SettingsScopes.Database, out source);
        }

        public void DeleteSetting(Guid settingId, string token)
        {
            switch (EditMode)
            {
                case SettingsEditMode.User:
                    LxApp.Instance.Settings.RemoveValue(UserId, settingId, token);
                    break;
                case SettingsEditMode.Global:
                    LxApp.Instance.Settings.RemoveValue(settingId, token, SettingsScopes.Database);
                    break;
            }
            NotifySettingChanged(settingId, token);

            UpdateData();
        }

        private RelayCommand<Guid> _DeleteCommand;

        public RelayCommand<Guid> DeleteCommand
        {
            get
            {
                // Created on first access and reused afterwards.
                if(_DeleteCommand == null)
                {
                    // The command parameter is the setting id; the token is passed as null.
                    _DeleteCommand = new RelayCommand<Guid>((Guid guid) => { DeleteSetting(guid, null); return; });
                }

                return _DeleteCommand;
            }
        }


    }
}
