/*
 * Backs the Selvaria settings page. Once a dialog is available, it builds editors for the
 * username, password and test-server settings on first access. It also exposes a command that
 * tests the login. Edits to the username or password value re-query whether that command may run,
 * and UpdateData refreshes every bound property together. The login test runs the login action
 * registered for the Selvaria provider id and reports the outcome in a message or warning box.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.Selvaria.Resources;


namespace Garnodex.Services.UVSt.Selvaria.Settings
{
    public class SelvariaSettingsPageVm : SettingsPageViewModelBase
    {

        /// <summary>
        /// Created on first access of UsernameSetting, and only once Dialog is set; until then it
        /// stays null.
        /// </summary>
        private EditSettingVm<string> _UsernameSetting;

        private EditSettingVm<string> _PasswordSetting;

        private EditSettingVm<bool> _TestserverSetting;

        private RelayCommand _LoginTestCommand;

        /// <summary>
        /// Ctor
        /// </summary>
        public SelvariaSettingsPageVm()
        {
        }

        /// <summary>
        /// Raises change notifications for all bound properties and re-evaluates the login command,
        /// so the view picks up a newly set dialog or scope. Reading LoginTestCommand here also
        /// creates the command if it does not exist yet.
        /// </summary>
        protected override void UpdateData()
        {
            OnPropertyChanged(nameof(UsernameSetting));
            OnPropertyChanged(nameof(PasswordSetting));
            OnPropertyChanged(nameof(TestserverSetting));
            OnPropertyChanged(nameof(IsLoginTestVisible));
            LoginTestCommand.RaiseCanExecuteChanged();
        }        

        /// <summary>
        /// Selvaria username setting
        /// </summary>
        public EditSettingVm<string> UsernameSetting
        {
            get
            {
                // Dialog is required by the editor constructor, so before it is assigned the
                // getter returns null and a later access builds the editor.
                if (_UsernameSetting == null && Dialog != null)
                {
                    _UsernameSetting = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(SelvariaModule.SelvariaUserNameSettingId));

                    // The command's can-execute test reads Value, so each username change must
                    // re-query it, or the button would keep its old enabled state.
                    _UsernameSetting.PropertyChanged += (o, e) =>
                    {
                        if (e.PropertyName == nameof(_UsernameSetting.Value))
                            LoginTestCommand.RaiseCanExecuteChanged();
                    };
                }
                return _UsernameSetting;
            }
        }

        /// <summary>
        /// Selvaria password setting
        /// </summary>
        public EditSettingVm<string> PasswordSetting
        {
            get
            {
                if (_PasswordSetting == null && Dialog != null)
                {
                    // Built the same way as the username editor; it needs Dialog and the password
                    // setting definition cast to a string setting.
                    _PasswordSetting = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(SelvariaModule.SelvariaPasswordSettingId));

                    // The password value also takes part in the can-execute test, so its changes
                    // re-query the command too.
                    _PasswordSetting.PropertyChanged += (o, e) =>
                    {
                        if (e.PropertyName == nameof(_PasswordSetting.Value))
                            LoginTestCommand.RaiseCanExecuteChanged();
                    };
                }
                return _PasswordSetting;
            }
        }

        /// <summary>
        /// Gets the testserver switch setting
        /// </summary>
        public EditSettingVm<bool> TestserverSetting
        {
            get
            {
                // No change handler is attached here, because the test-server flag does not affect
                // whether the login test may run.
                if (_TestserverSetting == null && Dialog != null)
                    _TestserverSetting = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(SelvariaModule.SelvariaTestserverSettingId));
                return _TestserverSetting;
            }
        }

        /// <summary>
        /// Determines, wether to show login test
        /// </summary>
        public bool IsLoginTestVisible => !IsWizardMode;

        /// <summary>
        /// Command for testing the login
        /// </summary>
        public RelayCommand LoginTestCommand
        {
            get
            {
                if (_LoginTestCommand == null)
                    _LoginTestCommand = new RelayCommand(() =>
                    {
                        // Without a registered provider or login action, the command does nothing
                        // and shows no message.
                        var Info = ExcerptServiceRegistry.Instance.GetProviderInfo(SelvariaModule.SelvariaServiceProviderId);
                        if (Info?.LoginAction != null)
                        {
                            ExcerptServiceLoginParams LoginParams = new ExcerptServiceLoginParams();
                            // Application scope is always added to the page's current scopes, so a
                            // value stored at application level can still serve the login test.
                            LoginParams.Scope = CurrentSettingsScopes | SettingsScopes.Application;
                            LoginParams.UserId = UserId;
                            Info.LoginAction.Invoke(LoginParams);

                            // The outcome is written back into LoginParams by the login action,
                            // which is why it is read only after Invoke returns.
                            if (LoginParams.LoginOk)
                                LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ExcerptsRes.ProviderLoginSuccessP1, Info.Name), ExcerptsRes.ProviderLoginSuccessCaption);
                            else
                                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(ExcerptsRes.ProviderLoginFailedP1, LoginParams.Message));
                        }

                    }, () => (!string.IsNullOrEmpty(UsernameSetting?.Value) && !string.IsNullOrEmpty(PasswordSetting?.Value)));
                // The command can run only when both username and password are non-empty; a null
                // editor counts as empty through the null-conditional access.
                return _LoginTestCommand;
            }
        }

    }
}
