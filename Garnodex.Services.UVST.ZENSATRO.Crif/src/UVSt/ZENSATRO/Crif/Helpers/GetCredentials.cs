/*
 * Supplies CRIF login data and customer data taken from the app settings. GetCreds keeps the
 * fetched user name, password and user id in static read-only SecureStrings shared by all
 * instances, and fetches them again from the query client when the test flag or user name changes,
 * after two hours, or when nothing is cached. GetUserDataAsync reads the customer name and address
 * from the settings, throwing a DSGVOException for the first missing field, and a CrifAgbException
 * when the current terms are not accepted for the configured user.
 */
using System;
using System.ComponentModel.Composition;
using System.Security;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Excerpts;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Services.Azure;
using Garnodex.Infrastructure;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Services.UVSt.RENROTRO;

using IAgbManager = Garnodex.Infrastructure.Interfaces.IAgbManager;


namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers
{
    [Export(typeof(IGetCrifCredentials))]
    public class GetCredentials : IGetCrifCredentials
    {
        /// <summary>
        /// Static cache state describing the last fetch, seen by every instance.
        /// </summary>
        static bool _IsTestSystemLogin;
        static string _LastUvstUserName;
        static DateTime _LoginTimestamp;
        static SecureString _Username;
        static SecureString _Password;
        static SecureString _UserId;

        public (string, string, string) GetCreds(bool? testSystem)
        {
            // A null flag falls back to the test-server setting.
            if (testSystem == null)
            {
                testSystem = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);
            }
            var uvstUserName = LxApp.Instance.Settings.GetValue<string>(RENROTROModule.RenrotroUserNameSettingId);

            // A cached login is reused only while it is less than two hours old and was fetched
            // for the same user and system.
            if (_IsTestSystemLogin != testSystem || _LastUvstUserName != uvstUserName || _LoginTimestamp.AddHours(2) <= DateTime.Now || _Username == null)
            {
                // The old secure strings are disposed before they are replaced.
                _Username?.Dispose();
                _Password?.Dispose();
                _UserId?.Dispose();

                var creds = new TalravoQueryClient(Web.GetSharedHttpClient()).GetCrifCredentials(uvstUserName, testSystem == true);

                _IsTestSystemLogin = testSystem == true;
                _Username = creds.Item1.CreateReadOnlyFromString();
                _Password = creds.Item2.CreateReadOnlyFromString();
                _UserId = creds.Item3.CreateReadOnlyFromString();
                _LoginTimestamp = DateTime.Now;
                _LastUvstUserName = uvstUserName;

                // The freshly fetched tuple is returned as it is; later calls rebuild it from the
                // cached secure strings.
                return creds;
            }

            return (_Username.GetUnsafeString(), _Password.GetUnsafeString(), _UserId.GetUnsafeString());
        }

        public async Task<(string, string, string, string, string, string)> GetUserDataAsync(bool? testSystem)
        {

            var customername = LxApp.Instance.Settings.GetValue<string>(Excerpts.Constants.DSGVOCustomerNameId);
            if (string.IsNullOrEmpty(customername))
                throw new DSGVOException("Unternehmensbezeichnung");

            var street = LxApp.Instance.Settings.GetValue<string>(Excerpts.Constants.DSGVOCustomerStreetId);
            var number = LxApp.Instance.Settings.GetValue<string>(Excerpts.Constants.DSGVOCustomerHouseNumberId);
            var zip = LxApp.Instance.Settings.GetValue<string>(Excerpts.Constants.DSGVOCustomerZipId);
            var city = LxApp.Instance.Settings.GetValue<string>(Excerpts.Constants.DSGVOCustomerCityId);
            var regnumber = LxApp.Instance.Settings.GetValue<string>(Excerpts.Constants.DSGVOCustomerRegNumberId);

            if (string.IsNullOrWhiteSpace(street)) throw new DSGVOException("Straßenname");
            if (string.IsNullOrWhiteSpace(number)) throw new DSGVOException("Hausnummer");
            if (string.IsNullOrWhiteSpace(zip)) throw new DSGVOException("Postleitzahl");
            if (string.IsNullOrWhiteSpace(city)) throw new DSGVOException("Ort");

            var agbManager = LxApp.Instance.Composition.GetExportedValue<IAgbManager>();
            var uvstUserName = LxApp.Instance.Settings.GetValue<string>(RENROTROModule.RenrotroUserNameSettingId);
            // Terms for "crif" must be accepted by the configured user, and this check runs only
            // after the address checks pass.
            if (!await agbManager.IsCurrentAgbAcceptedAsync("crif", uvstUserName))
                throw new CrifAgbException();

            return (customername, street, number, zip, city, regnumber);
        }
    }
}
