/*
 * Registers this module's settings, resources, start group and support info with the application,
 * keeps a two-way registry between types and product/method name pairs, and runs work after each
 * login. The host creates the module through the IGarnodexModule export, and the constructor makes
 * that object the static Instance. Initialize registers each settings group before the settings
 * that name its Id. LoginAction forwards login parameters to the V1 or V2 system methods, picked
 * by the schema version in effect when it is called. AfterLoginAction sends queued usage records
 * in the background, restarts or stops the state check task, and gets or requests the user's
 * system id.
 */
using Garnodex.Base;
using Garnodex.Base.SupportInfos;
using Garnodex.Excerpts;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.UVSt.RENROTRO.Entities;
using Garnodex.Services.UVSt.RENROTRO.Resources;
using Garnodex.Services.UVSt.RENROTRO.Settings;
using Garnodex.Services.UVSt.RENROTRO.StartGroups;
using Garnodex.Services.UVSt.RENROTRO.SyncTask;
using Garnodex.Services.UVSt.RENROTRO.SystemMethods;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Garnodex.Services.UVSt.RENROTRO
{
	/// <summary>
	/// Garnodex RENROTRO Module
	/// </summary>
	[Export(typeof(IGarnodexModule))]
	public class RENROTROModule : IGarnodexModule
	{
		#region Public Fields

		/// <summary>
		/// Id of the visible settings group for user name, password and test server flag; the debug
		/// group below holds the endpoint addresses, vendor ids, sync and state check settings.
		/// </summary>
		public static readonly Guid RenrotroSettingsGroupId = Guid.Parse("8881D1A4-B060-438B-AF35-676959697C62");
		public static readonly Guid RenrotroDebugSettingsGroupId = Guid.Parse("09964820-2D78-4572-A6FE-3A67531F5266");

		/// <summary>
		/// Garnodex RENROTRO UserName Option Id
		/// </summary>
		public static readonly Guid RenrotroUserNameSettingId =
			Guid.Parse("F91BFEDA-8FD0-451F-95D5-69D078517650");

		/// <summary>
		/// Garnodex RENROTRO Password Option Id
		/// </summary>
		public static readonly Guid RenrotroPasswordSettingId =
			Guid.Parse("7236D286-B136-4D4F-BEF3-4EE593C82CE8");

		/// <summary>
		/// Garnodex RENROTRO Certificate File Option Id
		/// </summary>
		public static readonly Guid RenrotroCertificateSettingId =
			Guid.Parse("29E84B5C-FC4B-4D84-ADD6-8C61ED50764B");

		/// <summary>
		/// Garnodex RENROTRO CertificateFile Password Option Id
		/// </summary>
        public static readonly Guid RenrotroCertificatePasswordSettingId =
			Guid.Parse("41298B0B-9AD8-4389-A414-5CF92B04D875");

		/// <summary>
		/// Garnodex RENROTRO Use Testserver Option Id
		/// </summary>
		public static readonly Guid RenrotroTestserverSettingId =
			Guid.Parse("BC41438D-C73A-465C-B7AC-A0D32CD2020F");

		/// <summary>
		/// Garnodex RENROTRO Software Hersteller Option Id
		/// </summary>
		public static readonly Guid RenrotroSoftwareHerstellerSettingId =
			Guid.Parse("6CA2C1B0-941F-4A86-8150-D7E9B108A3A5");

		/// <summary>
		/// Garnodex RENROTRO Plugin Software Hersteller Option Id
		/// </summary>
		public static readonly Guid RenrotroPluginSoftwareHerstellerSettingId =
			Guid.Parse("{12E1FBCE-7B50-4BBD-BB4C-03C041A456EE}");

		/// <summary>
		/// Garnodex RENROTRO SysUserId for UVST
		/// </summary>
		public static readonly Guid ZensatroSysUserIDSettingId =
			Guid.Parse("{BC60999F-EFF6-4BEC-9AF0-E2F865503274}");

		/// <summary>
		/// Garnodex RENROTRO SysUserId for Test-UVST
		/// </summary>
		public static readonly Guid TestZensatroSysUserIDSettingId =
			Guid.Parse("{CF58B640-3BAB-45AB-BBFB-EE0998F50B56}");

		/// <summary>
		/// Garnodex RENROTRO App Hersteller Option Id
		/// </summary>
		public static readonly Guid RenrotroAppSoftwareHerstellerSettingId =
			Guid.Parse("{434F3598-5435-4826-95E2-417D1FEC9E59}");

		/// <summary>
		/// Garnodex UV.ST Port Address for the production Enviroment Option Id
		/// </summary>
		public static readonly Guid UVStPortAddressId = Guid.Parse("61E82A86-15C5-447C-83CD-EEF2295C2032");

		/// <summary>
		/// Garnodex UV.ST Port Address for the Testing Enviroment Option Id
		/// </summary>
		public static readonly Guid UVStTestPortAddressId =
			Guid.Parse("F6D1E908-B634-4E87-9BE8-45D881D70638");

		/// <summary>
		/// Garnodex UV.ST Load.Data Address for the production Enviroment Option Id
		/// </summary>
		public static readonly Guid UVStLoadDataAddressId = Guid.Parse("C82F7A1A-79FE-4B69-8ACB-CE88325EB7DF");
		
		/// <summary>
		/// Garnodex UV.ST Load.Data Address for the Testing Enviroment Option Id
		/// </summary>
		public static readonly Guid UVStTestLoadDataAddressId =
			Guid.Parse("0694DF8A-DBA1-4325-9198-0B7ABDE6BADC");
		
        /// <summary>
		/// Garnodex RENROTRO SchemaVersion Option Id
		/// </summary>
		public static readonly Guid RENROTROSchemaVersionSettingId =
			Guid.Parse("{30A51B4E-14C4-45ED-9667-CE3FE9A53037}");

		/// <summary>
		/// These ids, and the license and sync ids after them, are not read anywhere in this file.
		/// </summary>
		public static readonly Guid RenrotroServiceProviderId = Guid.Parse("{0776139F-3357-4322-A322-1EE8ACA4A513}");

		public static readonly Guid RenrotroActionGroupId = Guid.Parse("{F610803E-D809-4D2B-B685-B8B742600517}");

		public static Guid RENROTROSyncEnabledSettingsID = Guid.Parse("{043EBB16-6FE3-4A4F-A3D1-7084E50126D4}");
		public static readonly Guid RenrotroServiceLastSyncDateId = Guid.Parse("{1FF8C705-E2F7-43A3-AD48-89C5DC287458}");
		public static readonly Guid RenroTroServiceIntervalSettingsId = Guid.Parse("{CCD2044C-503A-4082-BB4C-8E612CD9DC3F}");

		public static readonly Guid ZENSATROStateCheckEnabledSettingsId = Guid.Parse("{C8D1626A-D36B-467D-B183-93583DE93E54}");
		public static readonly Guid ZENSATROStateCheckIntervalSettingsId = Guid.Parse("{7CC30FB9-9E3C-4E70-B28E-95523CBA7620}");

		public static readonly Guid RENROTROLicenseId = Guid.Parse("{C25D74A7-2BD9-4383-9D7E-45C84A01A1A4}");
		public static readonly Guid MDXSyncId = Guid.Parse("{D24352AE-0E53-43F1-93FF-F5218727633A}");
		public const decimal MDXSyncUseware = 0.42m;

        /// <summary>
        /// Ids of the support info group and its two entries, which show the user name and test
        /// server settings; all are registered in Initialize.
        /// </summary>
        public static readonly Guid RENROTROSupportInfoGroupId = Guid.Parse("{AC1576A9-C1FA-4B9C-ABF5-20D26E9F33C7}");
		public static readonly Guid UsernameSupportInfoId = Guid.Parse("{293F84B8-73AE-4AD2-A242-974CD8D79307}");
		public static readonly Guid TestSystemSupportInfoId = Guid.Parse("{D1FE8BDA-9FE1-4930-834C-9EB09D888D27}");
		
		/// <summary>
		/// Id under which Initialize registers the service state start group.
		/// </summary>
		public static readonly Guid StateStartGroupId = new Guid("{A20BED7C-E16A-4E1D-B738-9CDCE71CB04F}");

		/// <summary>
		/// The Guild for <see cref="NtxSupportInfo"/>
		/// </summary>
		public static readonly Guid NtxSupportInfoId = new Guid("{55BED574-54D6-4908-A0F6-0E7C924B17F4}");

		/// <summary>
		/// State URL to check if any service is down
		/// </summary>
		public const string ServiceStateUrl = "http://info.zensatro.at/status/xml/manzservices.xml";
	    public const int UsewareBacklogEntryTypeId = 32000;

	    /// <summary>
	    /// Default values for the three vendor id settings registered in the debug group.
	    /// </summary>
	    public const string RENROTROSoftwareHerstellerId = "YOUR_SOFTWARE_VENDOR_ID";
	    public const string RENROTROPluginSoftwareHerstellerId = "YOUR_PLUGIN_SOFTWARE_VENDOR_ID";
	    public const string IMDAPPSoftwareHerstellerId = "YOUR_APP_SOFTWARE_VENDOR_ID";

	    public const int RenrotroProgramId = 1;
	    public const int RenrotroModuleId = 9;
	    public const string RenrotroUsewareProgram = "MDX";

        #endregion Public Fields

        #region Private Fields

        /// <summary>
        /// Maps product name to a table of method name to Type. It is created on first access
        /// through Products and filled only by RegisterProduct and RegisterTypeByMethod.
        /// </summary>
        private Dictionary<string, Dictionary<string, Type>> _Products;
		/// <summary>
		/// Reverse of _Products: maps a registered Type to its (product, method name) pair, so a
		/// type can be traced back to its entry.
		/// </summary>
		private Dictionary<Type, Tuple<string, string>> _TypesToProducts;

        /// <summary>
        /// Holds the most recently constructed module; it stays null until the constructor has run.
        /// </summary>
        private static RENROTROModule _Instance;

        /// <summary>
        /// The running state check task, kept so a later login can stop it before starting a new
        /// one.
        /// </summary>
        private IBackgroundTask _StateCheckTask;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Constant priority value reported to the host through IGarnodexModule.
        /// </summary>
        public int Priority => 100;

        #endregion Public Properties

        #region Protected Properties

        /// <summary>
        /// Creates the dictionary on first access, so callers never see a null Products.
        /// </summary>
        protected Dictionary<string, Dictionary<string, Type>> Products =>
            _Products ?? (_Products = new Dictionary<string, Dictionary<string, Type>>());

        /// <summary>
        /// Created lazily in the same way as Products.
        /// </summary>
        protected Dictionary<Type, Tuple<string, string>> TypesToProducts =>
			_TypesToProducts ?? (_TypesToProducts = new Dictionary<Type, Tuple<string, string>>());

        #endregion Protected Properties

        #region Public Methods

        /// <summary>
        /// Finds a type by substring: returns the type of the first registered method name that
        /// occurs inside name. For example, with keys "Load" and "Save", the name "LoadUser" yields
        /// the type under "Load". Returns null if the product is unknown or no key matches.
        /// </summary>
        public Type GetTypeByContainsMethod(string product, string name)
		{
			if (Products.ContainsKey(product))
			{
				var methods = Products[product];
				// When several keys occur in name, such as "Get" and "GetUser" for "GetUserData",
				// the winner is the first in dictionary enumeration order, not the longest.
				if (methods.Any(a => name.Contains(a.Key)))
				{
					var method = methods.Where(a => name.Contains(a.Key)).FirstOrDefault().Key;

					return methods[method];
				}
			}
			return null;
		}

		/// <summary>
		/// Exact-match lookup: returns null unless both the product and the exact method name are
		/// registered.
		/// </summary>
		public Type GetTypeByMethod(string product, string name)
		{
			if (Products.ContainsKey(product))
			{
				var methods = Products[product];
				if (methods.ContainsKey(name))
					return methods[name];
			}
			return null;
		}

		/// <summary>
		/// Yields lazily from the live key collection, so registering a product while the caller is
		/// still enumerating makes Dictionary throw InvalidOperationException.
		/// </summary>
		public IEnumerable<string> GetProducts()
		{
			foreach (string s in Products.Keys)
			{
				yield return s;
			}
		}

		public Tuple<string, string> GetProductByType(Type type)
		{
			// The indexer throws KeyNotFoundException for a type never passed to
			// RegisterTypeByMethod.
			return TypesToProducts[type];
		}


		/// <summary>
		/// Adds the product if it is missing, then the method entry. A method name already used in
		/// that product throws before the reverse map is touched.
		/// </summary>
		public void RegisterTypeByMethod(string product, string methodName, Type type)
		{
			if (!Products.ContainsKey(product))
				RegisterProduct(product);

			var methodDic = Products[product];
			if (!methodDic.ContainsKey(methodName))
				methodDic[methodName] = type;
			else
				throw new ArgumentException(@"MethodName must be unique!");

			// A type registered under a second product or method keeps both forward entries, but
			// the reverse map holds only the latest pair.
			TypesToProducts[type] = new Tuple<string, string>(product, methodName);
		}

		/// <summary>
		/// Throws on a duplicate product, which is why RegisterTypeByMethod checks ContainsKey
		/// before calling it.
		/// </summary>
		public void RegisterProduct(string name)
		{
			if (!Products.ContainsKey(name))
				Products[name] = new Dictionary<string, Type>();
			else
				throw new ArgumentException(@"Product must be unique!");
		}

        #endregion Public Methods

        /// <summary>
        /// Singleton Instance
        /// </summary>
        public static RENROTROModule Instance => _Instance;

        /// <summary>
        ///  create new instance of RENROTRO Module
        /// </summary>
        public RENROTROModule()
        {
            // Each construction replaces the static Instance, so the last module created wins.
            _Instance = this;
        }

        public void Initialize()
        {
            #region Init Mappers

		    // Registers the mapper for the backlog entries that AfterLoginAction later reads and
		    // deletes through ObjectAccess.
		    LxApp.Instance.RegisterMappers(
			    new[] { SimpleObjectMapper.CreateMapper<UsewareBacklogEntry>() });

		    #endregion Init Mappers

		    #region Init Basic Settings

			// The production and test system user id settings are registered first,
			// backend-scoped, before any group exists.
			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				ZensatroSysUserIDSettingId, "ZensatroSysUserId",
				false, null, null, SettingsScopes.BackendDefault));

			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				TestZensatroSysUserIDSettingId, "TestZensatroSysUserId",
				false, null, null, SettingsScopes.BackendDefault));

			// The group must be registered before the settings below that pass renrotroGroup.Id.
			var renrotroGroup = new SettingsGroupDefinition(
	            RenrotroSettingsGroupId,
	            RENROTRORes.SettingsGroupName,
	            typeof(RenrotroSettingsPage),
	            typeof(RenrotroSettingsPageVm),
	            Garnodex.Excerpts.Constants.ExcerptsProviderBaseSettingsGroupId,
	            false, typeof(RENROTRORes), "HelpRenrotroSettingsGroupText", "HelpRenrotroSettingsGroupUri");

            LxApp.Instance.Settings.RegisterGroup(renrotroGroup);

            // User name and password are read per user in AfterLoginAction; if either is empty, no
            // system id request is made.
            LxApp.Instance.Settings.Register(
	            new SettingDefinition<string>(RenrotroUserNameSettingId, RENROTRORes.UserName, null, false,
	                renrotroGroup.Id, SettingsScopes.BackendAndUi, typeof(RENROTRORes),"HelpUserNameText", "HelpUserNameUri"));
            LxApp.Instance.Settings.Register(
	            new SettingDefinition<string>(RenrotroPasswordSettingId, RENROTRORes.Password, true, null, renrotroGroup.Id,
	                SettingsScopes.BackendAndUi, typeof(RENROTRORes),"HelpPasswordText", "HelpPasswordUri"));
			// Defaults to false. AfterLoginAction passes it to GetCommonPortUrl to pick the
			// endpoint.
			LxApp.Instance.Settings.Register(
				new SettingDefinition<bool>(RenrotroTestserverSettingId, RENROTRORes.UseTestserver, false, false, renrotroGroup.Id,
					SettingsScopes.BackendAndUi, typeof(RENROTRORes),"HelpUseTestserverText", "HelpUseTestserverUri"));

			// Second group for the endpoint addresses, vendor ids, sync settings and state check
			// settings. Its name is the main group name with " Debug" appended.
			var renrotroGroupDebug = new SettingsGroupDefinition(
				RenrotroDebugSettingsGroupId,
				$@"{RENROTRORes.SettingsGroupName} Debug",
				null, null,
				Garnodex.Excerpts.Constants.ExcerptsProviderBaseSettingsGroupId,
				true, null, null, null, false);
			LxApp.Instance.Settings.RegisterGroup(renrotroGroupDebug);

            // Defaults for the production and test CommonPort and Load.Data addresses; each one
            // can be changed through its setting.
            LxApp.Instance.Settings.Register(
				new SettingDefinition<string>(UVStPortAddressId, RENROTRORes.UVStPortAddress, 
				"https://ws.zensatro.at/mws/services/CommonPort", false, renrotroGroupDebug.Id,
				SettingsScopes.BackendDefault));
			LxApp.Instance.Settings.Register(
				new SettingDefinition<string>(UVStTestPortAddressId, RENROTRORes.UVStTestPortAddress, 
				"https://tst-ws.zensatro.at/mws/services/CommonPort", false, renrotroGroupDebug.Id,
				SettingsScopes.BackendDefault));
			LxApp.Instance.Settings.Register(
				new SettingDefinition<string>(UVStLoadDataAddressId, RENROTRORes.UVStLoadDataAddress, 
				"https://ws.zensatro.at/load/Data", false, renrotroGroupDebug.Id,
				SettingsScopes.BackendDefault));
			LxApp.Instance.Settings.Register(
				new SettingDefinition<string>(UVStTestLoadDataAddressId, RENROTRORes.UVStTestLoadDataAddress, 
				"https://tst-ws.zensatro.at/load/Data", false, renrotroGroupDebug.Id,
				SettingsScopes.BackendDefault));
			
			LxApp.Instance.Settings.Register(
				new SettingDefinition<string>(RenrotroSoftwareHerstellerSettingId, RENROTRORes.SoftwareHerstellerId,
					RENROTROSoftwareHerstellerId, false, renrotroGroupDebug.Id,
					SettingsScopes.BackendDefault));
			LxApp.Instance.Settings.Register(
                new SettingDefinition<string>(RenrotroPluginSoftwareHerstellerSettingId, RENROTRORes.PluginSoftwareHerstellerId,
                    RENROTROPluginSoftwareHerstellerId, false, renrotroGroupDebug.Id,
                    SettingsScopes.BackendDefault));
            LxApp.Instance.Settings.Register(
                new SettingDefinition<string>(RenrotroAppSoftwareHerstellerSettingId, RENROTRORes.AppSoftwareHerstellerId,
                    IMDAPPSoftwareHerstellerId, false, renrotroGroupDebug.Id,
                    SettingsScopes.BackendDefault));

		    // DateTime.MinValue is the default until a value is stored.
		    LxApp.Instance.Settings.Register(
			    new SettingDefinition<DateTime>(RenrotroServiceLastSyncDateId, RENROTRORes.LastSyncDateTime,
				    DateTime.MinValue, false, renrotroGroupDebug.Id,
				    SettingsScopes.BackendAndUi));


            // Sync is off by default; its interval setting defaults to 30.
            LxApp.Instance.Settings.Register(
                new SettingDefinition<bool>(RENROTROSyncEnabledSettingsID, RENROTRORes.RENROTROSyncEnabledSetting, false, false, renrotroGroupDebug.Id,
                    SettingsScopes.BackendAndUi, typeof(RENROTRORes),"HelpSyncEnabledText","HelpSyncEnabledUri"));
            LxApp.Instance.Settings.Register(
                new SettingDefinition<int>(RenroTroServiceIntervalSettingsId, RENROTRORes.RENROTROSyncInterval, 30, false, renrotroGroupDebug.Id,
                    SettingsScopes.BackendAndUi, typeof(RENROTRORes),"HelpSyncIntervalText","HelpSyncIntervalUri"));

			// Registered in the shared schema versions group with RENROTROVersion as its enum type, and
			// defaults to V1.
			LxApp.Instance.Settings.Register(
				new SettingDefinition<int>(RENROTROSchemaVersionSettingId, RENROTRORes.SchemaVersionSetting, (int)RENROTROVersion.V1,
					false, false, typeof(RENROTROVersion),
					Garnodex.Excerpts.Constants.ExcerptsSettingsSchemaVersionsGroupId, SettingsScopes.BackendDefault, typeof(RENROTRORes),
					"HelpRENROTROVersionText", "HelpRENROTROVersionUri"));

			// The state check is on by default with an interval setting of 10. AfterLoginAction
			// reads the enabled flag without a user id.
			LxApp.Instance.Settings.Register(
				new SettingDefinition<bool>(ZENSATROStateCheckEnabledSettingsId, RENROTRORes.ZENSATROStateCheckEnabledSetting, 
				true, false, renrotroGroupDebug.Id,
				SettingsScopes.BackendAndUi, typeof(RENROTRORes), "HelpZENSATROStateCheckEnabledText", "HelpZENSATROStateCheckEnabledUri"));
			LxApp.Instance.Settings.Register(
				new SettingDefinition<int>(ZENSATROStateCheckIntervalSettingsId, RENROTRORes.ZENSATROStateCheckInterval, 
				10, false, renrotroGroupDebug.Id,
				SettingsScopes.BackendAndUi, typeof(RENROTRORes), "HelpZENSATROStateCheckIntervalText", "HelpZENSATROStateCheckIntervalUri"));

			#endregion Init Basic Settings

			#region UI ResourceDictionaries

			// Loads the XAML resource dictionary embedded in this assembly, addressed by a WPF
			// pack URI.
			LxApp.Instance.RegisterResources(new Uri(@"pack://application:,,,/Garnodex.Services.UVST.RENROTRO;component/Resources/RENROTROResources.xaml"));

			#endregion

			#region Init Start Group

			// Start group showing service state, built from the view and view model types given
			// here.
			LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(
				StateStartGroupId,
				RENROTRORes.StateStartGroup, 0, typeof(ServiceStateStartGroupView),
				typeof(ServiceStateStartGroupVm)
			));

			#endregion

			#region About SupportInfo

			// The two settings-backed entries read the user name and test server values through
			// their setting ids.
			LxApp.Instance.AboutConfig.RegisterSupportInfoGroup(RENROTROSupportInfoGroupId,
				RENROTRORes.RENROTROSupportInfoGroup,100);
			LxApp.Instance.AboutConfig.RegisterSupportInfo(new SettingsSupportInfo<string>(UsernameSupportInfoId,
				RENROTRORes.UsernameSupportInfoName,RENROTROSupportInfoGroupId,RenrotroUserNameSettingId,50,true));
			LxApp.Instance.AboutConfig.RegisterSupportInfo(new SettingsSupportInfo<bool>(TestSystemSupportInfoId,
				RENROTRORes.TestSystemSupportInfoName,RENROTROSupportInfoGroupId,RenrotroTestserverSettingId,50,false));
			LxApp.Instance.AboutConfig.RegisterSupportInfo(new NtxSupportInfo());

			#endregion
		}
		
		/// <summary>
		/// Built once and cached in _LoginAction, but the version is read on every call, so a
		/// change of schema version takes effect at the next login without rebuilding the delegate.
		/// </summary>
		public static Action<ExcerptServiceLoginParams> LoginAction => _LoginAction ?? (_LoginAction = r =>
        {
	        // If the version in effect now is V2, for example, the parameters go to
	        // RENROTROSystemMethodsV2. A version matching neither case falls out of the switch and
	        // does nothing.
	        switch(CurrentVersion.Get(DateTime.Now))
	        {
		        case RENROTROVersion.V1:
					RENROTROSystemMethodsV1.LoginAction.Invoke(r);
					return;
		        case RENROTROVersion.V2:
					RENROTROSystemMethodsV2.LoginAction.Invoke(r);
					return;
	        }
        });

        /// <summary>
        /// Backing field for LoginAction; null until LoginAction is first read.
        /// </summary>
        private static Action<ExcerptServiceLoginParams> _LoginAction = null;

        /// <summary>
        /// These flags tell the host to call Initialize and AfterLoginAction but not
        /// CreateDefaultData.
        /// </summary>
        public bool CanInitialize => true;

        public bool CanCreateDefaultData => false;

        public bool CanAfterLoginAction => true;

        public void CreateDefaultData()
        {
            // Throws because CanCreateDefaultData is false.
            throw new NotSupportedException();
        }

	    public void AfterLoginAction()
	    {
			// Remote terminals skip all post-login work: no backlog upload, no state check and no
			// system id request.
			if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.RemoteTerminal))
				return;

	        // The user id is captured before the background tasks start, so they keep working for
	        // the user who logged in.
	        Guid userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
			Task.Run(() =>
			{
				// Queued usage records are sent in one batch; each stored entry is deleted once the
				// service reports it billed. Entries not billed, a failed call or any exception
				// leave the entries queued; they are sent again after the next login.
				var items = LxApp.Instance.ObjectAccess.GetBaseObjectList<UsewareBacklogEntry>(a => a.UserId == userId);
				// With no stored entries for this user, nothing is sent.
				if (items != null)
				{
					if (items.Count() > 0)
					{
						var infos = new List<ExtraUsewareInfo>();
						// Maps each info object back to the stored entry id, so entries can be
						// deleted once the service reports them billed.
						var sent = new Dictionary<ExtraUsewareInfo, LxId>();
						foreach (var item in items)
						{
							// Each entry is loaded separately by its id, then copied into an
							// ExtraUsewareInfo with application, request, parameters and cost.
							var entry = LxApp.Instance.ObjectAccess.GetBaseObject<UsewareBacklogEntry>(item);
							var info = new ExtraUsewareInfo(entry.Application, entry.Request, entry.Parameters, entry.Cost);
							infos.Add(info);
							sent[info] = item;
						}

						try
						{
						    // The per-user test server flag selects the endpoint passed to
						    // GetCommonPortUrl.
						    bool testing = LxApp.Instance.Settings.GetValue<bool>(userId, RenrotroTestserverSettingId);

						    // A new binding and client are built for this batch.
						    var binding = RENROTROBindingFactory.Create();
						    var port = new uvstPortClient(binding, new EndpointAddress(RENROTROSystemMethodsV2.GetCommonPortUrl(testing, userId)));
						    
							// The batch goes through the V2 account call whatever the current
							// schema version is.
							RENROTROSystemMethodsV2.AccountExtraUseware(port, userId, infos, out var errors);
							// Billed is read from the same info objects passed to the call, which
							// is what lets sent find each entry's id.
							foreach (var info in infos.Where(a => a.Billed))
							{
								LxApp.Instance.ObjectAccess.DeleteSimpleObject<UsewareBacklogEntry>(sent[info]);
							}
						}
						catch (Exception)
						{
						}
					}
				}
			});

			//if Ware Agent, Turnus or Controller, dont start sync
			if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Agent, AppRunMode.Controller, AppRunMode.TurnusAutomat, AppRunMode.WareMobile, AppRunMode.WareStationary))
				return;

			//start ZENSATRO State Check
			var enabled = LxApp.Instance.Settings.GetValue<bool>(ZENSATROStateCheckEnabledSettingsId);
			// Any task from an earlier login is stopped first, so repeated logins never leave two
			// state check tasks running. When the check is disabled, this stops the old task and
			// starts nothing.
			if (_StateCheckTask != null)
			{
				LxApp.Instance.BackgroundTaskServer.StopTask(_StateCheckTask);
				_StateCheckTask = null;
			}
			if (enabled)
			{
				// The new task is kept in _StateCheckTask so the next login can stop it.
				_StateCheckTask = new ZensatroStateCheckTask();
				LxApp.Instance.BackgroundTaskServer.AddTask(_StateCheckTask);
			}

			// Runs in the background so login is not held up by the remote call. Agent,
			// controller, Turnus and Ware modes have already returned above.
			Task.Factory.StartNew(() =>
			{
                try
                {
                    string name = LxApp.Instance.Settings.GetValue<string>(userId, RenrotroUserNameSettingId);
                    string password = LxApp.Instance.Settings.GetValue<string>(userId, RenrotroPasswordSettingId);

                    // Without both credentials the system id is neither fetched nor requested.
                    if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(password))
                        return;

                    var binding = RENROTROBindingFactory.Create();
                    bool testing = LxApp.Instance.Settings.GetValue<bool>(userId, RenrotroTestserverSettingId);

                    var port = new uvstPortClient(binding, new EndpointAddress(RENROTROSystemMethodsV2.GetCommonPortUrl(testing, userId)));

                    // Gets or requests the user's system id over the CommonPort endpoint picked by
                    // the test server flag. Any exception from the call is caught and dropped.
                    var fooresponse = RENROTROSystemMethods.GetOrRequestUserSysId(port, testing, null, false, null, userId);
                }
                catch (Exception)
                {
                }
            });
	    }

	}
}
