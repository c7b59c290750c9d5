/*
 * A settings page view model that edits the WiEReG login and requester settings and offers a login
 * test. Each of the six edit view models is created lazily from the setting definition registered
 * under its WiEReGModule id, and only once Dialog is set. Changes to the user name or password
 * value re-evaluate the login test command, and UpdateData re-raises every property so bindings
 * re-read them. The login test looks up the registered provider, runs its login action with a
 * params object and reports the outcome in a message box.
 */
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.Resources;
using Garnodex.Infrastructure;
using GalaSoft.MvvmLight.Command;
using System;
using System.Windows;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG.Settings
{
	public class WiERegSettingsPageVm : SettingsPageViewModelBase
	{
		private EditSettingVm<string> _UsernameSetting;
		private EditSettingVm<string> _PasswordSetting;

		private EditSettingVm<string> _GivenNameSetting;
		private EditSettingVm<string> _FamilyNameSetting;
		private EditSettingVm<DateTime?> _BirthDateSetting;
		private EditSettingVm<string> _UserIdSetting;

		private RelayCommand _LoginTestCommand;

		/// <summary>
		/// Raising PropertyChanged for all six makes bindings call the getters again, which creates
		/// any edit view model that was still null before Dialog was available. The command and its
		/// visibility are refreshed afterwards.
		/// </summary>
		protected override void UpdateData()
		{
			OnPropertyChanged(nameof(UsernameSetting));
			OnPropertyChanged(nameof(PasswordSetting));
			OnPropertyChanged(nameof(GivenNameSetting));
			OnPropertyChanged(nameof(FamilyNameSetting));
			OnPropertyChanged(nameof(BirthDateSetting));
			OnPropertyChanged(nameof(UserIdSetting));

			LoginTestCommand.RaiseCanExecuteChanged();
			OnPropertyChanged(nameof(IsLoginTestVisible));
		}

		public EditSettingVm<string> UsernameSetting
		{
			get
			{
				// Returns null while Dialog is null; the first read after Dialog is set creates
				// the instance, and later reads reuse it. The direct cast throws if the definition
				// registered under this id is not a SettingDefinition<string>.
				if (_UsernameSetting == null && Dialog != null)
				{
					_UsernameSetting = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(WiEReGModule.WiEReGUserNameSettingId));
					// Only the user name and password edits subscribe, because the command's
					// CanExecute reads only these two Values.
					_UsernameSetting.PropertyChanged += (o, e) =>
					{
						if (e.PropertyName == nameof(EditSettingVm<string>.Value))
						{
							LoginTestCommand.RaiseCanExecuteChanged();
						}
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
					_PasswordSetting = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(WiEReGModule.WiEReGPasswordSettingId));
					_PasswordSetting.PropertyChanged += (o, e) =>
					{
						if (e.PropertyName == nameof(EditSettingVm<string>.Value))
						{
							LoginTestCommand.RaiseCanExecuteChanged();
						}
					};
				}
				return _PasswordSetting;
			}
		}

		public EditSettingVm<string> GivenNameSetting
		{
			get
			{
				if (_GivenNameSetting == null && Dialog != null)
				{
					_GivenNameSetting = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(WiEReGModule.WiEReGGivenNameSettingId));
				}

				return _GivenNameSetting;
			}
		}

		public EditSettingVm<string> FamilyNameSetting
		{
			get
			{
				if (_FamilyNameSetting == null && Dialog != null)
				{
					_FamilyNameSetting = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(WiEReGModule.WiEReGFamilyNameSettingId));
				}

				return _FamilyNameSetting;
			}
		}

		public EditSettingVm<DateTime?> BirthDateSetting
		{
			get
			{
				if (_BirthDateSetting == null && Dialog != null)
				{
					_BirthDateSetting = new EditSettingVm<DateTime?>(Dialog, (SettingDefinition<DateTime?>)LxApp.Instance.Settings.GetSettingDefinition(WiEReGModule.WiEReGBirthDateSettingId));
				}

				return _BirthDateSetting;
			}
		}

		public EditSettingVm<string> UserIdSetting
		{
			get
			{
				if (_UserIdSetting == null && Dialog != null)
				{
					_UserIdSetting = new EditSettingVm<string>(Dialog, (SettingDefinition<string>)LxApp.Instance.Settings.GetSettingDefinition(WiEReGModule.WiEReGUserIdSettingId));
				}

				return _UserIdSetting;
			}
		}

		public bool IsLoginTestVisible
		{
			get
			{
				// The login test is hidden in wizard mode and shown otherwise.
				return !IsWizardMode;
			}
		}

		public RelayCommand LoginTestCommand
		{
			get
			{
				if (_LoginTestCommand == null)
				{
					// CanExecute needs both values to be non-empty. While Dialog is null both
					// getters return null, IsNullOrEmpty is then true and the command stays
					// disabled. With user "x" and password "", it is also disabled.
					_LoginTestCommand = new RelayCommand(
						() =>
						{
							var info = ExcerptServiceRegistry.Instance.GetProviderInfo(
								WiEReGModule.WiEReGServiceProviderId);
							// If no provider info is registered, or it has no LoginAction, the
							// command returns without showing any message.
							if (info?.LoginAction != null)
							{
								// Scope is the page's current scopes with the Default flag always
								// added.
								var loginArgs = new ExcerptServiceLoginParams
								{
									Scope = CurrentSettingsScopes | Infrastructure.Interfaces.SettingsScopes.Default,
									UserId = UserId
								};

								// The login action reports back through this same object: LoginOk
								// and Message are read once the call returns.
								info.LoginAction(loginArgs);

								if (loginArgs.LoginOk)
								{
									LxApp.Instance.UserInteraction.ShowMessageBox(
										string.Format(ExcerptsRes.ProviderLoginSuccessP1, info.Name),
										ExcerptsRes.ProviderLoginSuccessCaption, MessageBoxButton.OK);
								}
								else
								{
									LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(ExcerptsRes.ProviderLoginFailedP1, loginArgs.Message));
								}
							}
						},
						() => !(string.IsNullOrEmpty(UsernameSetting?.Value) || string.IsNullOrEmpty(PasswordSetting?.Value)));
				}

				return _LoginTestCommand;
			}
		}
	}
}
