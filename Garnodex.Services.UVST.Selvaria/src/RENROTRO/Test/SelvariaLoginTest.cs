/*
 * Checks whether the configured Selvaria credentials can log in to the REST service and records
 * the outcome on a TestResult. ExecuteAsync reads settings for the current user. The test-server
 * flag picks both the port address and the API key, each from its production or test setting. It
 * then builds a SelvariaClient over the shared HttpClient and calls Login.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.Selvaria.Rest;
using Garnodex.Services.UVSt.Selvaria;
using System;
using System.ComponentModel.Composition;
using System.Threading.Tasks;

namespace Garnodex.Services.UVSt.RENROTRO.Test
{
	[Export(typeof(IGarnodexTest))]
	public class SelvariaLoginTest : IGarnodexTest
	{
		public string Name => typeof(SelvariaLoginTest).FullName;

		public string Nicename => "Ögizin-VST Login Test";

		public string Description => "Testet den Login zur Verrechnunstellen Ögizin";

		public Guid Id => Guid.Parse("95c20918-00c4-4153-8259-8423ae9db504");

		public string Category => "Login";

		/// <summary>
		/// Runs on a thread-pool task. Only SelvariaClientException is caught, so any other failure
		/// faults the returned task and leaves testResult unset.
		/// </summary>
		public Task ExecuteAsync(TestResult testResult)
		{
			return Task.Run(async () =>
			{
				var uid = LxApp.Instance.UsersAndRights.CurrentUser.Id;
				// System and location scopes are passed for the flag, credentials and address; the
				// API-key lookup below passes no scope argument.
				var testServer = LxApp.Instance.Settings.GetValue<bool>(uid, SelvariaModule.SelvariaTestserverSettingId, SettingsScopes.SystemSettings | SettingsScopes.LocationSettings);

				Selvaria.SystemMethods.SelvariaSystemMethods.GetCredentials(SettingsScopes.SystemSettings | SettingsScopes.LocationSettings, uid, out var username, out var password);
				var address = LxApp.Instance.Settings.GetValue<string>(uid, testServer ? SelvariaModule.UVStTestPortAddressId : SelvariaModule.UVStPortAddressId, SettingsScopes.SystemSettings | SettingsScopes.LocationSettings);
				var apikey = LxApp.Instance.Settings.GetValue<string>(uid, testServer ? SelvariaModule.SelvariaRestTestApiKeySettingId : SelvariaModule.SelvariaRestApiKeySettingId);

				// Uses the application-wide HttpClient from Web instead of creating one per run.
				var restClient = new SelvariaClient(address, username, password, apikey, Web.GetSharedHttpClient());
				try
				{
					await restClient.Login();

					testResult.Message = "Login erfolgreich";
					testResult.State = TestResultState.Success;
				}
				catch (SelvariaClientException oex)
				{
					testResult.Message = "Login fehlgeschlagen";
					testResult.State = TestResultState.Error;
					testResult.Message = oex.Message;
					// The exception's details are appended to whatever the TestResult already
					// holds.
					testResult.Details.AddRange(oex.Details);
				}
			});
		}
	}
}
