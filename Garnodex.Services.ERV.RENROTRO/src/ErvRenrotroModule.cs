/*
 * Exported through MEF as an IGarnodexModule, this module's real work is in Initialize, which
 * registers a RENROTRO settings group beneath the general ERV settings group and then fills it
 * with settings. Most of these settings are string endpoint URIs that come in pairs, a production
 * one and a Test one, each with its own preset default from Constants. A software-ID setting and
 * an Int32 version setting are registered after them. The default-data and after-login hooks are
 * empty, and their Can flags return false to match. The module has no fields of its own;
 * everything it registers lives in the shared LxApp.Instance.Settings store.
 */
using System;
using System.ComponentModel.Composition;

using Garnodex.ERV;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.ERV.RENROTRO.Resources;

namespace Garnodex.Services.ERV.RENROTRO
{
	/// <summary>
	/// Zensatro/RENROTRO Erv Module
	/// </summary>
	[Export( typeof( IGarnodexModule ) )]
	public class ErvRenrotroModule : IGarnodexModule
	{
		#region [IGarnodexModule]

		/// <summary>
		/// Can initialize
		/// </summary>
		public bool CanInitialize
		{
			// A constant true, so Initialize has no condition of its own to check before it
			// registers the settings.
			get { return true; }
		}

		/// <summary>
		/// Can create default data
		/// </summary>
		public bool CanCreateDefaultData
		{
			// Returns false, which matches the empty CreateDefaultData body further down. If
			// default data is ever added there, this flag has to change along with it.
			get { return false; }
		}

		/// <summary>
		/// Can create after login action
		/// </summary>
		public bool CanAfterLoginAction
		{
			// Returns false, which matches the empty AfterLoginAction body. Both must change
			// together if that hook gets real work.
			get { return false; }
		}

		/// <summary>
		/// Initialize: register all SettingsGroups and Settings
		/// </summary>
		public void Initialize()
		{
			// The group must be registered before the settings that reference it by
			// settingsGroupId.
			LxApp.Instance.Settings.RegisterGroup( new SettingsGroupDefinition(
				Constants.ErvRenrotroSettingsGroupId,
				ErvRenrotroRes.ErvRenrotroSettingsGroup,
				parentGroupId: Garnodex.ERV.Constants.ErvSettingsGroupId ) );

			// Each URI here is registered as a pair: the plain Sid and its TestSid twin. Each has
			// its own Sdv default, and all of them go into the RENROTRO group registered just
			// above. Adding an endpoint means adding both halves of the pair, or the test setting
			// will be missing.
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.IncomingPortUriSid, ErvRenrotroRes.IncomingPortUri, Constants.IncomingPortUriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.IncomingPortUriTestSid, ErvRenrotroRes.IncomingPortUriTest, Constants.IncomingPortUriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.OutgoingPortUriSid, ErvRenrotroRes.OutgoingPortUri, Constants.OutgoingPortUriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.OutgoingPortUriTestSid, ErvRenrotroRes.OutgoingPortUriTest, Constants.OutgoingPortUriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.UserAdminPortUriSid, ErvRenrotroRes.UserAdminPortUri, Constants.UserAdminPortUriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.UserAdminPortUriTestSid, ErvRenrotroRes.UserAdminPortUriTest, Constants.UserAdminPortUriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			// The user-admin certificate port is kept as its own pair, separate from the plain
			// user-admin port above. The two endpoints can therefore be set independently.
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.UserAdminCertPortUriSid, ErvRenrotroRes.UserAdminCertPortUri, Constants.UserAdminCertPortUriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.UserAdminCertPortUriTestSid, ErvRenrotroRes.UserAdminCertPortUriTest, Constants.UserAdminCertPortUriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.UserPortUriSid, ErvRenrotroRes.UserPortUri, Constants.UserPortUriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.UserPortUriTestSid, ErvRenrotroRes.UserPortUriTest, Constants.UserPortUriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.SwsPortUriSid, ErvRenrotroRes.SwsPortUri, Constants.SwsPortUriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.SwsPortUriTestSid, ErvRenrotroRes.SwsPortUriTest, Constants.SwsPortUriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			// The RENROTRO software ID gets a preset default from Constants, just like the URI
			// settings.
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.RenrotroErvSoftwareIdSid, ErvRenrotroRes.RenrotroErvSoftwareId, Constants.RenrotroErvSoftwareIdSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			// This is the only string setting registered with a null default. So, unlike the
			// others, it has no preset value until one is configured, and code that reads it must
			// cope with that.
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.ErvBoxSoftwareIdSid, ErvRenrotroRes.ErvBoxSoftwareId, null, false, Constants.ErvRenrotroSettingsGroupId ) );
			// The V3 port also follows the production/test pair pattern, with separate preset
			// defaults for each side.
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.ERVPortV3UriSid, ErvRenrotroRes.ERVPortV3Uri, Constants.ERVPortV3UriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.ERVPortV3UriTestSid, ErvRenrotroRes.ERVPortV3UriTest, Constants.ERVPortV3UriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			// The JustizBox endpoints are the last URI pair before the version setting.
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.JustizBoxPortUriSid, ErvRenrotroRes.JustizBoxPortUri, Constants.JustizBoxPortUriSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			LxApp.Instance.Settings.Register( new SettingDefinition<string>( Constants.JustizBoxPortUriTestSid, ErvRenrotroRes.JustizBoxPortUriTest, Constants.JustizBoxPortUriTestSdv, false, Constants.ErvRenrotroSettingsGroupId ) );
			// Stored as Int32 but presented as the ERVVersion enum via valueType; the default 0 is
			// whatever ERVVersion member has that value.
			LxApp.Instance.Settings.Register( new SettingDefinition<Int32>( Constants.RenrotroErvVersionId, ErvRenrotroRes.RenrotroErvVersionId, 0, false, false, typeof( ERVVersion ), Constants.ErvRenrotroSettingsGroupId, SettingsScopes.General ) );
		}

		/// <summary>
		/// Create default data
		/// </summary>
		public void CreateDefaultData()
		{
		}

		/// <summary>
		/// Priority for initialization order
		/// </summary>
		public int Priority
		{
			// Initialization order among modules depends on this value relative to other modules'
			// priorities.
			get { return 100; }
		}

		/// <summary>
		/// After LoginAction
		/// </summary>
		/// <returns></returns>
		public void AfterLoginAction()
		{
		}

		#endregion [IGarnodexModule]
	}
}
