/*
 * Exposes CRIF operations through the ICrifTools MEF export as thin wrappers over CrifSoapHelpers.
 * Every method taking a nullable testsystem flag replaces null with the RENROTRO test-server
 * setting, so callers can either force a mode or defer to configuration. Apart from
 * GetEntrypointURI, which reads its address settings directly, the resolved flag is passed on to
 * the matching helper.
 */
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Crif23 = Garnodex.Excerpts.CRIF.Entities.Crif;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Infrastructure;
using Garnodex.Services.UVSt.RENROTRO;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif {

    [Export(typeof(ICrifTools))]
    public class CrifTools : ICrifTools {

        /// <summary>
        /// Reads the same setting that the methods below fall back to when their testsystem
        /// argument is null.
        /// </summary>
        public bool IsTestSystem
        {
            get
            {
                return
                    LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);
            }
        }


        public string GetArchiveURI(string ArchiveID, bool? testsystem)
        {

            testsystem = testsystem ?? LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);

            return CrifSoapHelpers.GetArchiveURI(ArchiveID, testsystem.Value);
        }

        public async Task EnsureRegisteredAsync(bool? testsystem)
        {
            testsystem = testsystem ?? LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);
            await CrifSoapHelpers.EnsureRegisteredAsync(testsystem.Value);

        }

        /// <summary>
        /// Picks one of four configured entry addresses: the test flag chooses test or production
        /// settings, and isCompany chooses company or person; string.Empty is only the initial
        /// value before a branch assigns the setting.
        /// </summary>
        public string GetEntrypointURI(bool isCompany, bool? testsystem)
        {
            testsystem = testsystem ?? LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);

            string url = string.Empty;
            if (testsystem.Value)
            {
                if (isCompany)
                {
                    url = LxApp.Instance.Settings.GetValue<string>(ZensatroCrifModule.CrifTestCompanyEntryAddressId);
                }
                else
                {
                    url = LxApp.Instance.Settings.GetValue<string>(ZensatroCrifModule.CrifTestPersonEntryAddressId);
                }
            }
            else
            {
                if (isCompany)
                {
                    url = LxApp.Instance.Settings.GetValue<string>(ZensatroCrifModule.CrifCompanyEntryAddressId);
                }
                else
                {
                    url = LxApp.Instance.Settings.GetValue<string>(ZensatroCrifModule.CrifPersonEntryAddressId);
                }
            }

            return url;
        }

        /// <summary>
        /// The ArchiveReply returned by the helper is discarded, so callers see the outcome only
        /// through the fields written into target.
        /// </summary>
        public async Task RetrieveArchiveDataAsync(Crif23 target, bool? testsystem)
        {
            testsystem = testsystem ?? LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);
            await CrifSoapHelpers.RetrieveArchiveDataAsync(target, testsystem.Value);
        }


        public string GetPDFURI(string ArchiveID, bool? testsystem)
        {
            testsystem = testsystem ?? LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);

            return CrifSoapHelpers.GetPDFReportURL(ArchiveID, testsystem.Value);
        }
    }
}
