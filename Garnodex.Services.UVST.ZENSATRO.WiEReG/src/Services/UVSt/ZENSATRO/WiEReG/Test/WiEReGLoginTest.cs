/*
 * A test, discovered through MEF, that checks whether the WiEReG login works. It runs on the
 * thread pool and first checks the stored credentials and requester data. If either is incomplete
 * it records an error and stops. Otherwise it builds a SOAP client for the test or production
 * endpoint, sends one request and records success, or the failure details, in the supplied
 * TestResult.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.WiEReG.WiEReGManagment;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.ZENSATRO.WiEReG.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG.Test
{
	/// <summary>
	/// Exported through MEF as an IGarnodexTest, so it is discovered without being registered by
	/// hand. Id must stay fixed because it identifies this test.
	/// </summary>
	[Export(typeof(IGarnodexTest))]
	public class WiEReGLoginTest : IGarnodexTest
	{
		/// <summary>
		/// The name is the runtime type's full name, so it follows the class name and namespace.
		/// </summary>
		public string Name => GetType().FullName;

		public string Nicename => "WiEReg Login Test";

		public string Description => "Testet den Login zu WiEReg";

		public string Category => "Login";

		public Guid Id => Guid.Parse("f1d69ccd-e487-48d0-85e6-30689fb89005");

		/// <summary>
		/// The Task completes once testResult has been filled in. Exceptions from the service call
		/// are caught inside the lambda and recorded, so they do not fault the Task.
		/// </summary>
		public Task ExecuteAsync(TestResult testResult)
		{
			return Task.Run(() =>
			{
				// Fehlende Logindaten?
				string userName = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserNameSettingId);
				string userPassword = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGPasswordSettingId);
				// IsNullOrWhiteSpace treats a value made only of spaces as missing.
				if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(userPassword))
				{
					testResult.Message = "Login fehlgeschlagen";
					testResult.State = TestResultState.Error;
					testResult.Details.Add(ZENSATROWiEReGRes.NoWiEReGLoginDataMessage);
				}

				// Fehlende Personendaten?
				string givenName = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGGivenNameSettingId);
				string familyName = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGFamilyNameSettingId);
				DateTime? birthDate = LxApp.Instance.Settings.GetValue<DateTime?>(WiEReGModule.WiEReGBirthDateSettingId);
				string id = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserIdSettingId);
				// && binds tighter than ||, so birth date and user id are alternatives. With both
				// names set, a birth date set and an empty id, the check passes. Both checks run
				// before the early return, so every missing group adds its own detail.
				if (string.IsNullOrWhiteSpace(givenName) || string.IsNullOrWhiteSpace(familyName) || !birthDate.HasValue && string.IsNullOrWhiteSpace(id))
				{
					testResult.Message = "Login fehlgeschlagen";
					testResult.State = TestResultState.Error;
					testResult.Details.Add(ZENSATROWiEReGRes.NoWiEReGRequesterDataMessage);
				}

				// Falsche Benutzerdaten
				if (testResult.State == TestResultState.Error)
					return;

				// Login anlegen und ausführen
				Guid portKey = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId) ? WiEReGModule.WiEReGTestPortAddressId : WiEReGModule.WiEReGPortAddressId;
				// The RENROTRO test-server flag chooses which stored address setting is read.
				string endpointAddress = LxApp.Instance.Settings.GetValue<string>(portKey);
				var client = new AuszugPortClient(WiEReGBindingFactory.Create(), new EndpointAddress(endpointAddress));
				client.ClientCredentials.UserName.UserName = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGUserNameSettingId);
				client.ClientCredentials.UserName.Password = LxApp.Instance.Settings.GetValue<string>(WiEReGModule.WiEReGPasswordSettingId);
				// The message inspector is built with a fixed cookie string and added to this
				// client's endpoint behaviors, so it takes part in the call below.
				client.Endpoint.Behaviors.Add(new CookieMessageInspector("SMCHALLENGE=YES"));

				try
				{
					// The request is empty, and only the response's ReturnCode is examined.
					WMSResponseType response = client.GetQueuedAuszug(new GetQueuedAuszugRequest());

					// OK
					if (response.ReturnCode == 2)
					{
						// Only return code 2 sets Ok. Any other code leaves State and Message as
						// they were when testResult was passed in.
						testResult.State = TestResultState.Ok;
						testResult.Message = "Login erfolgreich";
					}
				}
				catch (FaultException ex)
				{
					testResult.Message = "Login fehlgeschlagen";
					testResult.State = TestResultState.Error;
					// The exception text is split on both \n and \r with empty entries removed, so
					// "A\r\nB" becomes the two details "A" and "B" with no blank line between
					// them.
					testResult.Details.AddRange(ex.ToString().Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries));
				}
				catch (ProtocolException ex)
				{
					testResult.Message = "Login fehlgeschlagen";
					testResult.State = TestResultState.Error;

					// When the message contains an authorization or authentication failure, the
					// full exception text is replaced by a single localized detail.
					if (ex.Message.Contains("Authorization Failure") || ex.Message.Contains("Authentication Failure"))
					{
						testResult.Details.Add(ZENSATROWiEReGRes.LoginFailedMessage);
					}
					else
					{
						testResult.Details.AddRange(ex.ToString().Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries));
					}
				}
				catch (Exception ex)
				{
					// Any other exception is caught last and handled the same way as a
					// FaultException.
					testResult.Message = "Login fehlgeschlagen";
					testResult.State = TestResultState.Error;
					testResult.Details.AddRange(ex.ToString().Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries));
				}
			});
		}
	}
}
