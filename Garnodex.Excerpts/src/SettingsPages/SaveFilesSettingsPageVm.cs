/*
 * Settings page view model for saved excerpt files. Four settings are lazily built EditSettingVm
 * editors, while the save folder is handled by hand: SaveFilesPath shows the path, writes a user
 * change to settings at CurrentSettingsScopes and reloads. UpdateData reads the path back together
 * with the scope that supplied it, and IsInitializing stops that reload from writing again. Two
 * commands either browse for a folder, resolving network paths, or remove the stored path, and
 * both finish by reloading.
 */
namespace Garnodex.Excerpts.SettingsPages
{
    using System;

    using Infrastructure;
    using Constants = Garnodex.Excerpts.Constants;
    using Infrastructure.Interfaces;

    using GalaSoft.MvvmLight.Command;

    using Garnodex.Base.Settings;
    using Garnodex.Controls.EditSetting;
    using Garnodex.Excerpts.Resources;
    using Garnodex.Helpers;

    public class SaveFilesSettingsPageVm : SettingsPageViewModelBase
    {
        private EditSettingVm<bool> _SaveRawData;

        private EditSettingVm<bool> _SaveCostInfo;

        private EditSettingVm<int> _SaveFormat;

        private EditSettingVm<int> _LastNum;

        /// <summary>
        /// True only while UpdateData assigns SaveFilesPath, so that load is not written back as a
        /// user change.
        /// </summary>
        private bool _IsInitializing;

        private string _SaveFilesPath;

        private RelayCommand _DeleteDbPathCommand;

        private RelayCommand _GetSaveFilesPathCommand;

        private SettingsScopes _EffectiveValueSource;

        public EditSettingVm<bool> SaveRawData
        {
            get
            {
                // SaveRawData and SaveCostInfo wait for a Dialog: while Dialog is null they return
                // null and retry on the next read, whereas SaveFormat and LastNum are built at
                // once.
                if (this._SaveRawData == null && this.Dialog != null)
                {
                    this._SaveRawData = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(Constants.ExcerptsSaveRawDataSid));
                }

                return this._SaveRawData;
            }
        }

        public EditSettingVm<bool> SaveCostInfo
        {
            get
            {
                if (this._SaveCostInfo == null && this.Dialog != null)
                {
                    this._SaveCostInfo = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(Constants.ExcerptsSaveFilesCostsSid));
                }

                return this._SaveCostInfo;
            }
        }

        public EditSettingVm<int> SaveFormat
        {
            get
            {
                if (this._SaveFormat == null)
                {
                    this._SaveFormat = new EditSettingVm<int>(this.Dialog,
                        (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(Constants.ExcerptsSaveFilesFormatSid));
                }

                return this._SaveFormat;
            }
        }

        public EditSettingVm<int> LastNum
        {
            get
            {
                if (this._LastNum == null)
                {
                    this._LastNum = new EditSettingVm<int>(this.Dialog,
                        (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(Constants.ExcerptsSaveFilesLastNumSid));
                }

                return this._LastNum;
            }
        }

        protected bool IsInitializing
        {
            get
            {
                return _IsInitializing;
            }
            set
            {
                _IsInitializing = value;
            }
        }

        public string SaveFilesPath
        {
            get
            {
                return _SaveFilesPath;
            }
            set
            {
                _SaveFilesPath = value;
                // User edits persist and then reload: the setter writes the value for UserId,
                // UpdateData sets IsInitializing, assigns the read-back value through this same
                // setter, which skips the write, and clears the flag. PropertyChanged fires for
                // both assignments.
                if (!_IsInitializing)
                {
                    LxApp.Instance.Settings.SetValue(this.UserId, Constants.ExcerptsSaveFilesPathSid, this.CurrentSettingsScopes, value);
                    UpdateData();
                }
                OnPropertyChanged("SaveFilesPath");
            }
        }
        public RelayCommand DeleteDbPathCommand
        {
            get
            {
                if (_DeleteDbPathCommand == null)
                {
                    _DeleteDbPathCommand = new RelayCommand(() =>
                    {
                        // Non-global scopes remove the value stored for UserId without passing a
                        // scope; only Global removes the shared value. The reload then shows
                        // whatever GetValue falls back to, or null.
                        if (this.CurrentSettingsScopes != SettingsScopes.Global)
                        {
                            LxApp.Instance.Settings.RemoveValue(this.UserId, Constants.ExcerptsSaveFilesPathSid);
                        }
                        else
                        {
                            LxApp.Instance.Settings.RemoveValue(Constants.ExcerptsSaveFilesPathSid , SettingsScopes.Global);
                        }
                        UpdateData();
                    }, () => true);
                }

                return _DeleteDbPathCommand;
            }
        }

        public RelayCommand GetSaveFilesPathCommand
        {
            get
            {
                if (_GetSaveFilesPathCommand == null)
                {
                    _GetSaveFilesPathCommand = new RelayCommand(() =>
                    {
                        // Starts from the current path and is passed by ref; the checks below use
                        // whatever the dialog leaves in it.
                        var newPath = SaveFilesPath;

                        if (IOHelper.ShowFolderBrowseDialog(ref newPath, Environment.SpecialFolder.Desktop, null) == true)
                        {
                            string universalName;
                            // On success universalName is the resolved name; on failure it holds
                            // the lookup's message text, which the check and the warning below
                            // both depend on.
                            bool targetResourceConnected = NetDirectory.GetUniversalName(newPath, out universalName);

                            // An unconnected path is still accepted when it lies on a local,
                            // non-network drive, or when the lookup text is exactly one of these
                            // two messages, English or German. Any other text is treated as a
                            // failure and shown to the user.
                            if (targetResourceConnected || IsLocalDrivePath(newPath) || (!targetResourceConnected && (universalName == "This network connection does not exist"
                                                                                         || universalName == "Diese Netzwerkverbindung ist nicht vorhanden")))
                            {
                                // Assigning through SaveFilesPath while IsInitializing is false
                                // persists and reloads, so the resolved name is stored when the
                                // lookup succeeded and the picked path otherwise.
                                if (targetResourceConnected)
                                {
                                    SaveFilesPath = universalName;
                                }
                                else
                                {
                                    SaveFilesPath = newPath;
                                }
                            }
                            else
                            {
                                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(ExcerptsRes.CouldNotResolveUNCPath,universalName));
                            }
                        }
                    }, () => true);
                }
                return _GetSaveFilesPathCommand;
            }
        }
        public SettingsScopes EffectiveValueSource
        {
            get
            {
                return _EffectiveValueSource;
            }
            // Set only by this page and its subclasses; raises PropertyChanged so a bound view can
            // show where the current value comes from.
            protected set
            {
                _EffectiveValueSource = value;
                OnPropertyChanged("EffectiveValueSource");
            }
        }
        protected override void UpdateData()
        {
            // No try/finally: if the lookup below throws, IsInitializing stays true and later
            // SaveFilesPath assignments are not persisted.
            IsInitializing = true;

            var setting = LxApp.Instance.Settings.GetSettingDefinition(Constants.ExcerptsSaveFilesPathSid);
            var setupScope = CurrentSettingsScopes;
            SettingsScopes effectiveScope = SettingsScopes.None;
            // Computer scope is read as user scope when the definition allows Users. Example:
            // Computers with setting.Scopes Users|Global gives setupScope Users, while with Global
            // alone Computers is kept.
            if (setupScope == SettingsScopes.Computers && setting.Scopes.HasFlag(SettingsScopes.Users))
            {
                setupScope = SettingsScopes.Users;
            }
            // Null is the fallback passed to GetValue, and effectiveScope receives the scope
            // GetValue reports as the source of the result.
            SaveFilesPath = LxApp.Instance.Settings.GetValue<string>(this.UserId, setting.Id, null, setupScope, out effectiveScope);
            EffectiveValueSource = effectiveScope;
            IsInitializing = false;
        }

        /// <summary>
        /// A path counts as local when its root is a drive that is not a network drive. Examples:
        /// C:\Data has root C:\ and gives true on a fixed disk; \\server\share has a root starting
        /// with \\ and gives false; a relative path has an empty root and gives false.
        /// </summary>
        private static bool IsLocalDrivePath(string path)
        {
            var root = System.IO.Path.GetPathRoot(path);
            if (string.IsNullOrEmpty(root) || root.StartsWith(@"\\"))
            {
                return false;
            }
            return new System.IO.DriveInfo(root).DriveType != System.IO.DriveType.Network;
        }
    }
}
