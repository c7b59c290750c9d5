/*
 * Tracks license codes kept in settings and the license and product definitions registered at
 * runtime, and decides whether a license is usable for a user. LoadLicenseCodesAsync fills the
 * code list from settings and refreshes each valid code's modules from the licensing service; the
 * code list stays null until that call. IsLicenseLicensed checks overrides first, then matches
 * codes by program and module, recording users up to a limit and saving them through
 * WriteLicenseCodes. TryUseLicense also reports each use of contingent-limited modules to the
 * service, updates the local use count and can raise a tray popup once modules are used up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using Garnodex.Base.GUI.LicenseService;
using Garnodex.Base.GUI.Resources;
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.Azure;
using Newtonsoft.Json;

namespace Garnodex.Base.GUI
{
	/// <summary>
	/// Exported through MEF as the ILicensing implementation.
	/// </summary>
	[Export(typeof(ILicensing))]
	public class Licensing : ILicensing
	{
		#region Local Data
		#region Licensing

		private Dictionary<Guid, LicenseDefinition> _Licenses;

		/// <summary>
		/// Registered license definitions keyed by license id; created on first access like the
		/// other lazy collections here.
		/// </summary>
		protected Dictionary<Guid, LicenseDefinition> Licenses
		{
			get
			{
				if (_Licenses == null)
				{
					_Licenses = new Dictionary<Guid, LicenseDefinition>();
				}
				return _Licenses;
			}
		}

		private Dictionary<Guid, LicenseProductDefinition> _LicenseProducts;

		protected Dictionary<Guid, LicenseProductDefinition> LicenseProducts
		{
			get
			{
				if (_LicenseProducts == null)
				{
					_LicenseProducts = new Dictionary<Guid, LicenseProductDefinition>();
				}
				return _LicenseProducts;
			}
		}

		private Dictionary<Guid, List<LicenseProductDefinition>> _LicenseProductsLists;

		/// <summary>
		/// Products grouped by their LicenseId, filled alongside LicenseProducts in
		/// RegisterLicenseProduct.
		/// </summary>
		protected Dictionary<Guid, List<LicenseProductDefinition>> LicenseProductsLists
		{
			get
			{
				if (_LicenseProductsLists == null)
				{
					_LicenseProductsLists = new Dictionary<Guid, List<LicenseProductDefinition>>();
				}
				return _LicenseProductsLists;
			}
		}

		private Dictionary<Guid, bool> _OverruledLicenses;

		/// <summary>
		/// Forced results per license id set through Overrule; only IsLicenseLicensed (and so
		/// IsLicenseProductLicensed) reads them.
		/// </summary>
		protected Dictionary<Guid, bool> OverruledLicenses
		{
			get
			{
				if (_OverruledLicenses == null)
				{
					_OverruledLicenses = new Dictionary<Guid, bool>();
				}
				return _OverruledLicenses;
			}
		}
		#endregion
		#region Licensing Codes

		private List<ILicenseCodeInformation> _LicenseCodes;

		/// <summary>
		/// Codes dropped since the last WriteLicenseCodes, kept so their stored user lists can be
		/// deleted on the next write.
		/// </summary>
		private List<ILicenseCodeInformation> _RemovedLicenses;

		protected List<ILicenseCodeInformation> RemovedLicenses
		{
			get
			{
				if (_RemovedLicenses == null)
				{
					_RemovedLicenses = new List<ILicenseCodeInformation>();
				}
				return _RemovedLicenses;
			}
		}

		private HashAlgorithm _Hash;

		/// <summary>
		/// One shared SHA-1 instance used by GetHashedLicense for every code.
		/// </summary>
		protected HashAlgorithm Hash
		{
			get
			{
				if (_Hash == null)
				{
					_Hash = new SHA1Managed();
				}
				return _Hash;
			}
		}

		#endregion

		#endregion
		#region Properties
		#region Licensing
		#region Codes

		IEnumerable<ILicenseCodeInformation> ILicensing.LicenseCodes
		{
			get
			{
				return _LicenseCodes;
			}
		}

		/// <summary>
		/// Rebuilds the code list from scratch, so codes added or removed but not yet written are
		/// discarded.
		/// </summary>
		public async Task LoadLicenseCodesAsync()
		{
			if (_LicenseCodes == null)
			{
				_LicenseCodes = new List<ILicenseCodeInformation>();
			}
			_LicenseCodes.Clear();
			RemovedLicenses.Clear();
			var settingsValue = LxApp.Instance.Settings.GetValue<IList<string>>(GarnodexBaseConsts.LicenseCodesSettingId);
			if (settingsValue != null)
			{
				foreach (var value in settingsValue)
				{
					// Settings entries that do not parse into a code yield null and are skipped.
					var licInfo = LicenseCodeInformation.CreateFromSettingsValue(value);
					if (licInfo != null)
					{
						_LicenseCodes.Add(licInfo);
					}
				}
			}
			// Codes are checked one after another; CheckOnlineLicensesAsync catches its own
			// errors, so one failing code does not stop the loop.
			foreach (var lci in _LicenseCodes.Where(l => l.IsCodeValid))
			{
					await CheckOnlineLicensesAsync(lci);
			}
			// Null program and module make the popup consider every code and module.
			PostContigentUsedUpNotification(null, null);
		}

		/// <summary>
		/// Requires LoadLicenseCodesAsync to have run, as the list is null before that.
		/// </summary>
		public ILicenseCodeInformation AddLicenseCode()
		{
			var result = new LicenseCodeInformation();
			_LicenseCodes.Add(result);
			return result;
		}

		public void RemoveLicenseCode(ILicenseCodeInformation licenseCode)
		{
			_LicenseCodes.Remove(licenseCode);
			RemovedLicenses.Add(licenseCode);
		}

		/// <summary>
		/// Persists the code strings and each code's user list keyed by the code's id; every entry
		/// must be a LicenseCodeInformation for the casts to succeed.
		/// </summary>
		public void WriteLicenseCodes()
		{
			var values = new List<string>();
			foreach (var code in _LicenseCodes)
			{
				var lci = (LicenseCodeInformation)code;
				values.Add(lci.SettingValue);
				LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.LicenseUsersSettingId, lci.IdString, code.Users);
			}
			LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.LicenseCodesSettingId, values);
			// User lists of removed codes are deleted only here, then the removed list is emptied
			// so they are not deleted twice.
			foreach (var code in RemovedLicenses)
			{
				var lci = (LicenseCodeInformation)code;
				LxApp.Instance.Settings.RemoveValue(GarnodexBaseConsts.LicenseUsersSettingId, lci.IdString);
			}
			RemovedLicenses.Clear();
		}

		#endregion
		#region Overrule

		/// <summary>
		/// True or false forces the answer of IsLicenseLicensed for that id; null removes the
		/// override and restores the normal check.
		/// </summary>
		public void Overrule(Guid licenseId, bool? isLicensed)
		{
			if (isLicensed != null)
			{
				OverruledLicenses[licenseId] = isLicensed.Value;
			}
			else
			{
				OverruledLicenses.Remove(licenseId);
			}
		}
		#endregion
		#endregion
		#endregion
		#region Methods
		#region Licensing
		/// <summary>
		/// The first definition registered for an id is kept; later ones with the same id are
		/// ignored.
		/// </summary>
		public void RegisterLicense(IEnumerable<LicenseDefinition> licenseDefinitions)
		{
			foreach (var license in licenseDefinitions.Where(c => !Licenses.ContainsKey(c.Id)))
			{
				Licenses[license.Id] = license;
			}
		}

		/// <summary>
		/// As with licenses, a product id registered twice keeps its first definition, and only new
		/// products are appended to their license's group list.
		/// </summary>
		public void RegisterLicenseProduct(IEnumerable<LicenseProductDefinition> licenseProducts)
		{
			foreach (var licenseProduct in licenseProducts)
			{
				if (!LicenseProducts.ContainsKey(licenseProduct.Id))
				{
					LicenseProducts[licenseProduct.Id] = licenseProduct;
					List<LicenseProductDefinition> list;
					if (!LicenseProductsLists.ContainsKey(licenseProduct.LicenseId))
					{
						list = new List<LicenseProductDefinition>();
						LicenseProductsLists[licenseProduct.LicenseId] = list;
					}
					else
					{
						list = LicenseProductsLists[licenseProduct.LicenseId];
					}
					list.Add(licenseProduct);
				}
			}
		}

		public IEnumerable<LicenseDefinition> GetLicenseDefinitions()
		{
			return Licenses.Values;
		}

		public IEnumerable<LicenseProductDefinition> GetLicenseProductDefinitions()
		{
			return LicenseProducts.Values;
		}

		public IEnumerable<LicenseProductDefinition> GetLicenseProductDefinitions(Guid licenseId)
		{
			return LicenseProductsLists[licenseId];
		}

		public LicenseDefinition GetLicenseDefinition(Guid id)
		{
			return Licenses[id];
		}

		public LicenseProductDefinition GetLicenseProductDefinition(Guid id)
		{
			if (LicenseProducts.ContainsKey(id))
			{
				return LicenseProducts[id];
			}
			return null;
		}

		/// <summary>
		/// Candidates are codes that are valid, not disabled, for the definition's program and
		/// containing its module. Each one valid for the user may record that user while
		/// Users.Count is below MaxUsers, e.g. 2 users with a limit of 3 adds the user and makes 3.
		/// The last matching code becomes usedLicense.
		/// </summary>
		private bool IsLicenseLicensedClassic(LicenseDefinition lid, Guid userId, out ILicenseCodeInformation usedLicense)
		{
			usedLicense = null;
			var licenses = _LicenseCodes.Where(l => l.IsCodeValid && !l.IsDisabled && l.Program == lid.ProgramId && l.Modules.Any(a => a.ModuleId == lid.ModuleId)).ToList();
			if (licenses.Count <= 0)
			{
				return false;
			}
			var changed = false;
			foreach (var lic in licenses)
			{
				if (lic.IsCodeValidForUser(userId))
				{
					if (lic.MaxUsers != null)
					{
						if (lic.Users.Count < lic.MaxUsers.Value)
						{
							lic.Users.Add(userId);
							changed = true;
						}
					}
					usedLicense = lic;
				}
			}
			// Added users are saved at once so the user count survives a restart.
			if (changed)
			{
				WriteLicenseCodes();
			}
			return usedLicense != null;
		}

		public bool IsLicenseLicensed(Guid licenseId, Guid userId)
		{
			bool result;
			// An override answers without looking at any code.
			if (OverruledLicenses.TryGetValue(licenseId, out result))
			{
				return result;
			}
			var ld = GetLicenseDefinition(licenseId);
			if (ld == null)
			{
				return false;
			}
			ILicenseCodeInformation usedLicense;
			result = IsLicenseLicensedClassic(ld, userId, out usedLicense);
			return result;
		}

		public bool IsLicenseProductLicensed(Guid licenseProductId, Guid userId)
		{
			var lpd = LicenseProducts[licenseProductId];
			var result = IsLicenseLicensed(lpd.LicenseId, userId);
			return result;
		}

		public bool TryUseLicenseProduct(Guid licenseProductId, Guid userId, string parameter, string useInfo)
		{
			var result = TryUseLicense(LicenseProducts[licenseProductId].LicenseId, userId, parameter, useInfo);
			return result;
		}

		/// <summary>
		/// Same check as IsLicenseLicensed but without overrides; the service is contacted only
		/// when the matched module has a MaxConcurrent value.
		/// </summary>
		public bool TryUseLicense(Guid licenseId, Guid userId, string parameter, string useInfo)
		{
			var ld = GetLicenseDefinition(licenseId);
			ILicenseCodeInformation usedLicense;
			var result = IsLicenseLicensedClassic(ld, userId, out usedLicense);
			if (result)
			{
				// The matched code is known to contain this module, because
				// IsLicenseLicensedClassic filtered codes on it.
				var m = usedLicense.Modules.First(m_ => m_.ModuleId == ld.ModuleId);
				if (m.MaxConcurrent != null)
				{
					var checkLicenseResult = AddContigentUse(usedLicense, ld, parameter, useInfo, out var usesLeft);
					switch (checkLicenseResult)
					{
						case CheckLicenseResult.Ok:
							// Local uses are derived from the server's remaining count, e.g.
							// MaxUses 100 and 40 left gives CurrentUses 60; the popup is posted
							// only when that number changed.
							if (m is LicenseModuleInformation lmi &&
								m.MaxUses - usesLeft != lmi.CurrentUses)
							{
								lmi.CurrentUses = m.MaxUses - usesLeft;
								PostContigentUsedUpNotification(ld.ProgramId, ld.ModuleId);
							}
							return true;
						// The module is marked used up locally and the use is refused.
						case CheckLicenseResult.NoUsesLeft:
						{
							if (m is LicenseModuleInformation usedUpModule)
							{
								usedUpModule.CurrentUses = m.MaxUses;
							}
							result = false;
							break;
						}
						// Any other server status is raised as an exception to the caller.
						default:
							throw new Exception($"Fehler beim ermitteln der Lizenz: {checkLicenseResult}");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Shows no popup in administration, configuration, server or background-service run modes.
		/// When programId or moduleId is given, only that program's codes or that module are
		/// listed.
		/// </summary>
		private void PostContigentUsedUpNotification(int? programId, int? moduleId)
		{
			if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Administration, AppRunMode.Configuration, AppRunMode.Server, AppRunMode.ClientBackgroundService))
			{
				return;
			}
			var defs = GetLicenseDefinitions().ToList();
			var builder = new StringBuilder("Das Kontigent für folgende Module wurde verbraucht:");
			var any = false;
			foreach (var lic in _LicenseCodes)
			{
				if(programId != null && lic.Program != programId.Value)
				{
					continue;
				}
				// A module counts as used up once CurrentUses reaches MaxUses.
				foreach (var mod in lic.Modules.Where(a => a.CurrentUses >= a.MaxUses))
				{
					if(moduleId == null || moduleId.Value == mod.ModuleId)
					{
						// The display name comes from the registered definition; without one the
						// module id is shown.
						var licDef = defs.FirstOrDefault(a => a.ModuleId == mod.ModuleId && a.ProgramId == lic.Program);
						if (licDef != null)
						{
							builder.AppendLineBefore($" - {licDef.Name}");
						}
						else
						{
							builder.AppendLineBefore($" - Unbekanntes Modul ({mod.ModuleId})");
						}
						any = true;
					}
				}
			}
			builder.AppendLineBefore("Jede weitere Abfrage mit diesen Modulen wird als Useware verrechnet!");
			// The popup is queued on the UI dispatcher and only when at least one module was
			// listed.
			if (any)
			{
				InvokeOnDispatcher.BeginInvoke(() =>
				{
					LxApp.Instance.TrayServer.ShowPopup(builder.ToString(), BaseGUIRes.LicenseContigentUsedUpCaption);
				});
			}
		}

		/// <summary>
		/// Reads a global per-product setting; when it equals the constant checked below, the
		/// product definition's own Useware is returned instead.
		/// </summary>
		public decimal GetUsewareForProduct(Guid licenseProductId)
		{
			var lpd = LicenseProducts[licenseProductId];
			if (lpd != null)
			{
				var value = LxApp.Instance.Settings.GetValue<decimal>(GarnodexBaseConsts.LicenseUsewareSettingId, lpd.Id.ToString(), SettingsScopes.Global);
				if (value == 0.1337m)
				{
					return lpd.Useware;
				}
				return value;
			}
			return 0m;
		}

		public void SetUsewareForProduct(Guid licenseProductId, decimal value)
		{
			var lpd = LicenseProducts[licenseProductId];
			if (lpd != null)
			{
				LxApp.Instance.Settings.SetValue<decimal>(GarnodexBaseConsts.LicenseUsewareSettingId, lpd.Id.ToString(), SettingsScopes.Global, value);
			}
		}

		private const string LicenseHost = "https://licensing.example/";

		/// <summary>
		/// Fills the fields common to service requests: machine, current user, hashed code,
		/// customer and the database key from settings.
		/// </summary>
		private T CreateLicenseServiceBase<T>(ILicenseCodeInformation lic) where T : LicenseBaseRequest, new()
		{
			var result = new T();
			result.MachineName = Environment.MachineName;
			result.Username = LxApp.Instance.UsersAndRights.CurrentUser.Name;
			result.LicenseHash = GetHashedLicense(lic);
			result.CustomerId = lic.CustomerId;
			result.DatabaseId = LxApp.Instance.Settings.GetValue<Guid>(GarnodexBaseConsts.DatabaseKeySid);
			return result;
		}

		public List<ILicenseCodeInformation> UsedLicensed
		{
			get
			{
				if (_UsedLicensed == null)
				{
					_UsedLicensed = new List<ILicenseCodeInformation>();
				}
				return _UsedLicensed;
			}
		}

		public IEnumerable<ILicenseCodeInformation> ValidLicenseCodes => _LicenseCodes.Where(a => a.IsCodeValid && !a.IsExpired);

		private List<ILicenseCodeInformation> _UsedLicensed;

		/// <summary>
		/// Sends a HEAD request for one use and blocks on its result; a non-success status throws.
		/// The outcome is read from the first X-License-Status value.
		/// </summary>
		private CheckLicenseResult AddContigentUse(ILicenseCodeInformation licenseCodeInformation, LicenseDefinition licenseDefinition, string parameter, string useInfo, out int usesLeft)
		{
			var client = Web.GetSharedHttpClient();
			var request =
				new HttpRequestMessage(HttpMethod.Head, LicenseHost + "api/lic/contingent");
			request.Headers.Add("X-License-ModuleId", licenseDefinition.ModuleId.ToString());
			request.Headers.Add("X-License-ProgamId", licenseDefinition.ProgramId.ToString());
			var hashed = GetHashedLicense(licenseCodeInformation);
			request.Headers.Add("X-LicenseHash", hashed);
			request.Headers.Add("X-License-Parameter", parameter);
			if (!string.IsNullOrWhiteSpace(useInfo))
			{
				request.Headers.Add("X-License-UseInfo", useInfo);
			}
			TalravoServiceAuthentication.AttachAuth(request);
			var response = client.SendAsync(request).Result;
			response.EnsureSuccessStatusCode();
			switch (response.Headers.GetValues("X-License-Status")?.FirstOrDefault())
			{
				case "NoUsesLeft":
					usesLeft = 0;
					return CheckLicenseResult.NoUsesLeft;
				// On Ok the remaining use count must parse as an integer, otherwise an exception
				// is thrown.
				case "Ok":
					var value = response.Headers.GetValues("X-License-Uses")?.FirstOrDefault();
					if (int.TryParse(value, out usesLeft))
					{
						return CheckLicenseResult.Ok;
					}
					throw new Exception("No X-License-Uses-Header");
				default:
					usesLeft = 0;
					return CheckLicenseResult.Unknown;
			}
		}

		#endregion
		#region Licensing Codes

		/// <summary>
		/// Hashes the upper-cased "serial|code" text as UTF-8 with SHA-1 and Base64-encodes it,
		/// e.g. serial "ab" and code "x1" hash "AB|X1", so letter case does not change the hash.
		/// </summary>
		public string GetHashedLicense(ILicenseCodeInformation lic)
		{
			return System.Convert.ToBase64String(
				Hash.ComputeHash(Encoding.UTF8.GetBytes((lic.Serial + "|" + lic.Code).ToUpperInvariant())),
				Base64FormattingOptions.None);
		}
		#region Online

		/// <summary>
		/// Sums limits and current counts of this module over every valid code of the same program,
		/// e.g. two codes with MaxUses 100 and 50 give 150; returns null when no code has the
		/// module.
		/// </summary>
		public IModuleInfo GetModuleInfo(LicenseDefinition licenseDefinition)
		{
			var result = new LicenseService.License()
			{
				ModuleId = licenseDefinition.ModuleId,
				Program = licenseDefinition.ProgramId,
				CurrentConcurrent = 0,
				CurrentUses = 0,
				MaxConcurrent = 0,
				MaxUses = 0
			};
			var any = false;
			
			foreach (var modules in _LicenseCodes.Where(lc => (lc.Program == licenseDefinition.ProgramId) && lc.IsCodeValid).Select(lc => lc.Modules))
			{
				foreach (var module in modules.Where(mod => mod.ModuleId == licenseDefinition.ModuleId))
				{
					result.MaxConcurrent += module.MaxConcurrent;
					result.CurrentConcurrent += module.CurrentConcurrent;
					result.CurrentUses += module.CurrentUses;
					result.MaxUses += module.MaxUses;
					any = true;
				}
			}
			if (!any)
			{
				return null;
			}
			return result;
		}
		#endregion Lx-Cloud

		/// <summary>
		/// Never throws: exceptions are traced and returned as Error with their message. Only
		/// statuses without their own handling return a message.
		/// </summary>
		public async Task<(CheckLicenseResult,string)> CheckOnlineLicensesAsync(ILicenseCodeInformation lci)
		{
			try
			{
				string message = null;
				var result = await DoCheckLicenseAsync(lci);
				switch (result.ErrorCode)
				{
					case CheckLicenseResult.Ok:
						// On Ok the code's modules are replaced completely by the server's list.
						lci.ClearModules();
						foreach (var modul in result.Licenses)
						{
							if (lci.AddModule(modul.ModuleId) is LicenseModuleInformation lmi)
							{
								lmi.CurrentConcurrent = modul.CurrentConcurrent;
								lmi.CurrentUses = modul.CurrentUses;
								lmi.MaxUses = modul.MaxUses;
								lmi.MaxConcurrent = modul.MaxConcurrent;
							}
						}
						break;
					case CheckLicenseResult.LicenseExpired:
						if (result.ExpirationDate != null)
						{
							lci.SetLicenseExpirationDate(result.ExpirationDate.Value);
						}
						else
						{
							// Without a date from the server the code is marked as expired since
							// yesterday.
							lci.SetLicenseExpirationDate(DateTime.Now.Date.AddDays(-1));
						}
						break;
					case CheckLicenseResult.NoOnlineDatabase:
						lci.SetMaxDbReached(true);
						break;
					case CheckLicenseResult.CodeDisabled:
						// A disabled code loses all modules, so no license check can match it.
						lci.ClearModules();
						break;
					default:
						message = result.ErrorCode.ToString();
						break;
				}
				return (result.ErrorCode, message);
			}
			catch (Exception ex)
			{
				LxApp.TraceException(ex);
				return(CheckLicenseResult.Error, ex.Message);
			}
		}

		/// <summary>
		/// Posts the common request fields to the check endpoint through the shared HTTP client.
		/// </summary>
		private Task<LicenseCheckResponse> DoCheckLicenseAsync(ILicenseCodeInformation lci)
		{
			var client = new TalravoQueryClient(Web.GetSharedHttpClient());
			return client.GenericRequestAsync<LicenseCheckResponse, LicenseCheckRequest>(LicenseHost + "api/lic/chk",
				true, CreateLicenseServiceBase<LicenseCheckRequest>(lci));
		}
		#endregion
		#endregion
	}

}
