using Garnodex.ERV.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Garnodex.ERV.Services
{
    /// <summary>
    /// Daten eines ERV-Codes aus den Einstellungen.
    /// </summary>
    public class ErvCodeData
    {
        #region Private Fields
        /// <summary>
        /// Settings key of this code. It is the only input of the constructor; every other field is
        /// read from the settings by Update.
        /// </summary>
        private Guid _Id;
        private string _SettingsToken;
        private string _Code;
        private bool _IsTestServer;
        private Guid _ParentCodeId;
        /// <summary>
        /// Set only when _ParentCodeId is not empty. In that case this instance never reads its own
        /// certificate, password or service, and those properties delegate to the parent.
        /// </summary>
        private ErvCodeData _ParentCodeData;
        private IErvServiceInfo _ServiceInfo;
        private bool _IsGroupAdmin;
        private byte[] _Certificate;
        private string _CertificatePassword;
        private string _Username;
        private string _Password;
        private Guid _PersonId;
        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// Throws if the code, or for a root code the certificate or service, is missing in the
        /// settings. A sub-code also loads its parent here, so a missing parent makes the
        /// constructor throw as well.
        /// </summary>
        public ErvCodeData(Guid id)
        {
            _Id = id;
            Update();
        }
        #endregion Constructors

        #region Static Members
        /// <summary>
        /// Gibt die Id's aller bekannten ERV-Code's zurück.
        /// </summary>
        public static IEnumerable<Guid> GetAllErvCodeIds()
        {
            // A missing list is treated as "no codes" rather than an error, so callers can always
            // enumerate.
            List<Guid> result = LxApp.Instance.Settings.GetValue<List<Guid>>(Constants.ErvCodeIdListSid);
            if (result is null)
            {
                result = new List<Guid>();
            }
            return result;
        }

        /// <summary>
        /// Gibt die Daten aller bekannten ERV-Code's zurück.
        /// </summary>
        public static IEnumerable<ErvCodeData> GetAllErvCodeData()
        {
            // Lazy enumeration. Each code is read from the settings again on every pass, and a
            // code whose data fails to load is traced and skipped instead of ending the whole
            // list.
            foreach (Guid id in GetAllErvCodeIds())
            {
                ErvCodeData ervCode = null;
                try
                {
                    ervCode = new ErvCodeData(id);
                }
                catch (Exception ex)
                {
                    LxApp.TraceException(ex);
                }
                if (ervCode != null)
                {
                    yield return ervCode;
                }
            }
        }

        /// <summary>
        /// Gibt die ERV-Code-Daten für den Absender-Code zurück.
        /// </summary>
        /// <param name="senderCode">Der Absenderode.</param>
        /// <returns>Die ERV-Code-Daten für den Absender-Code; sonst null.</returns>
        public static ErvCodeData GetErvCodeDataFromCode(string senderCode)
        {
            if (string.IsNullOrEmpty(senderCode))
            {
                return null;
            }
            // Compares against SenderCode, so the same code with and without the test-server '!'
            // gives two different matches. The comparison ignores case. Every code is loaded until
            // the first match.
            return GetAllErvCodeData().Where(d => string.Equals(senderCode, d.SenderCode, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
        }
        #endregion Static Members

        #region Public Properties
        /// <summary>
        /// Gibt die Id dieser Datengruppe zurück.
        /// </summary>
        public Guid Id
        {
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// Gibt den Einstellungs-Token für diese ERV-Code-Data-Instanz zurück.
        /// </summary>
        public string SettingsToken
        {
            get
            {
                if (string.IsNullOrEmpty(_SettingsToken))
                {
                    // The GUID without hyphens, e.g. "0f8fad5bd9cb469fa16570867728950e", serves as
                    // the per-code token for all settings lookups and rights checks.
                    _SettingsToken = Id.ToString("N");
                }
                return _SettingsToken;
            }
        }
        #endregion Public Properties

        #region Private Methods
        /// <summary>
        /// Lädt die Werte erneut aus den Settings.
        /// </summary>
        protected void Update()
        {
            // The code is read first because it is the existence check. Without it the instance is
            // unusable, and later error messages include it.
            _Code = LxApp.Instance.Settings.GetValue<string>(Constants.ErvCodeSid, SettingsToken);
            if (string.IsNullOrEmpty(_Code))
            {
                throw new Exception(string.Format(ErvRes.ErvCodeDoesntExistExceptionP1, Id));
            }
            _IsTestServer = LxApp.Instance.Settings.GetValue<bool>(Constants.ErvTestServerSid, SettingsToken);
            _IsGroupAdmin = LxApp.Instance.Settings.GetValue<bool>(Constants.ErvGroupAdminSid, SettingsToken);
            _Username = LxApp.Instance.Settings.GetValue<string>(Constants.ErvUsernameSid, SettingsToken);
            _Password = LxApp.Instance.Settings.GetValue<string>(Constants.ErvPasswordSid, SettingsToken);
            _ParentCodeId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvParentCodeIdSid, SettingsToken);
            _PersonId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvCodePersonIdSid, SettingsToken);
            // Sub-code: the certificate, its password and the service come from the parent, so
            // they are neither read nor validated here. A parent chain that leads back to this
            // code would recurse without end.
            if (_ParentCodeId != Guid.Empty)
            {
                _ParentCodeData = new ErvCodeData(_ParentCodeId);
            }
            else
            {
                _ParentCodeData = null;
                _Certificate = LxApp.Instance.Settings.GetValue<byte[]>(Constants.ErvCertificateSid, SettingsToken);
                // A root code must have a non-empty certificate, because GetX509Certificate has
                // nothing to load otherwise.
                if (_Certificate is null || _Certificate.Length == 0)
                {
                    throw new Exception(string.Format(ErvRes.CertificateNotSetExceptionP1, _Code));
                }
                _CertificatePassword = LxApp.Instance.Settings.GetValue<string>(Constants.ErvCertificatePasswordSid, SettingsToken);
                Guid serviceId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvServiceIdSid, SettingsToken);
                // An empty service id skips the lookup, and _ServiceInfo stays null, so the check
                // below throws.
                if (serviceId != Guid.Empty)
                {
                    _ServiceInfo = ErvServiceManager.Instance[serviceId];
                }
                if (_ServiceInfo is null)
                {
                    throw new Exception(string.Format(ErvRes.ServiceInfoNotFoundExceptionP2, _Code, serviceId));
                }
            }
        }
        #endregion Private Methods

        #region Public Properties
        /// <summary>
        /// Gibt den Code zurück.
        /// </summary>
        public string Code
        {
            get
            {
                return _Code;
            }
        }

        /// <summary>
        /// Gibt zurück, ob sich das zugehörige Konto auf einem Testserver befindet.
        /// </summary>
        public bool IsTestServer
        {
            get
            {
                return _IsTestServer;
            }
        }

        /// <summary>
        /// Gibt den Sender zurück.
        /// </summary>
        public string SenderCode
        {
            get
            {
                var s = new StringBuilder();
                s.Append(Code);
                if (IsTestServer)
                {
                    // The trailing '!' marks the test server, e.g. Code "R123456" on the test
                    // server gives "R123456!". GetErvCodeDataFromCode relies on this exact form.
                    s.Append('!');
                }
                return s.ToString();
            }
        }

        /// <summary>
        /// Gibt die Id des Parent-Codes zurück.
        /// </summary>
        public Guid ParentCodeId
        {
            get
            {
                return _ParentCodeId;
            }
        }

        /// <summary>
        /// Gibt den ParentCode zurück, oder null, falls es keinen gibt.
        /// </summary>
        public ErvCodeData ParentCodeData
        {
            get
            {
                return _ParentCodeData;
            }
        }

        /// <summary>
        /// Gibt das Service-Info-Objekt zurück,
        /// oder, falls dieser Code einer SubCode ist,
        /// falls es einen ParentCode gibt, den Service-Info-Objekt des ParentCodes.
        /// </summary>
        public IErvServiceInfo ServiceInfo
        {
            get
            {
                // The parent's value wins for a sub-code, because its own _ServiceInfo is never
                // set.
                if (ParentCodeData != null)
                {
                    return ParentCodeData.ServiceInfo;
                }
                return _ServiceInfo;
            }
        }

        /// <summary>
        /// Gibt zurück, ob dieser Code ein Gruppenadministrations-Code ist.
        /// </summary>
        public bool IsGroupAdmin
        {
            get
            {
                return _IsGroupAdmin;
            }
        }

        /// <summary>
        /// Gibt zurück, das dem Code zugehörige Zertifikat,
        /// oder, falls dieser Code einer SubCode ist,
        /// jenes des ParentCodes.
        /// </summary>
        public byte[] Certificate
        {
            get
            {
                if (ParentCodeData != null)
                {
                    return ParentCodeData.Certificate;
                }
                return _Certificate;
            }
        }

        /// <summary>
        /// Gibt zurück, das dem Code zugehörige Zertifikat-Passwort,
        /// oder, falls dieser Code einer SubCode ist,
        /// jenes des ParentCodes.
        /// </summary>
        public string CertificatePassword
        {
            get
            {
                if (ParentCodeData != null)
                {
                    return ParentCodeData.CertificatePassword;
                }
                return _CertificatePassword;
            }
        }

        /// <summary>
        /// Gibt den Benutzernamen beim ERV-Service zurück.
        /// </summary>
        public string Username
        {
            get
            {
                return _Username;
            }
        }

        /// <summary>
        /// Gibt das Passwort für den ERV-Servie zurück.
        /// </summary>
        public string Password
        {
            get
            {
                return _Password;
            }
        }

        /// <summary>
        /// Holt oder setzt die Id der Person aus dem Personenverzeichnis.
        /// </summary>
        public Guid PersonId
        {
            get
            {
                return _PersonId;
            }
            set
            {
                _PersonId = value;
                // Written straight back to the settings. PersonId is the only value this class
                // persists, and Update reads it again.
                LxApp.Instance.Settings.SetValue<Guid>(Constants.ErvCodePersonIdSid, SettingsToken, value);
            }
        }
        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Gibt eine X509-Zertifikat-Instanz zurück.
        /// </summary>
        /// <param name="x509cert">Out-Parameter: die X509-Zertifikat-Instanz.</param>
        public ErvResult GetX509Certificate(out X509Certificate2 x509cert)
        {
            // Stays null unless the certificate loads and no error was recorded. Callers must
            // check the result as well as the out value.
            x509cert = null;
            var resultInfos = new List<DetailedMessage>();
            var resultWarnings = new List<DetailedMessage>();
            X509Certificate2 cert;
            string errorMessage;
            if (CertificateHelpers.LoadCertificate(Certificate, CertificatePassword, out cert, out errorMessage))
            {
                // Each check reads the current time again. The result is flagged as an error but
                // checking continues, so all date problems are reported together.
                if (System.DateTime.Now < cert.NotBefore)
                {
                    resultInfos.Add(new DetailedMessage(MessageType.Error, null, ErvRes.ErvSettingsErrorCertificateValidFromInFuture, null));
                }
                if (System.DateTime.Now > cert.NotAfter)
                {
                    resultInfos.Add(new DetailedMessage(MessageType.Error, null, ErvRes.ErvSettingsErrorCertificateValidUntilInPast, null));
                }
                else if (System.DateTime.Now.AddDays(30) > cert.NotAfter)
                {
                    // "%d" formats whole days only, so 12 days and 20 hours shows as "12".
                    resultWarnings.Add(new DetailedMessage(MessageType.Info, null, string.Format(ErvRes.ErvSettingsWarningCertificateExpiresInDaysP1, (cert.NotAfter - System.DateTime.Now).ToString("%d")), null));
                }
                // Only entries in resultInfos block the certificate. The expiry warning in
                // resultWarnings still lets it be used.
                if (!(resultInfos.Any()))
                {
                    x509cert = cert;
                }
            }
            else
            {
                resultInfos.Add(new DetailedMessage(MessageType.Error, null, errorMessage, null));
            }
            return new ErvResult(null, resultWarnings, resultInfos);
        }

        /// <summary>
        /// Gibt eine Caption zurück, welche den Code beschreibt.
        /// </summary>
        public string Caption
        {
            get
            {
                var s = new StringBuilder();
                s.Append(SenderCode);
                return s.ToString();
            }
        }

        /// <summary>
        /// Gibt den Anzeige-Text für dieses Objekt zurück.
        /// </summary>
        /// <returns>Der Anzeige-Text für dieses Objekt.</returns>
        public override string ToString()
        {
            return Caption;
        }

        private bool GetMayExecute(Guid commandId, Type objectType)
        {
            CommandInformation command = LxApp.Instance.UsersAndRights.GetCommand(commandId);
            // The token scopes the right to this particular code. The cast assumes the current
            // user implements ICommandMayExecute and throws otherwise.
            return ((ICommandMayExecute)LxApp.Instance.UsersAndRights.CurrentUser).MayExecute(command, objectType, SettingsToken);
        }

        /// <summary>
        /// Gibt zurück, ob der Benutzer Schriftsätze mit diesem ERV-Code senden darf.
        /// </summary>
        public bool UserMaySend(Type objectType = null)
        {
            if (objectType is null)
            {
                objectType = typeof(Garnodex.ERV.Models.Schriftsatz);
            }
            return GetMayExecute(Constants.SendErvCorrespondenceCid, objectType);
        }

        /// <summary>
        /// Gibt zurück, ob der Benutzer Schriftsätze mit diesem ERV-Code empfangen darf.
        /// </summary>
        public bool UserMayReceive()
        {
            return GetMayExecute(Constants.ReceiveErvCorrespondenceCid, typeof(Garnodex.ERV.Models.Schriftsatz));
        }

        /// <summary>
        /// Gibt zurück, ob der Personenkreis, dem der Benutzer angehört, ERV-Bestätigungen empfangen darf.
        /// </summary>
        public bool UserMayReceiveConfirmation(Type objectType)
        {
            // Uses the same command as receiving, checked against the given type. Unlike the other
            // checks, a null type is passed through unchanged.
            return GetMayExecute(Constants.ReceiveErvCorrespondenceCid, objectType);
        }

        /// <summary>
        /// Gibt zurück, ob der Personenkreis, dem der Benutzer angehört, ERV-Schriftsätze bearbeiten darf.
        /// </summary>
        public bool UserMayEdit(Type objectType = null)
        {
            if (objectType is null)
            {
                objectType = typeof(Garnodex.ERV.Models.Schriftsatz);
            }
            return GetMayExecute(Constants.ModifyErvCorrespondenceCid, objectType);
        }

        /// <summary>
        /// Gibt zurück, ob der Personenkreis, dem der Benutzer angehört, ERV-Schriftsätze lesen darf.
        /// </summary>
        public bool UserMayRead(Type objectType = null)
        {
            if (objectType is null)
            {
                objectType = typeof(Garnodex.ERV.Models.Schriftsatz);
            }
            return GetMayExecute(Constants.ReadErvCorrespondenceCid, objectType);
        }

        /// <summary>
        /// Gibt zurück, ob der Personenkreis, dem der Benutzer angehört, ERV-Schriftsätze "freigeben" darf.
        /// </summary>
        public bool UserMayApprove(Type objectType = null)
        {
            if (objectType is null)
            {
                objectType = typeof(Garnodex.ERV.Models.Schriftsatz);
            }
            return GetMayExecute(Constants.ApproveErvCorrespondenceCid, objectType);
        }
        #endregion Public Methods
    }
}
