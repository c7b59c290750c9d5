/*
 * Registers the Selvaria module's settings, XAML resources and support-info entries with LxApp,
 * and keeps a registry from product and method names to types. Initialize registers a visible
 * settings group (username, password, test-server flag) and a hidden debug group (production and
 * test addresses, API keys defaulted from a native library, manufacturer id). It also registers a
 * schema-version setting under a shared group. Two lazily created dictionaries form the registry;
 * RegisterTypeByMethod writes both, one keyed by product and method name, the other by type.
 * LoginAction forwards logins to the system methods only when the schema version is V1.
 */
using Garnodex.Excerpts;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.Selvaria.Resources;
using Garnodex.Services.UVSt.Selvaria.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Media;
using C = Garnodex.Excerpts.Constants;
using Ex = Garnodex.Excerpts;
using Im = Garnodex.Services.UVSt.Selvaria.SystemMethods.SelvariaSystemMethods;

namespace Garnodex.Services.UVSt.Selvaria
{
	/// <summary>
	/// Exported through MEF as an IGarnodexModule. The constructor stores the newest instance in a
	/// static field, so Instance reflects whichever instance was created last.
	/// </summary>
	[Export(typeof(IGarnodexModule))]
	public class SelvariaModule : IGarnodexModule
	{
		#region Constants

		public const string SelvariaSoftwareHerstellerId = "YOUR-SOFTWARE-HERSTELLER-ID";
		public const int SelvariaProgramId = 1;
		public const int SelvariaModuleId = 9;
		public const string SelvariaUsewareProgram = "MDX";

		/// <summary>
		/// Parent group ids for the settings registered in Initialize: the first holds the
		/// user-facing settings, the second the hidden debug ones.
		/// </summary>
		public static readonly System.Guid SelvariaSettingsGroupId = System.Guid.Parse("{73015E6F-387E-426F-93BB-979244DE4406}");
		public static readonly System.Guid SelvariaDebugSettingsGroupId = System.Guid.Parse("{B941FA58-2D3A-4EC8-BC8B-FC67861BF984}");

		/// <summary>
		/// Setting keys used with LxApp.Instance.Settings; the username key is also what the
		/// username support info displays.
		/// </summary>
		public static readonly System.Guid SelvariaUserNameSettingId = System.Guid.Parse("{8AAFE991-28F2-47AF-BD0E-AB61B55D25AF}");
		public static readonly System.Guid SelvariaPasswordSettingId = System.Guid.Parse("{76FB405D-A862-4622-8DFC-AF2F9D344CCE}");
		/// <summary>
		/// Production and test API keys form a pair; SelvariaLoginTest picks one according to the
		/// value stored under SelvariaTestserverSettingId.
		/// </summary>
		public static readonly System.Guid SelvariaRestApiKeySettingId = System.Guid.Parse("{41078A89-47BA-47D5-BC99-DF123BE76D92}");
		public static readonly System.Guid SelvariaRestTestApiKeySettingId = System.Guid.Parse("{9B87CD7B-0889-458A-BAA0-852FFD37B950}");
		public static readonly System.Guid SelvariaCertificateSettingId = System.Guid.Parse("{A4E57446-6037-43CF-ACC3-75F5B13898CB}");
		public static readonly System.Guid SelvariaCertificatePasswordSettingId = System.Guid.Parse("{F5B8BCD5-E0BA-4F3E-B00E-D092F0BB8763}");
		public static readonly System.Guid SelvariaTestserverSettingId = System.Guid.Parse("{5428BF2F-C1D1-492D-B8E7-0EE5DDDFC906}");
		public static readonly System.Guid SelvariaSoftwareHerstellerSettingId = System.Guid.Parse("{00742E8E-6A1E-4F7E-BE45-0A071AABE867}");

		/// <summary>
		/// Port addresses are another production/test pair chosen by the same flag in
		/// SelvariaLoginTest; the load-data pair below is only registered in this file.
		/// </summary>
		public static readonly System.Guid UVStPortAddressId = System.Guid.Parse("{0C61A745-EAA5-4D4E-9873-DAB836196945}");
		public static readonly System.Guid UVStTestPortAddressId = System.Guid.Parse("{15682B30-C242-46CB-90CE-21274B262E69}");
		public static readonly System.Guid UVStLoadDataAddressId = System.Guid.Parse("{ED9B8719-EF8D-4A87-9D5A-657005EFECAE}");
		public static readonly System.Guid UVStTestLoadDataAddressId = System.Guid.Parse("{71489270-CD4D-4369-8398-E03762B9ECEF}");
		/// <summary>
		/// CurrentVersion.Get reads this key as an int and casts it to SelvariaVersion.
		/// </summary>
		public static readonly System.Guid SelvariaSchemaVersionSettingId = System.Guid.Parse("{6B054B0E-65E0-42AA-9283-ADA3E93BF9B2}");

		public static readonly System.Guid SelvariaServiceProviderId = System.Guid.Parse("{0B901B9B-78C9-4B22-9BB3-7D98634DF9F6}");
		public static readonly System.Guid SelvariaActionGroupId = System.Guid.Parse("{C8D65B66-745E-4B0F-983F-E9F43713EFB9}");
		public static readonly System.Guid SelvariaArchiveActionId = System.Guid.Parse("{CD14EE61-1AEA-4289-B531-7FFC5E29688C}");
		public static readonly System.Guid SelvariaLicenseId = System.Guid.Parse("{8F73164C-1F1C-4ECF-BF30-DBF4C18EBECC}");

		public static readonly System.Guid MDXSyncId = Guid.Parse("{7F5B77C8-7636-4DA0-B80D-40A47E226D61}");
		public readonly static decimal MDXSyncUseware = 0.42m;

		/// <summary>
		/// Support-info group and entry ids registered at the end of Initialize.
		/// </summary>
		public static readonly System.Guid SelvariaSupportInfoGroupId = System.Guid.Parse("{7F86ECFE-7BB2-4059-96F5-6FE6B3DA91F6}");
		public static readonly System.Guid UsernameSupportInfoId = System.Guid.Parse("{EFD57815-042F-48B4-BA91-F8585365D248}");
		public static readonly System.Guid TestSystemSupportInfoId = System.Guid.Parse("{342F5444-7CA9-4003-8FEF-5F947F5D2F1A}");
		#endregion

		#region --- Fields ---------------------------------------------------
		/// <summary>
		/// Product name to (method name to type); filled only through RegisterProduct and
		/// RegisterTypeByMethod.
		/// </summary>
		private Dictionary<string, Dictionary<string, Type>> _Products;
		/// <summary>
		/// Reverse index from type to (product, method name), written after each successful
		/// RegisterTypeByMethod insert.
		/// </summary>
		private Dictionary<Type, Tuple<string, string>> _TypesToProducts;
		/// <summary>
		/// Overwritten by every constructor call and read through Instance.
		/// </summary>
		private static SelvariaModule _Instance;
		#endregion

		#region DLLs

		/// <summary>
		/// Native export that writes the production API key into the passed buffer; Initialize
		/// hands over the buffer's capacity as len.
		/// </summary>
		[DllImport("Garnodex.Encryption.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern void GetSelvariaApiKey(StringBuilder str, int len);

		/// <summary>
		/// Same contract as GetSelvariaApiKey, for the test API key.
		/// </summary>
		[DllImport("Garnodex.Encryption.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern void GetSelvariaTestApiKey(StringBuilder str, int len);
		#endregion

		#region --- IF IGarnodexModule ---------------------------------------------

		#region --- Attributes ----------------------------------------------
		public int Priority => 100;
		#endregion

		#region --- Props ---------------------------------------------------
		/// <summary>
		/// Created on first access, so callers never see a null dictionary.
		/// </summary>
		protected Dictionary<string, Dictionary<string, Type>> Products
		{
			get
			{
				if (_Products == null)
				{
					_Products = new Dictionary<string, Dictionary<string, Type>>();
				}
				return _Products;
			}
		}

		/// <summary>
		/// Created on first access, like Products.
		/// </summary>
		protected Dictionary<Type, Tuple<string, string>> TypesToProducts
		{
			get
			{
				if (_TypesToProducts == null)
				{
					_TypesToProducts = new Dictionary<Type, Tuple<string, string>>();
				}
				return _TypesToProducts;
			}
		}
		#endregion

		#region --- object methods ---------------------------------------------
		/// <summary>
		/// Substring lookup: returns the type of the first registered method name contained in
		/// name, or null when the product is unknown or nothing matches.
		/// </summary>
		public Type GetTypeByContainsMethod(string product, string name)
		{
			if (Products.ContainsKey(product))
			{
				var typeDict = Products[product];
				// Example: with key "Login" registered, name "DoLogin" matches because
				// "DoLogin".Contains("Login") is true. If several keys match, dictionary
				// enumeration order decides which one wins.
				if (typeDict.Any(a => name.Contains(a.Key)))
				{
					// Any has already proved a match exists, so FirstOrDefault never falls back to
					// the default pair here.
					var key = typeDict.Where(a => name.Contains(a.Key)).FirstOrDefault().Key;
                    return typeDict[key];
				}
			}
			return null;
		}

		/// <summary>
		/// Exact-key variant: an unknown product or method name yields null instead of an
		/// exception.
		/// </summary>
		public Type GetTypeByMethod(string product, string name)
		{
			if (Products.ContainsKey(product))
			{
				var typeDict = Products[product];
				if (typeDict.ContainsKey(name))
				{
					return typeDict[name];
				}
			}
			return null;
		}
        
		/// <summary>
		/// Deferred iterator over product names; registering a product while it is being enumerated
		/// makes the Dictionary enumerator throw InvalidOperationException.
		/// </summary>
		public IEnumerable<string> GetProducts()
		{
			foreach (var key in Products.Keys)
			{
				yield return key;
			}
		}
		
		
		/// <summary>
		/// Uses the indexer, so a type never passed to RegisterTypeByMethod raises
		/// KeyNotFoundException instead of returning null.
		/// </summary>
		public Tuple<string, string> GetProductByType(Type type)
		{
			return TypesToProducts[type];
		}
		

		#endregion

		#region --- Register ------------------------------------
		/// <summary>
		/// Creates the product on demand and then rejects a method name already present in it.
		/// Example: ("P","Login",T1) then ("P","Login",T2) throws ArgumentException and leaves T1
		/// registered.
		/// </summary>
		public void RegisterTypeByMethod(string product, string methodName, Type type)
		{
			if (!Products.ContainsKey(product))
			{
				RegisterProduct(product);
			}
			var typeDict = Products[product];
			if (!typeDict.ContainsKey(methodName))
			{
				typeDict[methodName] = type;
			}
			else
			{
				throw new ArgumentException("MethodName must be unique!");
			}
			// Reached only after a successful insert. Registering the same type under another
			// product or method overwrites this entry, so GetProductByType returns the latest
			// pair.
			TypesToProducts[type] = new Tuple<string, string>(product, methodName);
		}

		/// <summary>
		/// Calling this directly for an existing product throws; RegisterTypeByMethod calls it only
		/// when the product is absent.
		/// </summary>
		public void RegisterProduct(string name)
		{
			if (!Products.ContainsKey(name))
			{
				Products[name] = new Dictionary<string, Type>();
			}
			else
			{
				throw new ArgumentException("Product must be unique!");
			}
		}

		#endregion

		#endregion

		#region --- Singleton ---------------------------------------------
		/// <summary>
		/// Null until the first SelvariaModule has been constructed.
		/// </summary>
		public static SelvariaModule Instance => _Instance;

		public SelvariaModule()
		{
			_Instance = this;
		}


		#endregion

		#region --- IF ILexexioModul --------- start ------
		/// <summary>
		/// Registers with LxApp.Instance in this order: settings groups and settings, the XAML
		/// resource dictionary, then support infos. Each setting names its group through
		/// parentGroupId, so every group is registered before its settings.
		/// </summary>
		public void Initialize()
		{
			#region --- SettingsGroup ---------------------------------------------

			#region --- SettingsGroup Ögizin ----------------

			// Visible group with its own settings page and view model, placed under the
			// excerpts-provider base group.
			var settingsGroup = new SettingsGroupDefinition(SelvariaSettingsGroupId, SelvariaRes.SettingsGroupName, typeof(SelvariaSettingsPage), typeof(SelvariaSettingsPageVm), C.ExcerptsProviderBaseSettingsGroupId, false, typeof(SelvariaRes), "HelpSelvariaSettingsGroupText", "HelpSelvariaSettingsGroupUri");
			LxApp.Instance.Settings.RegisterGroup(settingsGroup);


			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: SelvariaUserNameSettingId,
				name: SelvariaRes.UserName,
				resource: typeof(SelvariaRes),
				parentGroupId: settingsGroup.Id,
				scopes: SettingsScopes.SystemSettings | SettingsScopes.LocationSettings,
				helpTextResKey: "HelpUserNameText",
				helpUriResKey: "HelpUserNameUri"));

			// Marked secured, unlike the username setting.
			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: SelvariaPasswordSettingId,
				name: SelvariaRes.Password,
				resource: typeof(SelvariaRes),
				parentGroupId: settingsGroup.Id,
				secured: true,
				scopes: SettingsScopes.SystemSettings | SettingsScopes.LocationSettings,
				helpTextResKey: "HelpPasswordText",
				helpUriResKey: "HelpPasswordUri"));

			// Defaults to false, so SelvariaLoginTest uses the production address and API key
			// unless this flag is switched on.
			LxApp.Instance.Settings.Register(new SettingDefinition<bool>(
				key: SelvariaTestserverSettingId,
				name: SelvariaRes.UseTestserver,
				defaultValue: false,
				parentGroupId: settingsGroup.Id,
				scopes: SettingsScopes.SystemSettings | SettingsScopes.LocationSettings,
				resource: typeof(SelvariaRes),
				helpTextResKey: "HelpUseTestserverText",
				helpUriResKey: "HelpUseTestserverUri"));

			#region --- DEBUG ---------------
			// The debug group has no page or view model. All settings below it are hidden and
			// system-scope only, whereas the settings above also allow location scope.
			var debugGroup = new SettingsGroupDefinition(SelvariaDebugSettingsGroupId, SelvariaRes.SettingsGroupName + " Debug", null, null, C.ExcerptsProviderBaseSettingsGroupId, true);
			LxApp.Instance.Settings.RegisterGroup(debugGroup);

			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: UVStPortAddressId,
				name: SelvariaRes.UVStPortAddress,
				defaultValue: "https://sws.verrechnungsstelle.at",
				parentGroupId: debugGroup.Id,
                hidden: true,
				scopes: SettingsScopes.SystemSettings));

			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: UVStTestPortAddressId,
				name: SelvariaRes.UVStTestPortAddress,
				defaultValue: "https://sws-test.verrechnungsstelle.at",
				parentGroupId: debugGroup.Id,
                hidden: true,
                scopes: SettingsScopes.SystemSettings));

			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: UVStLoadDataAddressId,
				name: SelvariaRes.UVStLoadDataAddress,
				defaultValue: "https://www.verrechnungsstelle.at/load/uvstData",
				parentGroupId: debugGroup.Id,
				hidden: true,
				scopes: SettingsScopes.SystemSettings));

			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: UVStTestLoadDataAddressId,
				name: SelvariaRes.UVStTestLoadDataAddress,
				defaultValue: "https://test.verrechnungsstelle.at/load/uvstData",
				parentGroupId: debugGroup.Id,
				hidden: true,
				scopes: SettingsScopes.SystemSettings));

			// One 256-character buffer serves both native calls; its capacity is passed as the
			// length argument.
			var sb = new StringBuilder(256);
			// Without Garnodex.Encryption.dll the key stays empty until a user enters one.
			try { GetSelvariaApiKey(sb, sb.Capacity); } catch (TypeLoadException) { }
			// Whatever the native call wrote becomes the default value of the production API-key
			// setting.
			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: SelvariaRestApiKeySettingId,
				name: SelvariaRes.ApiKey,
				defaultValue: sb.ToString(),
				parentGroupId: debugGroup.Id,
                hidden: true,
				scopes: SettingsScopes.SystemSettings));

			// Emptying the buffer keeps the test key from being appended after the production key.
			sb.Clear();
			// Without Garnodex.Encryption.dll the key stays empty until a user enters one.
			try { GetSelvariaTestApiKey(sb, sb.Capacity); } catch (TypeLoadException) { }
			// The buffer now holds only what GetSelvariaTestApiKey wrote, used as the test key's
			// default.
			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: SelvariaRestTestApiKeySettingId,
				name: SelvariaRes.TestApiKey,
				defaultValue: sb.ToString(),
				parentGroupId: debugGroup.Id,
                hidden: true,
				scopes: SettingsScopes.SystemSettings));

			// Defaults to the SelvariaSoftwareHerstellerId constant.
			LxApp.Instance.Settings.Register(new SettingDefinition<string>(
				key: SelvariaSoftwareHerstellerSettingId,
				name: SelvariaRes.SoftwareHerstellerId,
				defaultValue: SelvariaSoftwareHerstellerId,
				parentGroupId: debugGroup.Id,
                hidden: true,
				scopes: SettingsScopes.SystemSettings));
			#endregion

			// Stored as int but shown as SelvariaVersion. It is registered under the shared
			// schema-versions group rather than this module's group.
			LxApp.Instance.Settings.Register(new SettingDefinition<int>(
				key: SelvariaSchemaVersionSettingId,
				name: SelvariaRes.SchemaVersionSetting,
				defaultValue: (int)SelvariaVersion.V1,
				globalizable: false,
                rtl: false,
				valueType: typeof(SelvariaVersion),
				parentGroupId: Ex.Constants.ExcerptsSettingsSchemaVersionsGroupId,
				scopes: SettingsScopes.SystemSettings,
				resource: typeof(SelvariaRes),
                helpTextResKey: "HelpSelvariaVersionText",
				helpUriResKey: "HelpSelvariaVersionUri"));

			#endregion

			#endregion

			#region --- Resources -----------------------------------------
			// Pack URI that addresses the XAML dictionary compiled into this assembly.
			var uris = new List<Uri>();

			uris.Add(new Uri("pack://application:,,,/Garnodex.Services.UVST.Selvaria;component/Resources/SelvariaResources.xaml"));

			LxApp.Instance.RegisterResources(uris);
			#endregion


			#region --- Get Resources -------------------------------------------
			// Fallback values kept when no WPF Application exists.
			Brush foregroundBrush = Brushes.White;
			Brush backgroundBrush = Brushes.DarkBlue;
			Brush groupBrush = Brushes.LightGray;


			// The ResourceDictionary indexer returns null for a missing key, and the as-casts give
			// null for a wrong type, so neither case throws here.
			if (Application.Current != null)
			{
				ImageSource iconSelvariaLogo = null;
				ImageSource tileIconSelvariaLogo = null;
				ImageSource titleIconSelvariaLogo = null;

				foregroundBrush = Application.Current.Resources["SelvariaForegroundBrush"] as Brush;
				backgroundBrush = Application.Current.Resources["SelvariaBackgroundBrush"] as Brush;
				groupBrush = Application.Current.Resources["SelvariaGroupBrush"] as Brush;
				iconSelvariaLogo = Application.Current.Resources["IconSelvariaLogo"] as ImageSource;
				tileIconSelvariaLogo = Application.Current.Resources["TileIconSelvariaLogo"] as ImageSource;
				titleIconSelvariaLogo = Application.Current.Resources["TitleIconSelvariaLogo"] as ImageSource;
			}
			#endregion

			#region --- Attach Support Infos ------------------------------------
			// Group order 100; both entries below use order 50 inside it.
			LxApp.Instance.AboutConfig.RegisterSupportInfoGroup(SelvariaSupportInfoGroupId, SelvariaRes.SelvariaSupportInfoGroup, 100);
			LxApp.Instance.AboutConfig.RegisterSupportInfo(new Base.SupportInfos.SettingsSupportInfo<string>(
				id: UsernameSupportInfoId,
				groupId: SelvariaSupportInfoGroupId,
				settingsKey: SelvariaUserNameSettingId,
				order: 50,
				name: SelvariaRes.UsernameSupportInfoName));
			// Passes showIfNotSet: false, which the username entry does not.
			LxApp.Instance.AboutConfig.RegisterSupportInfo(new Base.SupportInfos.SettingsSupportInfo<bool>(
				id: TestSystemSupportInfoId,
				groupId: SelvariaSupportInfoGroupId,
				settingsKey: SelvariaTestserverSettingId,
				order: 50,
				name: SelvariaRes.TestSystemSupportInfoName,
				showIfNotSet: false));
            #endregion

        }

        /// <summary>
        /// Cached delegate, built on the first read of LoginAction and reused afterwards.
        /// </summary>
        private static Action<Ex.Services.ExcerptServiceLoginParams> _LoginAction = null;
		public static Action<Ex.Services.ExcerptServiceLoginParams> LoginAction
		{
			get
			{
				if (_LoginAction == null)
				{
					// The schema version is checked on each invocation, not when the delegate is
					// built, so a changed setting applies at the next login. For any version other
					// than V1 the call does nothing.
					_LoginAction = (r) =>
					{
						if (CurrentVersion.Get(DateTime.Now) == SelvariaVersion.V1)
						{
							Im.LoginAction(r);
						}
					};
				}

				return _LoginAction;
			}
		}

		/// <summary>
		/// Initialize is always allowed. The default-data and after-login hooks report false, and
		/// their methods below are empty.
		/// </summary>
		public bool CanInitialize { get { return true; } }

        public bool CanCreateDefaultData { get { return false; } }

        public void CreateDefaultData()
        {
        }

        public bool CanAfterLoginAction { get { return false; } }

        public void AfterLoginAction()
        {
        }
        #endregion --- IF ILexexioModul --------- end ------
    }
}
