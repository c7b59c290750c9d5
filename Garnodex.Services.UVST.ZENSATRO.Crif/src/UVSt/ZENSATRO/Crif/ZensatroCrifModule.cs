/*
 * Plugs the Zensatro Crif service into the host through MEF, exporting one class both as a module
 * and as a source of excerpt-service catalog entries. The catalog side lazily builds one group,
 * one provider and one service. The provider is the RENROTRO one, and the service entry ties the
 * group id and that provider id together. The module side registers, in Initialize, a settings
 * group and ten address settings, a production and a test address for each of five endpoints,
 * keyed by the static ids declared at the top. It creates no default data and has no after-login
 * action.
 */
using Constants = Garnodex.Excerpts.CRIF.Constants;
using Garnodex.Excerpts.CRIF;
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.Resources;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif
{
    /// <summary>
    /// The two Export attributes let MEF find this class under either contract. The Guid fields
    /// below key the settings registered in Initialize, pairing each production address id with a
    /// test address id.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    [Export(typeof(IExcerptServiceInfos))]
    public class ZensatroCrifModule : IGarnodexModule, IExcerptServiceInfos
    {
        // {C5748255-CBF0-4BB9-AA84-45A9CECCDA43}
        public static Guid ZensatroCrifSettingsGroupId = Guid.Parse("{C5748255-CBF0-4BB9-AA84-45A9CECCDA43}");
        // {44EDC7CC-6BA3-48B9-A163-42F35DD9E972}
        public static Guid CrifPortAddressId = Guid.Parse("{44EDC7CC-6BA3-48B9-A163-42F35DD9E972}");
        // {47F22718-6824-4F44-9F7F-CB1B635D3E06}
        public static Guid CrifTestPortAddressId = Guid.Parse("{47F22718-6824-4F44-9F7F-CB1B635D3E06}");
        // {BE5B4034-EA42-4A24-A322-3AF961A58EE4}
        public static Guid CrifDownloadAddressId = Guid.Parse("{BE5B4034-EA42-4A24-A322-3AF961A58EE4}");
        // {E94A377E-8B96-4A4F-8C37-8DBBC07C45B7}
        public static Guid CrifTestDownloadAddressId = Guid.Parse("{E94A377E-8B96-4A4F-8C37-8DBBC07C45B7}");
        // {533BDA51-9962-4F7C-A465-C14FEDE3AF34}
        public static Guid CrifArchiveAddressId = Guid.Parse("{533BDA51-9962-4F7C-A465-C14FEDE3AF34}");
        // {B5554244-3C24-4BAE-8FD9-A6190A0BA4BC}
        public static Guid CrifTestArchiveAddressId = Guid.Parse("{B5554244-3C24-4BAE-8FD9-A6190A0BA4BC}");
        // {8B801C88-299D-49A1-98D9-F25A1B91106C}
        public static Guid CrifPersonEntryAddressId = Guid.Parse("{8B801C88-299D-49A1-98D9-F25A1B91106C}");
        // {97FE1205-CC19-4BC4-9D10-37489DF08B7E}
        public static Guid CrifTestPersonEntryAddressId = Guid.Parse("{97FE1205-CC19-4BC4-9D10-37489DF08B7E}");
        // {041DAC35-0D51-4B4C-983F-5B337BB1E273}
        public static Guid CrifCompanyEntryAddressId = Guid.Parse("{041DAC35-0D51-4B4C-983F-5B337BB1E273}");
        // {414005DC-631F-43C6-BCEE-552AE0BDC580}
        public static Guid CrifTestCompanyEntryAddressId = Guid.Parse("{414005DC-631F-43C6-BCEE-552AE0BDC580}");

        /// <summary>
        /// 2174184e-7c71-43a2-aa08-ade6b603b290 = CRIF Online Auskunft - Unternehmensauskunft USt
        /// </summary>
        public const string CrifServiceRENROTROId = "2174184e-7c71-43a2-aa08-ade6b603b290";

        /// <summary>
        /// Caches for the three catalog getters; each stays null until its getter is first read,
        /// then holds the list returned on every later read.
        /// </summary>
        private List<ExcerptServiceGroupInfo> _Groups;
        private List<ExcerptServiceProviderInfo> _Providers;
        private List<ExcerptServiceInfo> _Services;

        #region IGarnodexModule

        public int Priority
        {
            get { return 100; } // nach den Core- und Services-Modulen
        }

        #region IExcerptServiceInfos

        public IEnumerable<ExcerptServiceGroupInfo> Groups
        {
            get
            {
                // Built on first read only. Its id, Constants.CrifServicesGroupId, is the same id
                // the service entry in Services names as its group, so the two have to stay equal
                // for the service to land in this group.
                if (_Groups == null)
                {
                    _Groups = new List<ExcerptServiceGroupInfo>();

                    var group = new ExcerptServiceGroupInfo(Constants.CrifServicesGroupId,
                        CrifRes.ServiceGroupName, false);
                    _Groups.Add(group);
                }
                return _Groups;
            }
        }

        public IEnumerable<ExcerptServiceProviderInfo> Providers
        {
            get
            {
                // Built once, like Groups; the provider id used here is the one the service entry
                // in Services points to.
                if (_Providers == null)
                {
                    _Providers = new List<ExcerptServiceProviderInfo>();

                    // No provider of its own is added: the service is offered through the RENROTRO
                    // provider, with RENROTRO's settings group and login action.
                    var renrotroProvider = new ExcerptServiceProviderInfo(RENROTROModule.RenrotroServiceProviderId, RENROTRORes.ServiceProviderName,
                        RENROTROModule.RenrotroSettingsGroupId, RENROTROModule.LoginAction);
                    _Providers.Add(renrotroProvider);
                }
                return _Providers;
            }
        }

        public IEnumerable<ExcerptServiceInfo> Services
        {
            get
            {
                // Built once; the single entry links the service id to the group from Groups and
                // to the provider from Providers, matching both by id.
                if (_Services == null)
                {
                    _Services = new List<ExcerptServiceInfo>();

                    // The service id is parsed from CrifServiceRENROTROId; the constant must stay a
                    // valid GUID string or this getter throws.
                    var uvstRENROTRO = new ExcerptServiceInfo(Guid.Parse(CrifServiceRENROTROId), ZensatroCrifRes.CrifServiceZensatro,
                        Constants.CrifServicesGroupId, RENROTROModule.RenrotroServiceProviderId);
                    _Services.Add(uvstRENROTRO);
                }
                return _Services;
            }
        }

        #endregion   IExcerptServiceInfos

        /// <summary>
        /// Always true; Initialize below needs nothing from other modules beyond the settings
        /// service and the excerpts settings group id.
        /// </summary>
        public bool CanInitialize
        {
            get { return true; }
        }

        /// <summary>
        /// Registers the settings group first, then ten string settings that each name group.Id as
        /// their group. Each pair holds the production and the test address for one endpoint, with
        /// the literal as its default value, in the order port, download, archive, person entry,
        /// company entry.
        /// </summary>
        public void Initialize()
        {
            var group = new SettingsGroupDefinition(ZensatroCrifSettingsGroupId, ZensatroCrifRes.SettingsGroupName, null, null,
                Excerpts.Constants.ExcerptsSettingsGroupId, true, null, null, null, false);
            // Registered first, so the group exists by the time the settings that name its id in
            // their last argument are registered.
            LxApp.Instance.Settings.RegisterGroup(group);

            // In each pair the first setting is the production address and the second the test
            // address, and the ids and display names follow that same split.
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifPortAddressId,
                ZensatroCrifRes.CrifPortAddress, "https://service.crif-online.at/service/orderCheck", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifTestPortAddressId,
                ZensatroCrifRes.CrifTestPortAddress, "https://test-service.crif-online.at/service/orderCheck", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifDownloadAddressId,
                ZensatroCrifRes.CrifDownloadAddress, "https://www.crif-online.at/sb/getPdfReport", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifTestDownloadAddressId,
                ZensatroCrifRes.CrifTestDownloadAddress, "https://test.crif-online.at/sb/getPdfReport", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifArchiveAddressId,
                ZensatroCrifRes.CrifArchiveAddress, "https://www.crif-online.at/sb/viewCheck", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifTestArchiveAddressId,
                ZensatroCrifRes.CrifTestArchiveAddress, "https://test.crif-online.at/sb/viewCheck", false, group.Id));
            // The person entry pair and the company entry pair each use one display name for both
            // the production and the test setting, so only their ids tell them apart.
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifPersonEntryAddressId,
                ZensatroCrifRes.CrifBrowserPersonEntryPoint, "https://www.crif-online.at/sb/personSearch", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifTestPersonEntryAddressId,
                ZensatroCrifRes.CrifBrowserPersonEntryPoint, "https://test.crif-online.at/sb/personSearch", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifCompanyEntryAddressId,
                ZensatroCrifRes.CrifBrowserCompanyEntryPoint, "https://www.crif-online.at/sb/companySearch", false, group.Id));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(CrifTestCompanyEntryAddressId,
                ZensatroCrifRes.CrifBrowserCompanyEntryPoint, "https://test.crif-online.at/sb/companySearch", false, group.Id));

        }

        /// <summary>
        /// Kept false to match the empty CreateDefaultData below.
        /// </summary>
        public bool CanCreateDefaultData
        {
            get { return false; }
        }

        public void CreateDefaultData()
        {
        }

        /// <summary>
        /// Kept false to match the empty AfterLoginAction below.
        /// </summary>
        public bool CanAfterLoginAction
        {
            get { return false; }
        }

        public void AfterLoginAction()
        {
        }
        #endregion IGarnodexModule
    }
}
