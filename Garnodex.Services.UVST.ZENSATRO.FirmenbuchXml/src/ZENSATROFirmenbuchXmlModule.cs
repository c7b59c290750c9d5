/*
 * Plugs the Firmenbuch XML extract service into the host through MEF. Initialize adds a settings
 * group under the excerpts group, holding production and test port URLs, and maps RENROTRO method
 * codes to the entity types their responses are read into. The group, provider and service lists
 * describe one service in one group, served by the RENROTRO provider. The service id is the same
 * string the requester class exports under, which is how the host finds that class.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Serializers;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Resources;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml
{
    /// <summary>
    /// The one class is exported under two contracts, so the host sees the same type both as a
    /// module and as a source of excerpt service descriptions.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    [Export(typeof(IExcerptServiceInfos))]
    public class ZENSATROFirmenbuchXmlModule : IGarnodexModule, IExcerptServiceInfos
    {
        #region IGarnodexModule Members
        /// <summary>
        /// Intentionally empty; CanAfterLoginAction returns false.
        /// </summary>
        public void AfterLoginAction()
        {
        }

        /// <summary>
        /// Load order relative to other modules; Initialize relies on the excerpts settings group
        /// and the RENROTRO module already existing.
        /// </summary>
        public int Priority { get { return 100; } }

        /// <summary>
        /// Intentionally empty; CanCreateDefaultData returns false.
        /// </summary>
        public void CreateDefaultData()
        {
        }

        public void Initialize()
        {
            // The group id comes from Constants and its parent is the excerpts settings group, so
            // the new settings appear beneath the general excerpt settings.
            var fdbSettingsGroup = new SettingsGroupDefinition(Constants.ZensatroFdbXSettingsGroupId, ZensatroFBRes.SettingsGroupName, null, null, Garnodex.Excerpts.Constants.ExcerptsSettingsGroupId);
            LxApp.Instance.Settings.RegisterGroup(fdbSettingsGroup);
            // The production and test URLs are separate client-scoped settings, each with its own
            // default; the service picks one per request from the RENROTRO test-server flag.
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(Constants.FirmenbuchXPortAddressId, ZensatroFBRes.FirmenbuchPortAddress, "https://ws.zensatro.at/mws/services/FdbPort", false, fdbSettingsGroup.Id, SettingsScopes.Client));
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(Constants.FirmenbuchXTestPortAddressId, ZensatroFBRes.FirmenbuchTestPortAddress, "https://tst-ws.zensatro.at/mws/services/FdbPort", false, fdbSettingsGroup.Id, SettingsScopes.Client));

            // Maps each RENROTRO method code to the entity type its response is deserialized into; both
            // the licensed (_M) and plain (_X) extract codes use Auszug.
            RENROTROModule.Instance.RegisterTypeByMethod("FB", "FB_A_M", typeof(Auszug));
            RENROTROModule.Instance.RegisterTypeByMethod("FB", "FB_A_X", typeof(Auszug));
            // The IWG extract code maps to IWGAuszug rather than Auszug.
            RENROTROModule.Instance.RegisterTypeByMethod("FB", "FB_A_V1_X_SFA", typeof(Garnodex.Excerpts.FirmenbuchXml.Entities.IWGAuszug));
        }

        /// <summary>
        /// Only Initialize is flagged as callable; the other two flags are false and their methods
        /// have empty bodies.
        /// </summary>
        public bool CanInitialize { get { return true; } }

        public bool CanCreateDefaultData { get { return false; } }

        public bool CanAfterLoginAction { get { return false; } }

        private List<ExcerptServiceGroupInfo> _Groups;
        public IEnumerable<ExcerptServiceGroupInfo> Groups
        {
            get
            {
                // Built on first read and cached, so later reads return the same list instance.
                if (_Groups == null)
                {
                    _Groups = new List<ExcerptServiceGroupInfo>
                    {
                        new ExcerptServiceGroupInfo(Excerpts.FirmenbuchXml.Constants.FirmenbuchXmlServicesGroupId, ZensatroFBRes.FirmenbuchServiceGroup, false),
                    };
                }
                return _Groups;
            }
        }


        private List<ExcerptServiceProviderInfo> _Providers;
        /// <summary>
        /// The single provider is the RENROTRO transmission service, reusing its settings group and
        /// login action.
        /// </summary>
        public IEnumerable<ExcerptServiceProviderInfo> Providers
        {
            get
            {
                // Same lazy caching as Groups; the provider ids and login action come from
                // RENROTROModule, not from this module.
                if (_Providers == null)
                {
                    _Providers = new List<ExcerptServiceProviderInfo>
                    {
                        new ExcerptServiceProviderInfo(RENROTROModule.RenrotroServiceProviderId, RENROTRORes.ServiceProviderName, RENROTROModule.RenrotroSettingsGroupId, RENROTROModule.LoginAction),
                    };
                }
                return _Providers;
            }
        }


        private List<ExcerptServiceInfo> _Services;
        public IEnumerable<ExcerptServiceInfo> Services
        {
            get
            {
                if (_Services == null)
                {
                    _Services = new List<ExcerptServiceInfo>
                    {
                        new ExcerptServiceInfo(Guid.Parse(Constants.FirmenbuchXmlServiceRenrotroId), ZensatroFBRes.FirmenbuchServiceZensatro, Excerpts.FirmenbuchXml.Constants.FirmenbuchXmlServicesGroupId, RENROTROModule.RenrotroServiceProviderId),
                    };
                }
                return _Services;
            }
        }
        #endregion
    }
}
