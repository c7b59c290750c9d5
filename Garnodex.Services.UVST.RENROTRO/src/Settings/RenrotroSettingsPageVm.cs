/*
 * Shows the RENROTRO connection settings as editor view models on a settings page, and offers a
 * command that tests a login with the values being edited. Each editor is created on its first
 * read once Dialog is set, from the setting definition registered under a RENROTRO module id, and
 * is then cached in its field. UpdateData re-raises every bound property so that views pick up
 * editors that were still null when first read. The login test is enabled only while both the user
 * name and the password editors hold non-empty values. Those two editors re-query that state
 * whenever their Value changes.
 */
using System.Windows;

using Garnodex.Base;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO;
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;

namespace Garnodex.Services.UVSt.RENROTRO.Settings
{
  /// <summary>
  /// Dialog, IsWizardMode, CurrentSettingsScopes and UserId used below come from
  /// SettingsPageViewModelBase, and every editor getter depends on Dialog being non-null.
  /// </summary>
  public class RenrotroSettingsPageVm : SettingsPageViewModelBase
  {

    /// <summary>
    /// Each cached editor stays null until its getter runs with Dialog set. It is never replaced
    /// afterwards, so it keeps the Dialog it was built with.
    /// </summary>
    private EditSettingVm<string> _UsernameSetting;

    private EditSettingVm<string> _PasswordSetting;

    private EditSettingVm<bool> _IsStateCheckEnabledSetting;

    private EditSettingVm<int> _StateCheckInterval;

    private EditSettingVm<bool> _TestserverSetting;

    /// <summary>
    /// Created on the first read of LoginTestCommand, whether or not Dialog is set yet.
    /// </summary>
    private RelayCommand _LoginTestCommand;

      /// <summary>
      /// Does no setup of its own, because the editors and the command are all built lazily by
      /// their getters.
      /// </summary>
      public RenrotroSettingsPageVm()
      {
      }

    /// <summary>
    /// Editors are built lazily from Dialog, so this re-raises every property once Dialog may have
    /// become available.
    /// </summary>
    protected override void UpdateData()
    {
      OnPropertyChanged(nameof(UsernameSetting));
      OnPropertyChanged(nameof(PasswordSetting));
      OnPropertyChanged(nameof(TestserverSetting));
      OnPropertyChanged(nameof(IsLoginTestVisible));
      OnPropertyChanged(nameof(StateCheckInterval));
      OnPropertyChanged(nameof(IsStateCheckEnabledSetting));

      // Reading LoginTestCommand here also creates the command if it does not exist yet. Raising
      // CanExecuteChanged re-runs its predicate, which returns false while either credential
      // editor is still null.
      LoginTestCommand.RaiseCanExecuteChanged();
    }

    public EditSettingVm<string> UsernameSetting
    {
      get
      {
        // Returns null until Dialog is set. Bindings pick the editor up after UpdateData raises
        // the change.
        if (_UsernameSetting == null && Dialog != null)
        {
          // The cast through object is needed because the definition is not statically typed as
          // SettingDefinition<string>.
          var def = (SettingDefinition<string>)(object)LxApp.Instance.Settings.GetSettingDefinition(RENROTROModule.RenrotroUserNameSettingId);
          _UsernameSetting = new EditSettingVm<string>(Dialog, def);

          // Attached only once, because the editor is created only once. Changes to any editor
          // property other than Value are ignored.
          _UsernameSetting.PropertyChanged += (o, e) =>
                                              {
                                                // Editing the user name re-evaluates whether the
                                                // login test may run.
                                                if (e.PropertyName == nameof(_UsernameSetting.Value))
                                                  LoginTestCommand.RaiseCanExecuteChanged();
                                              };
        }
        return _UsernameSetting;
      }
    }

    public EditSettingVm<string> PasswordSetting
    {
      get
      {
        if (_PasswordSetting == null && Dialog != null)
        {
          var def = (SettingDefinition<string>)(object)LxApp.Instance.Settings.GetSettingDefinition(RENROTROModule.RenrotroPasswordSettingId);
          _PasswordSetting = new EditSettingVm<string>(Dialog, def);
          // Same wiring as the user name editor, so editing either credential updates the enabled
          // state of the login test button.
          _PasswordSetting.PropertyChanged += (o, e) =>
                                              {
                                                // Editing the password re-evaluates whether the
                                                // login test may run.
                                                if (e.PropertyName == nameof(_PasswordSetting.Value))
                                                  LoginTestCommand.RaiseCanExecuteChanged();
                                              };
        }
        return _PasswordSetting;
      }
    }

    public EditSettingVm<bool> IsStateCheckEnabledSetting
    {
      get
      {
        if (_IsStateCheckEnabledSetting == null && Dialog != null)
        {
          var def = (SettingDefinition<bool>)(object)LxApp.Instance.Settings.GetSettingDefinition(RENROTROModule.ZENSATROStateCheckEnabledSettingsId);
          // Unlike the credential editors, this one and the two below attach no handler, so their
          // edits never affect the login test command.
          _IsStateCheckEnabledSetting = new EditSettingVm<bool>(Dialog, def);
        }
        return _IsStateCheckEnabledSetting;
      }
    }

    public EditSettingVm<int> StateCheckInterval
    {
      get
      {
        if (_StateCheckInterval == null && Dialog != null)
        {
          // This is the minute value the background task multiplies into its timer period.
          var def = (SettingDefinition<int>)(object)LxApp.Instance.Settings.GetSettingDefinition(RENROTROModule.ZENSATROStateCheckIntervalSettingsId);
          _StateCheckInterval = new EditSettingVm<int>(Dialog, def);
        }
        return _StateCheckInterval;
      }
    }

    public EditSettingVm<bool> TestserverSetting
    {
      get
      {
        if (_TestserverSetting == null && Dialog != null)
        {
          var def = (SettingDefinition<bool>)(object)LxApp.Instance.Settings.GetSettingDefinition(RENROTROModule.RenrotroTestserverSettingId);
          _TestserverSetting = new EditSettingVm<bool>(Dialog, def);
        }
        return _TestserverSetting;
      }
    }

    /// <summary>
    /// UpdateData re-raises this property because its value is read fresh from IsWizardMode on
    /// every get, and nothing else here signals a change.
    /// </summary>
    public bool IsLoginTestVisible
    {
      // The login test is hidden during the setup wizard.
      get { return !IsWizardMode; }
    }

    /// <summary>
    /// The can-execute predicate treats a null editor as empty. For example, with the user name
    /// "abc" and an empty password it returns false, and the command stays disabled.
    /// </summary>
    public RelayCommand LoginTestCommand
    {
      get
      {
        if (_LoginTestCommand == null)
        {
          _LoginTestCommand = new RelayCommand(() =>
                                               {
                                                 // If no provider is registered under this id, or the
                                                 // provider has no LoginAction, the command ends
                                                 // without showing any message.
                                                 var providerInfo = ExcerptServiceRegistry.Instance.GetProviderInfo(RENROTROModule.RenrotroServiceProviderId);

                                                 if (providerInfo != null)
                                                 {
                                                   if (providerInfo.LoginAction != null)
                                                   {
                                                     // The Temp scope lets the login use the values being
                                                     // edited, before they are saved.
                                                     var loginParams = new ExcerptServiceLoginParams()
                                                     {
                                                       Scope = CurrentSettingsScopes | SettingsScopes.Temp,
                                                       UserId = UserId,
                                                     };
                                                     // LoginAction runs synchronously and reports its
                                                     // result through LoginOk and Message on the same
                                                     // params object.
                                                     providerInfo.LoginAction(loginParams);
                                                     // On success, the message text is formatted with
                                                     // providerInfo.Name, so it shows the name of the
                                                     // provider that was actually found.
                                                     if (loginParams.LoginOk)
                                                     {
                                                       LxApp.Instance.UserInteraction.ShowMessageBox(
                                                         string.Format(ExcerptsRes.ProviderLoginSuccessP1, providerInfo.Name), ExcerptsRes.ProviderLoginSuccessCaption);
                                                     }
                                                     else
                                                     {
                                                       // On failure, the warning shows whatever Message the
                                                       // login action left in loginParams. That message may
                                                       // be empty if the action set none.
                                                       LxApp.Instance.UserInteraction.ShowWarningBox(
                                                         string.Format(ExcerptsRes.ProviderLoginFailedP1, loginParams.Message));
                                                     }
                                                   }
                                                 }
                                               },
                                               () => !string.IsNullOrEmpty(UsernameSetting?.Value) && !string.IsNullOrEmpty(PasswordSetting?.Value));
        }
        return _LoginTestCommand;
      }
    }
  }
}
