/*
 * View model for one row of a settings dialog. It exposes a setting definition's flags and
 * default, decides whether the user selected in the dialog may edit the setting, and offers
 * commands to delete the stored value and to open a multi-user editor. Almost every decision
 * branches on SettingsDialog.SelectedUserObject, comparing its Id with the database user and with
 * the current user. The enabled state, the enum values and the count of users with their own value
 * are worked out lazily on first read and cached in fields. The typed Value, EnumValue and
 * FlagEnumValue live in the generic subclass, so this class raises their change notifications by
 * name.
 */
namespace Garnodex.Controls.EditSetting
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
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

    /// <summary>
    /// Non-generic base, so code can hold rows of any value type. It names members of
    /// EditSettingVm&lt;object&gt; only to get the property name strings for change notifications.
    /// </summary>
    public class EditSettingVm : ViewModelBase
    {
        /// <summary>
        /// Cache for EnumValues, filled on the first read for an enum setting and kept from then
        /// on.
        /// </summary>
        private Array _EnumValues;

        /// <summary>
        /// Null means not yet computed. UpdateIsEnabled fills it once, and the IsEnabled setter can
        /// override it later.
        /// </summary>
        private bool? _IsEnabled;

        /// <summary>
        /// Set only when UpdateIsEnabled finds the setting locked. DisabledInfo hides it while the
        /// row is enabled.
        /// </summary>
        private string _DisabledInfo;

        private string _OwnerToken;

        private RelayCommand _DeleteCommand;

        /// <summary>
        /// Null until the first count arrives, and it stays null while the background count is
        /// still running.
        /// </summary>
        private int? _UserWithOwnValue;

        private RelayCommand _OpenMultiEditCommand;

        /// <summary>
        /// Only stores its arguments and reads no settings here, because the enabled state and
        /// counts are worked out when bindings first ask for them.
        /// </summary>
        public EditSettingVm(ISettingsDialog settingsDialog, SettingDefinition settingDefinition, string ownerToken, string customSettingsTemplate)
        {
            this.SettingsDialog = settingsDialog;
            this.Definition = settingDefinition;
            this._OwnerToken = ownerToken;
            this.CustomSettingsTemplate = customSettingsTemplate;
        }

        [CanBeNull]
        public SettingDefinition Definition { get; }

        [CanBeNull]
        public ISettingsDialog SettingsDialog { get; }

        [CanBeNull]
        public object Name
        {
            get
            {
                return this.Definition.Name;
            }
        }

        [CanBeNull]
        public object DefVal
        {
            get
            {
                return this.Definition.DefVal;
            }
        }

        public bool Highlight
        {
            get
            {
                // True only when both the dialog and the definition exist and the dialog's
                // HighlightedSettings contain this definition's Id.
                return this.SettingsDialog != null
                       && this.Definition != null
                       && this.SettingsDialog.HighlightedSettings.Any(_ => _ == this.Definition.Id);
            }
        }

        /// <summary>
        ///     Gibt an ob es sich um eine Einstellung handelt mit der verschlüsselte Werte abbgelegt und ausgelesen werden kann
        /// </summary>
        public bool IsEncrypted
        {
            get
            {
                return this.Definition.IsEncrypted;
            }
        }

        /// <summary>
        ///     Gibt an ob es sich bei dem Wert um eine Liste handelt, also mehrere Werte in einem String enthalten sind
        /// </summary>
        public bool IsList
        {
            get
            {
                return this.Definition.IsList;
            }
        }

        /// <summary>
        ///     Gibt an ob der Wert einem Enum zugrunde liegt
        /// </summary>
        public bool IsEnum
        {
            get
            {
                return this.Definition.IsEnum;
            }
        }

        /// <summary>
        ///     Gibt an ob der Wert einem Flag-Enumeration zugrunde liegt
        /// </summary>
        public bool IsFlagEnum
        {
            get
            {
                return this.Definition.IsFlagEnum;
            }
        }

        [CanBeNull]
        public Array EnumValues
        {
            get
            {
                // For a non-enum setting nothing is cached, and every read returns null.
                if (this._EnumValues == null && this.IsEnum)
                {
                    this._EnumValues = Enum.GetValues(this.Definition.EnumType);
                }

                return this._EnumValues;
            }
        }

        [CanBeNull]
        public object EnumDefVal
        {
            get
            {
                // Non-enum settings pass the default through unchanged.
                if (!this.IsEnum)
                {
                    return this.DefVal;
                }

                // Enum.ToObject turns an integral default into a member of EnumType, so a default
                // of 2 becomes the member whose underlying value is 2.
                return Enum.ToObject(this.Definition.EnumType, this.DefVal);
            }
        }

        public bool IsEnabled
        {
            get
            {
                // Reading runs the one-time computation, after which _IsEnabled always has a
                // value.
                this.UpdateIsEnabled();
                return this._IsEnabled.Value;
            }

            set
            {
                // IsDisabled and DisabledInfo derive from the same field, so they are announced
                // too. Setting false on a row that was computed as enabled leaves DisabledInfo
                // null, because no message was ever built.
                RaiseAndSetIfChanged(ref this._IsEnabled, value);
                this.OnPropertyChanged(nameof(this.IsDisabled));
                this.OnPropertyChanged(nameof(this.DisabledInfo));
            }
        }

        /// <summary>
        /// Computes the enabled state once per row from the definition's scopes and the selected
        /// user. The database user needs the Database scope, any other user needs IndividualUser,
        /// and the current user is also allowed LocalMachine. For example, a definition with only
        /// LocalMachine is enabled for the current user but locked for the database user and for
        /// every other user.
        /// </summary>
        private void UpdateIsEnabled()
        {
            if (!this._IsEnabled.HasValue)
            {
                var enabled = false;
                if (this.SettingsDialog.SelectedUserObject.Id == GarnodexBaseConsts.DatabaseUserId)
                {
                    enabled = this.Definition.Scopes.HasFlag(SettingsScopes.Database);
                }
                else
                {
                    enabled = this.Definition.Scopes.HasFlag(SettingsScopes.IndividualUser);
                    if (this.SettingsDialog.SelectedUserObject.Id == LxApp.Instance.UsersAndRights.CurrentUser.Id)
                    {
                        enabled = this.Definition.Scopes.HasFlag(SettingsScopes.IndividualUser)
                                  || this.Definition.Scopes.HasFlag(SettingsScopes.LocalMachine);
                    }
                }

                this._IsEnabled = enabled;
                // A locked row gets an explanation made of a start text, at most one
                // scope-specific middle text and an end text. For example, a Database-only setting
                // viewed for an ordinary user gets the global text, and a definition with none of
                // the three scopes gets only the start and end texts.
                if (!enabled)
                {
                    var sb = new StringBuilder();
                    sb.Append(ControlResource.LockedSettingTextStart);
                    // LocalMachine without IndividualUser is checked first, so it takes precedence
                    // over a Database flag set at the same time.
                    if (!this.Definition.Scopes.HasFlag(SettingsScopes.IndividualUser)
                        && this.Definition.Scopes.HasFlag(SettingsScopes.LocalMachine))
                    {
                        sb.Append(ControlResource.LockedSettingOwnUser);
                    }
                    else if (this.Definition.Scopes.HasFlag(SettingsScopes.IndividualUser))
                    {
                        sb.Append(ControlResource.LockedSettingSingleUser);
                    }
                    else if (this.Definition.Scopes.HasFlag(SettingsScopes.Database))
                    {
                        sb.Append(ControlResource.LockedSettingGlobal);
                    }

                    sb.Append(ControlResource.LockedSettingTextEnd);
                    this._DisabledInfo = sb.ToString();
                }

                // Raised from inside the getter after the first computation, so bound views pick
                // up the new state together with its explanation.
                this.OnPropertyChanged(nameof(this.IsEnabled));
                this.OnPropertyChanged(nameof(this.IsDisabled));
                this.OnPropertyChanged(nameof(this.DisabledInfo));
            }
        }

        public bool IsDisabled
        {
            get
            {
                this.UpdateIsEnabled();
                return !this._IsEnabled.Value;
            }
        }

        [CanBeNull]
        public string DisabledInfo
        {
            get
            {
                // Returns null while enabled, even if an earlier computation stored a message.
                return this.IsEnabled ? null : this._DisabledInfo;
            }
        }

        [CanBeNull]
        public string OwnerToken
        {
            get
            {
                return this._OwnerToken;
            }
            set
            {
                // A different token addresses a different stored value, so Value is announced
                // again and the count of users with their own value is requested again.
                this.RaiseAndSetIfChanged(ref this._OwnerToken, value);
                this.OnPropertyChanged(nameof(EditSettingVm<object>.Value));
                this.UpdateOwserWithOwnValue();
            }
        }

        [CanBeNull]
        public string CustomSettingsTemplate { get; }

        /// <summary>
        /// Created on first read and reused afterwards. Execute re-checks CanExecute, then removes
        /// the value in the scope that matches the selected user: the Database scope for the
        /// database user, otherwise that user's own entry. It then re-announces all three value
        /// properties so the row shows whatever value now applies, refreshes the count and
        /// re-evaluates the command's own availability.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                return this._DeleteCommand = this._DeleteCommand ?? new RelayCommand(
                                                 () =>
                                                 {
                                                     if (this.DeleteCommand.CanExecute(null))
                                                     {
                                                         if (this.SettingsDialog.SelectedUserObject.Id
                                                             == GarnodexBaseConsts.DatabaseUserId)
                                                         {
                                                             LxApp.Instance.Settings.RemoveValue(
                                                                 this.Definition.Id,
                                                                 this.OwnerToken,
                                                                 SettingsScopes.Database);
                                                         }
                                                         else
                                                         {
                                                             LxApp.Instance.Settings.RemoveValue(
                                                                 this.SettingsDialog.SelectedUserObject.Id,
                                                                 this.Definition.Id,
                                                                 this.OwnerToken);
                                                         }

                                                         this.OnPropertyChanged(nameof(EditSettingVm<object>.Value));
                                                         this.OnPropertyChanged(nameof(EditSettingVm<object>.EnumValue));
                                                         this.OnPropertyChanged(nameof(EditSettingVm<object>.FlagEnumValue));
                                                         this.UpdateOwserWithOwnValue();
                                                         this.DeleteCommand.RaiseCanExecuteChanged();
                                                     }
                                                 },
                                                 () =>
                                                 {
#pragma warning disable SA1118 // Parameter must not span multiple lines
                                                     // Available only when a value exists in exactly the
                                                     // place Execute would remove it from, using the same
                                                     // branch on the selected user.
                                                     return this.SettingsDialog.SelectedUserObject.Id
                                                            != GarnodexBaseConsts.DatabaseUserId
                                                                ? LxApp.Instance.Settings.HasValue(
                                                                    this.SettingsDialog.SelectedUserObject.Id,
                                                                    this.Definition.Id,
                                                                    this.OwnerToken)
                                                                : LxApp.Instance.Settings.HasValue(
                                                                    this.Definition.Id,
                                                                    this.OwnerToken,
                                                                    SettingsScopes.Database);
#pragma warning restore SA1118 // Parameter must not span multiple lines
                                                 });
            }
        }

        /// <summary>
        /// The first read schedules a count and returns 0 until the count arrives. The later
        /// PropertyChanged makes bindings read the real number.
        /// </summary>
        public int UsersWithOwnValue
        {
            get
            {
                if (!this._UserWithOwnValue.HasValue)
                {
                    this.UpdateOwserWithOwnValue();
                }

                return this._UserWithOwnValue.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Schedules the count through InvokeOnDispatcher.InvokeAfterDelay, passing a string made
        /// from this method's name and the setting's Name. Only the database user gets a real
        /// count. For any other user the count is set to 0 without raising notifications.
        /// </summary>
        protected void UpdateOwserWithOwnValue()
        {
            InvokeOnDispatcher.InvokeAfterDelay(
                nameof(this.UpdateOwserWithOwnValue) + this.Name,
                250,
                async () =>
                {
                    if (this.SettingsDialog.SelectedUserObject.Id != GarnodexBaseConsts.DatabaseUserId)
                    {
                        this._UserWithOwnValue = 0;
                        return;
                    }

                    // The dialog query runs on a worker thread through Task.Run while holding a
                    // lock on the dialog object, so rows that share one dialog run their counts
                    // one at a time.
                    var cnt = await Task.Run(
                                  () =>
                                  {
                                      lock (this.SettingsDialog)
                                      {
                                          return this.SettingsDialog.UserWithOwnValue(this.Definition.Id);
                                      }
                                  });
                    // After the count is stored, the multi-edit command is re-evaluated, since its
                    // availability depends on this number.
                    this._UserWithOwnValue = cnt;
                    this.OpenMultiEditCommand.RaiseCanExecuteChanged();
                    this.OnPropertyChanged(nameof(this.UsersWithOwnValue));
                });
        }

        /// <summary>
        /// Created once. It is enabled only while the cached count is above zero, and a null count
        /// compares as false. Execute opens the multi-edit dialog with this row's definition,
        /// dialog and owner token. Once ShowDialog returns, it re-announces the value properties,
        /// refreshes the count and re-checks the delete command, because values may have changed
        /// inside the dialog.
        /// </summary>
        public RelayCommand OpenMultiEditCommand
        {
            get
            {
                return this._OpenMultiEditCommand = this._OpenMultiEditCommand ?? new RelayCommand(
                                                        () =>
                                                        {
                                                            var dlg = StandardDialogVm.CreateDialog<MultiEditSettingView, MultiEditSettingViewVm>();
                                                            dlg.TypePageVm.Definition = this.Definition;
                                                            dlg.TypePageVm.Dialog = this.SettingsDialog;
                                                            dlg.TypePageVm.Token = this.OwnerToken;
                                                            dlg.ShowDialog();
                                                            this.OnPropertyChanged(nameof(EditSettingVm<object>.Value));
                                                            this.OnPropertyChanged(nameof(EditSettingVm<object>.EnumValue));
                                                            this.OnPropertyChanged(nameof(EditSettingVm<object>.FlagEnumValue));
                                                            this.UpdateOwserWithOwnValue();
                                                            this.DeleteCommand.RaiseCanExecuteChanged();
                                                        },
                                                        () => this._UserWithOwnValue > 0);
            }
        }
    }
}
