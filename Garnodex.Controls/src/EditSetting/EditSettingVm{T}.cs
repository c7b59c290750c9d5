/*
 * Typed setting row that reads and writes the actual value through LxApp.Instance.Settings,
 * choosing the user Id and scope from the user selected in the dialog. It records which scope
 * supplied the value it shows. EnumValue and FlagEnumValue are views over the same Value,
 * converting to and from the definition's enum type. For string settings it adds commands that
 * edit an encrypted password or pick a file or folder path. Every write, whichever property or
 * command starts it, ends in the Value setter, which stores the value, informs the dialog and
 * announces the value again.
 */
namespace Garnodex.Controls.EditSetting
{
    using System;
    using System.Windows;
    using Annotations;
    using Garnodex.Base;
    using Garnodex.Base.Dialogs;
    using Garnodex.Base.Settings;
    using Garnodex.Base.Users;
    using Garnodex.Controls.Resources;
    using Garnodex.Helpers;
    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.Interfaces;
    using GalaSoft.MvvmLight.Command;

    public class EditSettingVm<T> : EditSettingVm
    {
        /// <summary>
        /// None until the first read or write of Value sets it, either from the lookup result or
        /// from the scope written to.
        /// </summary>
        private SettingsScopes _EffectiveValueSource;

        private RelayCommand _EditPasswordCommand;

        private RelayCommand _GetFilePathCommand;

        private RelayCommand _GetFolderPathCommand;

        public EditSettingVm(ISettingsDialog settingsDialog, SettingDefinition<T> settingDefinition, string ownerToken, [CanBeNull] string customSettingsTemplate)
            : base(settingsDialog, settingDefinition, ownerToken, customSettingsTemplate)
        {
            this._EffectiveValueSource = SettingsScopes.None;
        }

        /// <summary>
        /// For rows without an owner token; the custom template comes from the definition.
        /// </summary>
        public EditSettingVm(ISettingsDialog settingsDialog, SettingDefinition<T> settingDefinition)
            : this(settingsDialog, settingDefinition, null, settingDefinition.Template)
        {
        }

        /// <summary>
        ///     Gibt an woher effektive Einstellungsdatenwert
        /// </summary>
        public SettingsScopes EffectiveValueSource
        {
            get
            {
                return this._EffectiveValueSource;
            }

            // Every read and write of Value passes through here, so the delete command's
            // availability is re-checked whenever the value is touched.
            protected set
            {
                this.RaiseAndSetIfChanged(ref this._EffectiveValueSource, value);
                this.DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        public T Value
        {
            get
            {
                // Same branches as the setter. The database user reads the Database scope with an
                // empty Guid. The current user, when the definition allows IndividualUser, reads
                // LocalMachine with an empty Guid. Every other case reads with the selected user's
                // Id and the Database and IndividualUser scopes combined. The out parameter
                // reports which scope answered and is stored in EffectiveValueSource, so reading
                // Value has that side effect.
                SettingsScopes valueSource;
                T value;
                if (this.SettingsDialog.SelectedUserObject.Id == GarnodexBaseConsts.DatabaseUserId)
                {
                    value = LxApp.Instance.Settings.GetValue<T>(Guid.Empty, this.Definition.Id, this.OwnerToken, SettingsScopes.Database, out valueSource);
                }
                else if (this.SettingsDialog.SelectedUserObject.Id == LxApp.Instance.UsersAndRights.CurrentUser.Id
                         && this.Definition.Scopes.HasFlag(SettingsScopes.IndividualUser))
                {
                    value = LxApp.Instance.Settings.GetValue<T>(
                        Guid.Empty,
                        this.Definition.Id,
                        this.OwnerToken,
                        SettingsScopes.LocalMachine,
                        out valueSource);
                }
                else
                {
                    value = LxApp.Instance.Settings.GetValue<T>(
                        this.SettingsDialog.SelectedUserObject.Id,
                        this.Definition.Id,
                        this.OwnerToken,
                        SettingsScopes.Database | SettingsScopes.IndividualUser,
                        out valueSource);
                }

                this.EffectiveValueSource = valueSource;
                return value;
            }

            set
            {
                // Each branch writes to exactly one scope, then sets EffectiveValueSource to that
                // scope and informs the dialog. A database write reports a change of the database
                // user, and a local write calls LocalSettingHasChanged. A write for another user
                // reports that user only when the dialog already counts at least one user with
                // their own value for this definition.
                if (this.SettingsDialog.SelectedUserObject.Id == GarnodexBaseConsts.DatabaseUserId)
                {
                    LxApp.Instance.Settings.SetValue(
                        this.Definition.Id,
                        this.OwnerToken,
                        SettingsScopes.Database,
                        value);

                    this.EffectiveValueSource = SettingsScopes.Database;
                    this.SettingsDialog.UserHasChanged(LxApp.Instance.UsersAndRights.DatabaseUser as User);
                }
                else if (this.SettingsDialog.SelectedUserObject.Id == LxApp.Instance.UsersAndRights.CurrentUser.Id
                         && this.Definition.Scopes.HasFlag(SettingsScopes.IndividualUser))
                {
                    LxApp.Instance.Settings.SetValue(
                        this.Definition.Id,
                        this.OwnerToken,
                        SettingsScopes.LocalMachine,
                        value);

                    this.EffectiveValueSource = SettingsScopes.LocalMachine;
                    this.SettingsDialog.LocalSettingHasChanged();
                }
                else
                {
                    LxApp.Instance.Settings.SetValue(
                        this.SettingsDialog.SelectedUserObject.Id,
                        this.Definition.Id,
                        this.OwnerToken,
                        SettingsScopes.IndividualUser,
                        value);

                    this.EffectiveValueSource = SettingsScopes.IndividualUser;
                    // This count is taken synchronously on the calling thread, unlike the
                    // background count in the base class.
                    if (this.SettingsDialog.UserWithOwnValue(this.Definition.Id) > 0)
                    {
                        this.SettingsDialog.UserHasChanged(this.SettingsDialog.SelectedUserObject);
                    }
                }

                // Announced again so every binding re-reads, which also runs the getter's lookup
                // again.
                this.OnPropertyChanged(nameof(this.Value));
                this.UpdateOwserWithOwnValue();
            }
        }

        /// <summary>
        ///     Enum-Werte wer <see cref="Value" />, wird in das Basis-Enum konvertiert
        /// </summary>
        public object EnumValue
        {
            get
            {
                // For enum settings the stored value becomes a member of EnumType; otherwise Value
                // is returned boxed.
                return this.IsEnum ? Enum.ToObject(this.Definition.EnumType, this.Value) : (object)this.Value;
            }

            set
            {
                // Convert.ChangeType brings the bound object back to T, so with T as int an enum
                // member becomes its underlying number, which the Value setter then stores.
                this.Value = (T)Convert.ChangeType(value, typeof(T));
                this.OnPropertyChanged(nameof(this.EnumValue));
                this.UpdateOwserWithOwnValue();
            }
        }

        public Enum FlagEnumValue
        {
            get
            {
                // Null for settings that are not flag enums, so views bound to it get nothing to
                // show.
                return this.IsFlagEnum ? (Enum)Enum.ToObject(this.Definition.EnumType, this.Value) : null;
            }

            set
            {
                this.Value = (T)Convert.ChangeType(value, typeof(T));
                this.OnPropertyChanged(nameof(this.FlagEnumValue));
                this.UpdateOwserWithOwnValue();
            }
        }

        public RelayCommand EditPasswordCommand
        {
            get
            {
                return this._EditPasswordCommand = this._EditPasswordCommand ?? new RelayCommand(
                                                       () =>
                                                       {
                                                           // Execute repeats the CanExecute test, so only
                                                           // string settings marked as encrypted reach the
                                                           // dialog.
                                                           if (typeof(T) != typeof(string) || !this.Definition.IsEncrypted)
                                                           {
                                                               return;
                                                           }

                                                           // The current value seeds the dialog, which is owned
                                                           // by the window containing the dialog's UserControl.
                                                           // Only a confirmed dialog writes the new password
                                                           // through Value.
                                                           if (ChangePasswordDialog.Show(
                                                               (string)Convert.ChangeType(this.Value, typeof(string)),
                                                               out var newPassword,
                                                               Window.GetWindow(this.SettingsDialog.UserControl),
                                                               "Passwort:",
                                                               string.Empty))
                                                           {
                                                               this.Value = (T)Convert.ChangeType(newPassword, typeof(T));
                                                           }
                                                       },
                                                       () => typeof(T) == typeof(string) && this.Definition.IsEncrypted);
            }
        }

        public RelayCommand GetFilePathCommand
        {
            get
            {
                // Available only for string settings. The current value seeds the open-file
                // dialog, with multi-select and folder-shortcut resolution switched on. Only a
                // result of true writes the returned path back; false or null leaves the value
                // unchanged.
                return this._GetFilePathCommand = this._GetFilePathCommand ??
                                                  new RelayCommand(
                                                      () =>
                                                      {
#pragma warning disable SA1118 // Parameter must not span multiple lines
                                                          var path = (string)Convert.ChangeType(
                                                              this.Value,
                                                              typeof(string));
                                                          if (IOHelper.ShowOpenFileDialog(
                                                              ref path,
                                                              multiSelect: true,
                                                              resolveFolderShortcuts: true) == true)
#pragma warning restore SA1118 // Parameter must not span multiple lines
                                                          {
                                                              this.Value = (T)Convert.ChangeType(path, typeof(T));
                                                          }
                                                      },
                                                      () => typeof(T) == typeof(string));
            }
        }

        public RelayCommand GetFolderPathCommand
        {
            get
            {
                // Works like the file command but uses a folder browser that starts at the
                // desktop, and it writes the chosen path only when the browser returns true.
                return this._GetFolderPathCommand = this._GetFolderPathCommand ??
                                                  new RelayCommand(
                                                      () =>
                                                      {
#pragma warning disable SA1118 // Parameter must not span multiple lines
                                                          var path = (string)Convert.ChangeType(
                                                              this.Value,
                                                              typeof(string));
                                                          string uncResolvedPath = null;
                                                          if (IOHelper.ShowFolderBrowseDialog(
                                                              ref path,
                                                              true,
                                                              ref uncResolvedPath,
                                                              Environment.SpecialFolder.Desktop,
                                                              ControlResource.SettingsChooseFolderDescription) == true)
#pragma warning restore SA1118 // Parameter must not span multiple lines
                                                          {
                                                              this.Value = (T)Convert.ChangeType(path, typeof(T));
                                                          }
                                                          else if (!string.IsNullOrWhiteSpace(uncResolvedPath))
                                                          {
                                                              LxApp.Instance.UserInteraction.ShowWarningBox(
                                                                  string.Format(ControlResource.CouldNotResolveUNCPath, uncResolvedPath));
                                                          }
                                                      },
                                                      () => typeof(T) == typeof(string));
            }
        }
    }
}
