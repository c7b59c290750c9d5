/*
 * Backs the license settings page: it lists the license codes and, for the selected code, its
 * assigned users. Codes are loaded only in domain edit mode and wrapped as LicenseEntry objects.
 * The collection view's current item is the active license, and changing it reloads the user list
 * from that code's user ids. Edits, additions and deletions of codes or users all end in
 * UpdateSetting, which writes the codes and raises notifications for both license setting ids. The
 * online check runs on a background task and reports back through the dispatcher.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Base.GUI.Resources;
using Garnodex.Base.Settings;
using Garnodex.Base.Users;
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Threading.Tasks;

namespace Garnodex.Base.GUI.LicenseSettings
{
    public class LicenseSettingsPageVm : SettingsPageViewModelBase
    {
        public LicenseSettingsPageVm()
        {
        }

        /// <summary>
        /// Outside domain mode nothing is loaded, and ShowControls false shows the global-only info
        /// instead. The list is cleared only after the load completes. Moving to the first entry
        /// fires CurrentChanged, which also loads that license's users.
        /// </summary>
        protected async override void UpdateData()
        {
            var show = EditMode == SettingsEditMode.Domain;
            if (show)
            {
                await LxApp.Instance.Licensing.LoadLicenseCodesAsync();
                Licenses.Clear();
                foreach (var licenseCode in LxApp.Instance.Licensing.LicenseCodes)
                {
                    Licenses.Add(new LicenseEntry(this, licenseCode));
                }
                if (Licenses.Count > 0)
                {
                    LicensesView.MoveCurrentToFirst();
                }
            }
            ShowControls = show;
        }

        /// <summary>
        /// ShowGlobalOnlyInfo is derived from this value, so both properties are raised together.
        /// </summary>
        public bool ShowControls
        {
            get
            {
                return _ShowControls;
            }
            set
            {
                _ShowControls = value;
                OnPropertyChanged(nameof(ShowControls));
                OnPropertyChanged(nameof(ShowGlobalOnlyInfo));
            }
        }

        public bool ShowGlobalOnlyInfo
        {
            get { return !ShowControls; }
        }

        public bool IsLicenseSelected
        {
            get { return ActiveLicense != null; }
        }

        public ObservableCollection<LicenseEntry> Licenses
        {
            get { return _Licenses ?? (_Licenses = InvokeOnDispatcher.Invoke(() => new ObservableCollection<LicenseEntry>())); }
        }

        /// <summary>
        /// Created once on the dispatcher. Its CurrentChanged handler is the single place that
        /// refreshes everything that depends on the active license, including the user list and all
        /// command states.
        /// </summary>
        protected ICollectionView LicensesView => _LicensesView ?? (_LicensesView
            = InvokeOnDispatcher.Invoke(() =>
            {
                var view = CollectionViewSource.GetDefaultView(Licenses);
                view.CurrentChanged += (o, e) =>
                {
                    OnPropertyChanged(nameof(ActiveLicense));
                    OnPropertyChanged(nameof(LicenseInfo));
                    OnPropertyChanged(nameof(IsLicenseSelected));
                    DeleteLicenseCommand.RaiseCanExecuteChanged();
                    AddLicenseCommand.RaiseCanExecuteChanged();
                    LoadUsers();
                    AddUserCommand.RaiseCanExecuteChanged();
                    DeleteUserCommand.RaiseCanExecuteChanged();
                };
                return view;
            }));

        /// <summary>
        /// The active license is whatever the view's current item is. Setting it moves the current
        /// item, which triggers the refresh handler above.
        /// </summary>
        public LicenseEntry ActiveLicense
        {
            get
            {
                return LicensesView != null ? LicensesView.CurrentItem as LicenseEntry : null;
            }
            set
            {
                if (LicensesView != null)
                {
                    LicensesView.MoveCurrentTo(value);
                }
            }
        }

        public string LicenseInfo
        {
            get { return ActiveLicense != null ? ActiveLicense.LicenseInfo : null; }
        }

        /// <summary>
        /// Any serial or code edit in an entry persists all codes and refreshes the info text.
        /// </summary>
        internal void LicenseChanged(LicenseEntry licenseEntry)
        {
            UpdateSetting();
        }

        /// <summary>
        /// The command re-checks CanExecute because Execute can also be invoked directly. After
        /// removal the first remaining entry is selected, if one exists, and the change is
        /// persisted.
        /// </summary>
        public RelayCommand DeleteLicenseCommand => _DeleteLicenseCommand
            ?? (_DeleteLicenseCommand = new RelayCommand(() =>
            {
                if (_DeleteLicenseCommand.CanExecute(null))
                {
                    LxApp.Instance.Licensing.RemoveLicenseCode(ActiveLicense.LicenseCode);
                    Licenses.Remove(ActiveLicense);
                    if (!LicensesView.IsEmpty)
                    {
                        LicensesView.MoveCurrentToFirst();
                    }
                    UpdateSetting();
                }
            }, () => ActiveLicense != null));

        /// <summary>
        /// Asks Licensing for a new code, wraps it, selects it and persists it, so the new entry is
        /// immediately editable.
        /// </summary>
        public RelayCommand AddLicenseCommand => _AddLicenseCommand
            ?? (_AddLicenseCommand = new RelayCommand(() =>
            {
                if (_AddLicenseCommand.CanExecute(null))
                {
                    var le = new LicenseEntry(this, LxApp.Instance.Licensing.AddLicenseCode());
                    Licenses.Add(le);
                    LicensesView.MoveCurrentTo(le);
                    UpdateSetting();
                }
            }, () => true));

        /// <summary>
        /// Codes are written before the setting-changed notifications go out, so listeners read the
        /// stored state. User commands are refreshed because validity and the user cap may have
        /// changed.
        /// </summary>
        private void UpdateSetting()
        {
            LxApp.Instance.Licensing.WriteLicenseCodes();
            NotifySettingChanged(GarnodexBaseConsts.LicenseCodesSettingId, null);
            NotifySettingChanged(GarnodexBaseConsts.LicenseUsersSettingId, null);
            AddUserCommand.RaiseCanExecuteChanged();
            DeleteUserCommand.RaiseCanExecuteChanged();
            OnPropertyChanged(nameof(LicenseInfo));
        }

        /// <summary>
        /// The flag mutes the Users change handler while the list is rebuilt. Without it, reloading
        /// would write the same ids back into the code and persist again. An invalid or missing
        /// license leaves the list empty.
        /// </summary>
        private void LoadUsers()
        {
            _InitializingUsers = true;

            Users.Clear();
            if (ActiveLicense != null && ActiveLicense.IsValid)
            {
                foreach (var userId in ActiveLicense.LicenseCode.Users)
                {
                    var user = LxApp.Instance.ObjectAccess.GetObject<User>(userId);
                    Users.Add(user);
                }
            }

            _InitializingUsers = false;
        }

        public IList<Guid> SettingsUserList
        {
            get
            {
                if (_SettingsUserList == null)
                {
                    _SettingsUserList = new List<Guid>();
                }
                return _SettingsUserList;
            }
        }

        /// <summary>
        /// After initialization, every user added to or removed from this collection is mirrored as
        /// an id in the active code's Users, and then persisted.
        /// </summary>
        public ObservableCollection<User> Users
        {
            get
            {
                if (_Users == null)
                {
                    _Users = new ObservableCollection<User>();
                    _Users.CollectionChanged += (o, e) =>
                    {
                        if (_InitializingUsers) return;
                        if (e.NewItems != null)
                        {
                            foreach (var item in e.NewItems)
                            {
                                var user = item as User;
                                ActiveLicense.LicenseCode.Users.Add(user.Id);
                            }
                        }
                        if (e.OldItems != null)
                        {
                            foreach (var item in e.OldItems)
                            {
                                var user = item as User;
                                ActiveLicense.LicenseCode.Users.Remove(user.Id);
                            }
                        }
                        UpdateSetting();
                    };
                }
                return _Users;
            }
        }

        /// <summary>
        /// When the selected user changes, ActiveUser and both user commands are refreshed.
        /// </summary>
        public ICollectionView UsersView
        {
            get
            {
                if (_UsersView == null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        _UsersView = CollectionViewSource.GetDefaultView(Users);
                        if (_UsersView != null)
                        {
                            _UsersView.CurrentChanged += (o, e) =>
                            {
                                OnPropertyChanged(nameof(ActiveUser));
                                AddUserCommand.RaiseCanExecuteChanged();
                                DeleteUserCommand.RaiseCanExecuteChanged();
                            };
                        }
                    });
                }
                return _UsersView;
            }
        }

        public User ActiveUser
        {
            get
            {
                return UsersView != null ? UsersView.CurrentItem as User : null;
            }
            set
            {
                if (UsersView != null)
                {
                    UsersView.MoveCurrentTo(value);
                }
            }
        }

        /// <summary>
        /// Adds the chosen users that are not yet listed, skipping any beyond MaxUsers. For
        /// example, with MaxUsers 3, two listed and two new choices, the first is added and the
        /// second skipped. Each Users.Add goes through the change handler, which stores the id and
        /// persists it.
        /// </summary>
        public RelayCommand AddUserCommand => _AddUserCommand ?? (_AddUserCommand = new RelayCommand(() =>
        {
            if (_AddUserCommand.CanExecute(null))
            {
                var userDialog = new ChooseUserDialogPage();
                var vm = new ChooseUserDialogPageVm();
                var dlg = new StandardDialogVm(userDialog, vm);
                if (dlg.ShowDialog() == true)
                {
                    foreach (var user in vm.SelectedUsers)
                    {
                        if (!Users.Contains(user))
                        {
                            if (ActiveLicense.LicenseCode.MaxUsers.HasValue)
                            {
                                if (Users.Count >= ActiveLicense.LicenseCode.MaxUsers.Value)
                                {
                                    continue;
                                }
                            }
                            Users.Add(user);
                        }
                    }
                }
            }
        }, () => ActiveLicense != null && ActiveLicense.IsValid 
        && (!ActiveLicense.LicenseCode.MaxUsers.HasValue || Users.Count < ActiveLicense.LicenseCode.MaxUsers.Value)));

        /// <summary>
        /// Removes the id from the code directly rather than from Users, persists, then rebuilds
        /// Users from the code so the list matches what was stored.
        /// </summary>
        public RelayCommand DeleteUserCommand => _DeleteUserCommand ?? (_DeleteUserCommand = new RelayCommand(() =>
        {
            if (_DeleteUserCommand.CanExecute(null))
            {
                ActiveLicense.LicenseCode.Users.Remove(ActiveUser.Id);
                UpdateSetting();
                LoadUsers();
            }
        }, () => ActiveLicense != null && ActiveUser != null));

        public RelayCommand CheckLicensesCommand => _CheckLicensesCommand ?? (_CheckLicensesCommand = new RelayCommand(() =>
        {
            Task.Factory.StartNew(async () =>
            {
                // The active license is captured once, so the check uses the license that was
                // selected when the task started.
                var lc = ActiveLicense;
                var lics = LxApp.Instance.Licensing;

                var result = await lics.CheckOnlineLicensesAsync(lc.LicenseCode);
                // On success, one line is built per license definition that has module info. A
                // comparison with a null limit is false, so it falls through to the next case. For
                // example, MaxConcurrent 5 and CurrentConcurrent 2 give "Name: Gleichzeitig 2/5",
                // and a null current count shows as 0.
                if (result.Item1 == CheckLicenseResult.Success)
                {
                    var sb = new StringBuilder();
                    foreach (var def in lics.GetLicenseDefinitions())
                    {
                        var mod = lics.GetModuleInfo(def);
                        if (mod != null)
                        {
                            sb.AppendLine();
                            sb.AppendFormat("{0}: ", def.Name);
                            if (mod.MaxConcurrent > 0)
                            {
                                sb.AppendFormat("Gleichzeitig {0}/{1}", mod.CurrentConcurrent.GetValueOrDefault(), mod.MaxConcurrent.GetValueOrDefault());
                            }
                            else if (mod.MaxUses > 0)
                            {
                                sb.AppendFormat("Kontigent {0}/{1}", mod.CurrentUses.GetValueOrDefault(), mod.MaxUses.GetValueOrDefault());
                            }
                            else
                            {
                                sb.Append("uneigeschränkt");
                            }
                        }
                    }
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        var r = LxApp.Instance.UserInteraction.ShowMessageBox(
                            string.Format(BaseGUIRes.LicenseCheckMessageP1, sb.ToString()), BaseGUIRes.LicenseSuccessCaption, MessageBoxButton.OK, LxMessageBoxImage.Information);
                    });
                }
                else
                {
                    InvokeOnDispatcher.Invoke(() => {
                        // On failure, the warning shows the described result followed by the
                        // accompanying text from Item2.
                        LxApp.Instance.UserInteraction.ShowWarningBox(DescriptionFetcher.FetchEnum(result) + "\r\n" + result.Item2);
                    });
                }
            }).ContinueWith(t =>
            {
                // The continuation unwraps the first inner exception of the AggregateException, so
                // the error box shows the underlying error rather than the wrapper.
                Exception e = t.Exception;
                if (e != null && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                if (e != null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(e, "Fehler bei CheckOnlineLicensesAsync");
                    });
                }
            });
        }));

        private bool _ShowControls;

        private ObservableCollection<LicenseEntry> _Licenses;
        private ICollectionView _LicensesView;
        private RelayCommand _DeleteLicenseCommand;
        private RelayCommand _AddLicenseCommand;
        private IList<Guid> _SettingsUserList;
        private bool _InitializingUsers;
        private ObservableCollection<User> _Users;
        private ICollectionView _UsersView;
        private RelayCommand _AddUserCommand;
        private RelayCommand _DeleteUserCommand;

        private RelayCommand _CheckLicensesCommand;
    }
}
