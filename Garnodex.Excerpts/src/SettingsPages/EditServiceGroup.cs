/*
 * Backs the per-group service choice on the excerpts settings page, with AvailableService as an
 * immutable id/name pair used for list entries. Each EditServiceGroup lists a "no service" entry
 * followed by the page's services for its group. It reads and writes the chosen id through
 * ExcerptsSettingsPageVm, using the group id as the key. Each change sets a flag that makes
 * UsersWithOwnValue recount, in the background, how many users store their own value. That count
 * decides whether the multi-edit command is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Garnodex.Base;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.Resources;
using Xceed.Wpf.Toolkit;
using Garnodex.Base.Settings;

namespace Garnodex.Excerpts.SettingsPages
{
    public class AvailableService : IIdAndName
    {
        public AvailableService(Guid id, String name)
        {
            _Id = id;
            _Name = name;
        }
        Guid _Id;
        String _Name;

        public Guid Id => _Id;

        public string Name => _Name;

        /// <summary>
        /// Display text in lists and combo boxes.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    public class EditServiceGroup : ViewModelBase
    {
        ExcerptsSettingsPageVm _PageViewModel;
        ExcerptServiceGroupInfo _Group;
        List<AvailableService> _AvailableServices;
        public EditServiceGroup(ExcerptsSettingsPageVm pageViewModel, ExcerptServiceGroupInfo group)
        {
            _PageViewModel = pageViewModel;
            _Group = group;
            _AvailableServices = new List<AvailableService>();
            // Index 0 is always the Guid.Empty "no service" entry. ChosenService falls back to it,
            // and choosing it deletes the value.
            AvailableServices.Add(new AvailableService(Guid.Empty, ExcerptsRes.NoServiceChosen));
            foreach (var item in PageViewModel.Services.Where(s=>s.GroupId.Equals(Group.Id)))
            {
                AvailableServices.Add(new AvailableService(item.Id, item.Name));
            }
        }
        Garnodex.Infrastructure.Interfaces.SettingsScopes _ValueSource;

        public ExcerptsSettingsPageVm PageViewModel => _PageViewModel;
        public ExcerptServiceGroupInfo Group => _Group;

        public List<AvailableService> AvailableServices => _AvailableServices;

        public AvailableService ChosenService
        {
            get
            {
                // Reading also sets ValueSource to the scope the value came from, which raises
                // PropertyChanged and schedules a recount. An id not in the list, such as a
                // service of another group, shows as the "no service" entry.
                var id = PageViewModel.GetValue(Group.Id, out var scope);
                var service = AvailableServices.FirstOrDefault(s => s.Id == id);
                if (service == null) service = AvailableServices[0];
                ValueSource = scope;
                return service;
            }
            set
            {
                // Null or the Empty entry deletes the value instead of storing Guid.Empty.
                if (value == null || value.Id == Guid.Empty) PageViewModel.DeleteValue(Group.Id);
                else PageViewModel.SetValue(Group.Id, value.Id);
                ValueSource = PageViewModel.CurrentSettingsScopes;
                _UpdateUsetWithOwnValue = true;
                OnPropertyChanged(nameof(ChosenService));
                OnPropertyChanged(nameof(UsersWithOwnValue));
            }
        }

        public Garnodex.Infrastructure.Interfaces.SettingsScopes ValueSource
        {
            get { return _ValueSource; }
            set { _ValueSource = value; _UpdateUsetWithOwnValue = true; OnPropertyChanged(nameof(ValueSource)); }
        }
        RelayCommand _DeleteCommand;
        public RelayCommand DeleteCommand => _DeleteCommand ?? (_DeleteCommand = new RelayCommand(() => { 
            PageViewModel.DeleteValue(Group.Id);
            _UpdateUsetWithOwnValue = true;
            OnPropertyChanged(nameof(ChosenService));
            OnPropertyChanged(nameof(UsersWithOwnValue));
        }));

        int _UserWithOwnValue = 0;
        protected bool _UpdateUsetWithOwnValue;
        /// <summary>
        /// Text shown for the number of users with their own value. It is counted only when the
        /// dialog's selected user is the database user; any other user shows "0". When a recount is
        /// due, the getter starts a background task and returns the placeholder "Lade". The task
        /// stores the count, clears the flag and raises PropertyChanged on the dispatcher, so the
        /// next read returns the number.
        /// </summary>
        public string UsersWithOwnValue
        {
            get
            {
                if (PageViewModel.Dialog.SelectedUserObject.Id == GarnodexBaseConsts.DatabaseUserId)
                {
                    if (_UpdateUsetWithOwnValue)
                    {
                        System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            // The value is looked up under the excerpt provider definition, with
                            // the group id in "N" format (32 hex digits without hyphens) as the
                            // key.
                            _UserWithOwnValue = PageViewModel.Dialog.UserWithOwnValue(this.Definition.Id, Group.Id.ToString("N"));
                            _UpdateUsetWithOwnValue = false;
                            InvokeOnDispatcher.Invoke(() =>
                            {
                                OnPropertyChanged(nameof(UsersWithOwnValue));
                            });

                        });
                        return "Lade";
                    }
                    return _UserWithOwnValue.ToString();
                }
                return "0";
            }
        }

        Infrastructure.SettingDefinition _Definition;

        internal Infrastructure.SettingDefinition Definition
        {
            get
            {
                if (_Definition==null) { _Definition = LxApp.Instance.Settings.GetSettingDefinition(Constants.ExcerptProviderSettingId); }
                return _Definition;
            }
        }

        RelayCommand _OpenMultiEditCommand;
        /// <summary>
        /// Enabled only when UsersWithOwnValue parses to a number above zero. It is therefore
        /// disabled while "Lade" is shown and for users other than the database user. After
        /// OpenMultiEditDialog returns, the command refreshes the bound properties and forces a
        /// recount.
        /// </summary>
        public RelayCommand OpenMultiEditCommand => _OpenMultiEditCommand ?? (_OpenMultiEditCommand = new RelayCommand(() => { PageViewModel.OpenMultiEditDialog(this);
            _UpdateUsetWithOwnValue = true;
            DeleteCommand.RaiseCanExecuteChanged();
            OnPropertyChanged(nameof(ChosenService));
            OnPropertyChanged(nameof(UsersWithOwnValue));
        }, () => int.TryParse( UsersWithOwnValue,out int i) ? i > 0 : false));
    }
}
