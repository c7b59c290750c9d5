/*
 * Builds the general settings page from registered setting definitions, wrapping each in an editor
 * view model of the matching value type, and offers a command that clears stored message-box
 * answers.
 */
using Garnodex.Base;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Garnodex.Settings
{
    public class GeneralSettingsPageVm : SettingsPageViewModelBase
    {
        #region Fields
        private ObservableCollection<EditSettingVm> _Settings;
        #endregion Fields

        #region Methods

        protected override void UpdateData()
        {
            var generalSettings = LxApp.Instance.Settings.GetSettingDefinitions().Where(a => a.GroupId == GarnodexBaseConsts.GeneralSettingsGroupId);

            // Non-admins see only definitions scoped to the user or the software; every other
            // general definition is hidden from them.
            if (!LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin)
            {
                generalSettings = generalSettings.Where(d => d.Scopes.HasFlag(SettingsScopes.User) || d.Scopes.HasFlag(SettingsScopes.Software));
            }

            var genericType = typeof(EditSettingVm<>);
            foreach (var settingDef in generalSettings)
            {
                // Stored message-box answers are left out of the editor list; they are only
                // cleared through ResetMessageBoxesCommand.
                if (settingDef.Id != GarnodexBaseConsts.SaveMessageBoxResultSettingsID)
                {
                    // Builds EditSettingVm<T> with T taken from the definition's ValType, so a
                    // bool definition yields EditSettingVm<bool>; that type needs a constructor
                    // taking the dialog and the definition.
                    EditSettingVm esVm = Activator.CreateInstance(genericType.MakeGenericType(settingDef.ValType), Dialog, settingDef) as EditSettingVm;
                    this.Settings.Add(esVm);
                }
            }
        }

        #endregion Methods

        #region public

        public ObservableCollection<EditSettingVm> Settings
        {
            get
            {
                if (_Settings == null)
                {
                    _Settings = new ObservableCollection<EditSettingVm>();
                }
                return _Settings;
            }
        }

        public RelayCommand ResetMessageBoxesCommand
        {
            get
            {
                if (_ResetMessageBoxesCommand == null)
                {
                    // Removes the stored answers for that setting id and is always executable.
                    _ResetMessageBoxesCommand = new RelayCommand(() => LxApp.Instance.Settings.RemoveValue(GarnodexBaseConsts.SaveMessageBoxResultSettingsID, true), () => true);
                }
                return _ResetMessageBoxesCommand;
            }
        }

        #endregion public

        private RelayCommand _ResetMessageBoxesCommand;
    }
}
