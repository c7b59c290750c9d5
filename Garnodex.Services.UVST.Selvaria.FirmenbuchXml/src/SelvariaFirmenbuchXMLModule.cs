/*
 * Registers the Selvaria Firmenbuch XML excerpt service with the host through MEF, exported both
 * as a module and as a source of excerpt service descriptions. Initialize adds a settings group
 * and two user-scoped address settings that SelvariaFirmenbuchXmlService reads later. Groups,
 * Providers and Services each describe one entry, and the service entry links to the group and to
 * the shared Selvaria provider by id. Each list is built on first read and cached.
 */
using Garnodex.Excerpts;
using Garnodex.Excerpts.FirmenbuchXml;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using ResourcesBase = Garnodex.Services.UVSt.Selvaria.Resources.SelvariaRes;

namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml
{
    [Export(typeof(IGarnodexModule))]
    [Export(typeof(IExcerptServiceInfos))]
    public class SelvariaFirmenbuchXMLModule : IGarnodexModule, IExcerptServiceInfos
    {
        public int Priority
        {
            get { return 100; }
        }

        public void AfterLoginAction()
        {
            throw new NotImplementedException();
        }

        public void CreateDefaultData()
        {
            throw new NotImplementedException();
        }

        public void Initialize()
        {
            // The last argument, Excerpts.Constants.ExcerptsSettingsGroupId, is given as this
            // group's parent.
            SettingsGroupDefinition settingsGroup = new SettingsGroupDefinition(
                Constants.SelvariaFdbXSettingsGroupId,
                Resources.SelvariaFBXRes.SettingsGroupName,
                null,
                null,
                Excerpts.Constants.ExcerptsSettingsGroupId);

            // The group is registered before the settings below, which refer to it through
            // settingsGroup.Id.
            LxApp.Instance.Settings.RegisterGroup(settingsGroup);

            // The live address is read when the user's test-server flag is off and the test
            // address below when it is on; both have a default and are stored per user.
            LxApp.Instance.Settings.Register(new SettingDefinition<string>
                (Constants.FirmenbuchXPortAddressId, Resources.SelvariaFBXRes.FirmenbuchXmlPortAddress, "https://sws.verrechnungsstelle.at", false, settingsGroup.Id, Infrastructure.Interfaces.SettingsScopes.User));

            LxApp.Instance.Settings.Register(new SettingDefinition<string>
                (Constants.FirmenbuchXTestPortAddressId, Resources.SelvariaFBXRes.FirmenbuchXmlTestPortAddress, "https://sws-test.verrechnungsstelle.at", false, settingsGroup.Id, Infrastructure.Interfaces.SettingsScopes.User));
        }

        private List<ExcerptServiceGroupInfo> _Groups;

        public IEnumerable<ExcerptServiceGroupInfo> Groups
        {
            get
            {
                // Built only on the first read; later reads return the same list instance.
                if (_Groups == null)
                {
                    _Groups = new List<ExcerptServiceGroupInfo>(new[] {
                        new ExcerptServiceGroupInfo(Garnodex.Excerpts.FirmenbuchXml.Constants.FirmenbuchXmlServicesGroupId, Resources.SelvariaFBXRes.FirmenbuchServiceGroup, false)
                    });
                }
                return _Groups;
            }
        }

        private List<ExcerptServiceProviderInfo> _Providers;

        public IEnumerable<ExcerptServiceProviderInfo> Providers
        {
            get
            {
                if (_Providers == null)
                {
                    // The provider reuses the id, settings group and login action of SelvariaModule,
                    // so credentials are shared with the other services of that provider.
                    _Providers = new List<ExcerptServiceProviderInfo>(new[] {
                        new ExcerptServiceProviderInfo(
                            SelvariaModule.SelvariaServiceProviderId,
                            ResourcesBase.ServiceProviderName,
                            SelvariaModule.SelvariaSettingsGroupId,
                            SelvariaModule.LoginAction)});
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
                    // The Guid is parsed from the same const that names the requester's Export
                    // contract, so changing it changes both; the entry joins the FirmenbuchXml
                    // group and the Selvaria provider.
                    _Services = new List<ExcerptServiceInfo>(new[] {
                        new ExcerptServiceInfo(
                            Guid.Parse(Constants.FirmenbuchXmlServiceSelvariaId), Resources.SelvariaFBXRes.FirmenbuchServiceSelvaria, Excerpts.FirmenbuchXml.Constants.FirmenbuchXmlServicesGroupId,
                            SelvariaModule.SelvariaServiceProviderId) });
                }
                return _Services;
            }
        }

        public bool CanInitialize
        {
            get { return true; }
        }

        public bool CanCreateDefaultData
        {
            get { return false; }
        }

        public bool CanAfterLoginAction
        {
            get { return false; }
        }
    }
}
