using System;
using Garnodex.ERV.Services;
using Garnodex.Base.Settings;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.RENROTRO.Resources;
using Garnodex.Helpers;

namespace Garnodex.Services.ERV.RENROTRO
{
	/// <summary>
	/// Information about the RENROTRO-ERV.
	/// </summary>
	[Export(typeof(IErvServiceInfo))]
	public class ErvRenrotroServiceInfo : IErvServiceInfo, IIdAndName, IErvServiceInfoTests
	{
		private bool _IsTestServiceActive;

		#region SERVICE INTERFACE


		/// <summary>
		/// Gets the <see cref="Service"/> instance.
		/// </summary>
		/// <returns></returns>
		public IErvService GetServiceInstance()
		{
			// The test flag is checked before the version setting, so while it is set no real
			// service is built, whatever version is configured.
			if (IsTestServiceActive)
			{
				return new ErvRenrotroServiceTest(this);
			}
			// ERVVersion.Version3 maps to the V2 service class; every other value, including
			// Version2, falls through to ErvRenrotroService.
			if (GetERVVersion() == ERVVersion.Version3)
			{
				return new ErvRenrotroServiceV2(this);
			}
			return new ErvRenrotroService(this);
		}

		private ERVVersion GetERVVersion()
		{
			// An explicit setting always wins over the date rule below.
			ERVVersion ervVersion = LxApp.Instance.Settings.GetValue<ERVVersion>(Constants.RenrotroErvVersionId);
			// With no stored version the choice depends on the clock, so the same installation
			// switches from Version2 to Version3 once the local date reaches the cutoff, without
			// any setting change.
			if (ervVersion == ERVVersion.Auto)
			{
				if (DateTime.Now >= new DateTime(2019, 1, 1))
				{
					return ERVVersion.Version3;
				}
				return ERVVersion.Version2;
			}
			return ervVersion;
		}

		/// <summary>
		/// Gets the internal ID of the ERV.
		/// </summary>
		public Guid Id { get { return Constants.ServiceId; } }

		/// <summary>
		/// Gets a readable name for the ERV.
		/// </summary>
		public string Name { get { return ErvRenrotroRes.ServiceName; } }

		/// <summary>
		/// Gets or sets a value indicating whether the test ERV service should be returned instead to inject test data. Setting this property has no effect at all on the regular <see cref="Service"/> instance.
		/// </summary>
		public bool IsTestServiceActive { get { return _IsTestServiceActive; } set { _IsTestServiceActive = value; } }

		/// <summary>
		/// Gets the value indicating whether the GetUserInfo method is available in this service.
		/// </summary>
		public bool IsGetUserInfoAvailable { get { return false; } }

		/// <summary>
		/// Gets the value indicating whether the GetIncomingMessageIds method is available in this service.
		/// </summary>
		public bool IsGetIncomingMessageIdsAvailable { get { return false; } }

		/// <summary>
		/// Gets the value indicating whether the GetOutgoingMessageIds method is available in this service.
		/// </summary>
		public bool IsGetOutgoingMessageIdsAvailable { get { return true; } }

		/// <summary>
		/// Gets the value indicating whether the certificate can be uploaded for this service.
		/// </summary>
		public bool CanUploadCertificate { get { return false; } }

		#endregion
	}
}
