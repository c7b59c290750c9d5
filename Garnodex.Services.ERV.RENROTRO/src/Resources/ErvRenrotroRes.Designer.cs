namespace Garnodex.Services.ERV.RENROTRO.Resources
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;


    /// <summary>
    ///   ResourceManager-Klasse mit streng typisierten Objekten
    /// </summary>
    [CompilerGenerated()]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode()]
    public class ErvRenrotroRes
    {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErvRenrotroRes()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Garnodex.Services.ERV.RENROTRO.Resources.ErvRenrotroRes", typeof(ErvRenrotroRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string ConfiguredCodeAndSystemCodeDontMatchErrorP2 {
            get {
                return ResourceManager.GetString("ConfiguredCodeAndSystemCodeDontMatchErrorP2", resourceCulture);
            }
        }
        
        public static string ErvRenrotroSettingsGroup {
            get {
                return ResourceManager.GetString("ErvRenrotroSettingsGroup", resourceCulture);
            }
        }
        
        public static string ERVPortV3Uri {
            get {
                return ResourceManager.GetString("ERVPortV3Uri", resourceCulture);
            }
        }
        
        public static string ERVPortV3UriTest {
            get {
                return ResourceManager.GetString("ERVPortV3UriTest", resourceCulture);
            }
        }
        
        public static string ERVVersion_Auto {
            get {
                return ResourceManager.GetString("ERVVersion_Auto", resourceCulture);
            }
        }
        
        public static string ERVVersion_Version2 {
            get {
                return ResourceManager.GetString("ERVVersion_Version2", resourceCulture);
            }
        }
        
        public static string ERVVersion_Version3 {
            get {
                return ResourceManager.GetString("ERVVersion_Version3", resourceCulture);
            }
        }
        
        public static string GetMessageDataFatalErrorMessageP1 {
            get {
                return ResourceManager.GetString("GetMessageDataFatalErrorMessageP1", resourceCulture);
            }
        }
        
        public static string HistoryInfoTimeStampFromClient {
            get {
                return ResourceManager.GetString("HistoryInfoTimeStampFromClient", resourceCulture);
            }
        }
        
        public static string HistoryInfoTimeStampFromServer {
            get {
                return ResourceManager.GetString("HistoryInfoTimeStampFromServer", resourceCulture);
            }
        }
        
        public static string RenrotroErvSoftwareId {
            get {
                return ResourceManager.GetString("RenrotroErvSoftwareId", resourceCulture);
            }
        }
        
        public static string RenrotroErvVersionId {
            get {
                return ResourceManager.GetString("RenrotroErvVersionId", resourceCulture);
            }
        }
        
        public static string RenrotroSoftwareHerstellerId {
            get {
                return ResourceManager.GetString("RenrotroSoftwareHerstellerId", resourceCulture);
            }
        }
        
        public static string IncomingPortUri {
            get {
                return ResourceManager.GetString("IncomingPortUri", resourceCulture);
            }
        }
        
        public static string IncomingPortUriTest {
            get {
                return ResourceManager.GetString("IncomingPortUriTest", resourceCulture);
            }
        }
        
        public static string JustizBoxPortUri {
            get {
                return ResourceManager.GetString("JustizBoxPortUri", resourceCulture);
            }
        }
        
        public static string JustizBoxPortUriTest {
            get {
                return ResourceManager.GetString("JustizBoxPortUriTest", resourceCulture);
            }
        }
        
        public static string NoMimeDecodingDataFoundErrorMessage {
            get {
                return ResourceManager.GetString("NoMimeDecodingDataFoundErrorMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromAnzahlAbfragenErrorMessage {
            get {
                return ResourceManager.GetString("NoResultFromAnzahlAbfragenErrorMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromAusgangAbholenErrorMessage {
            get {
                return ResourceManager.GetString("NoResultFromAusgangAbholenErrorMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromAusgangBestaetigenWarningMessage {
            get {
                return ResourceManager.GetString("NoResultFromAusgangBestaetigenWarningMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromGetTeilnehmerInfoErrorMessage {
            get {
                return ResourceManager.GetString("NoResultFromGetTeilnehmerInfoErrorMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromGetUnfetchedTransactionErrorMessage {
            get {
                return ResourceManager.GetString("NoResultFromGetUnfetchedTransactionErrorMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromProcessMessageResultErrorMessage {
            get {
                return ResourceManager.GetString("NoResultFromProcessMessageResultErrorMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromStatusAbfragenErrorMessage {
            get {
                return ResourceManager.GetString("NoResultFromStatusAbfragenErrorMessage", resourceCulture);
            }
        }
        
        public static string NoResultFromTestLoginErrorMessage {
            get {
                return ResourceManager.GetString("NoResultFromTestLoginErrorMessage", resourceCulture);
            }
        }
        
        public static string NotConfiguredErrorMessage {
            get {
                return ResourceManager.GetString("NotConfiguredErrorMessage", resourceCulture);
            }
        }
        
        public static string NotSupportedForSubCodesErrorMessage {
            get {
                return ResourceManager.GetString("NotSupportedForSubCodesErrorMessage", resourceCulture);
            }
        }
        
        public static string OutgoingPortUri {
            get {
                return ResourceManager.GetString("OutgoingPortUri", resourceCulture);
            }
        }
        
        public static string OutgoingPortUriTest {
            get {
                return ResourceManager.GetString("OutgoingPortUriTest", resourceCulture);
            }
        }
        
        public static string ServiceName {
            get {
                return ResourceManager.GetString("ServiceName", resourceCulture);
            }
        }
        
        public static string SwsPortUri {
            get {
                return ResourceManager.GetString("SwsPortUri", resourceCulture);
            }
        }
        
        public static string SwsPortUriTest {
            get {
                return ResourceManager.GetString("SwsPortUriTest", resourceCulture);
            }
        }
        
        public static string UserAdminCertPortUri {
            get {
                return ResourceManager.GetString("UserAdminCertPortUri", resourceCulture);
            }
        }
        
        public static string UserAdminCertPortUriTest {
            get {
                return ResourceManager.GetString("UserAdminCertPortUriTest", resourceCulture);
            }
        }
        
        public static string UserAdminPortUri {
            get {
                return ResourceManager.GetString("UserAdminPortUri", resourceCulture);
            }
        }
        
        public static string UserAdminPortUriTest {
            get {
                return ResourceManager.GetString("UserAdminPortUriTest", resourceCulture);
            }
        }
        
        public static string UserPortUri {
            get {
                return ResourceManager.GetString("UserPortUri", resourceCulture);
            }
        }
        
        public static string UserPortUriTest {
            get {
                return ResourceManager.GetString("UserPortUriTest", resourceCulture);
            }
        }
        
        public static string ErvBoxSoftwareId {
            get {
                return ResourceManager.GetString("ErvBoxSoftwareId", resourceCulture);
            }
        }
        
        public static string GetCostsNotSupportedErrorMessage {
            get {
                return ResourceManager.GetString("GetCostsNotSupportedErrorMessage", resourceCulture);
            }
        }
    }
}
