/*
 * Holds the program-wide settings in one static instance, which Save writes to and Load reads from
 * an XML file via DataContractSerializer. Other code reads Config.Instance at call time: for
 * example, CommonService uses TestServer, Timeout, the ERV software fields and GetServiceUri.
 * Members with EmitDefaultValue = false are left out of the file when they hold null, false or 0,
 * and read back as those values. GetCertificate2 loads the client certificate named by a message.
 */
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace ERVClient
{
    [DataContract]
    public class Config
    {
        /// <summary>
        /// Created during type initialization through the constructor, so Instance is set before
        /// any Load.
        /// </summary>
        static Config _Instance = new Config();

        /// <summary>
        /// Gives a fresh config an empty action list and proxy settings. DataContractSerializer
        /// does not call constructors, so a loaded instance has these only if the file carries
        /// them.
        /// </summary>
        public Config()
        {
            this.Actions = new List<ERVMessage>();
            this.ProxyConfig = new ProxyConfig();
        }

        /// <summary>
        /// FileMode.Create overwrites any existing file at path with the current shared instance.
        /// </summary>
        public static void Save(String path)
        {

            DataContractSerializer serializer = new DataContractSerializer(typeof(Config));

            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
            {
                serializer.WriteObject(stream, _Instance);
            }
        }

        public static void Load(String path)
        {
            // The defaults are installed before the file is opened. If opening throws, for example
            // on a missing file, the exception propagates and Instance keeps these defaults rather
            // than the earlier settings. A successful read replaces them entirely with what the
            // file holds.
            _Instance = new Config()
            {
                ProxyConfig = new ProxyConfig()
                {
                    DefaultProxy = true
                },
                Actions = new List<ERVMessage>(),
                TempDir = Path.GetTempPath(),
                ErvVersion = 2,
            };

            DataContractSerializer serializer = new DataContractSerializer(typeof(Config));

            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                _Instance = serializer.ReadObject(stream) as Config;
            }
        }

        public static Config Instance
        {
            get
            {
                return _Instance;
            }
        }

        /// <summary>
        /// Serialized in the sequence given by each Order value, which fixes the element order in
        /// the XML.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public List<ERVMessage> Actions { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
        public Boolean CommunicationLogActive { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2)]
        public String CommunicationLogDir { get; set; }

        /// <summary>
        /// Software id, name and version are copied into each fee request's UvstInfo by
        /// CommonService.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
        public String ErvSoftwareId { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 4)]
        public String ErvSoftwareName { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 5)]
        public String ErvSoftwareVersion { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 6)]
        public Int32 ErvVersion { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 7)]
        public String ERVProvider { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 8)]
        public ProxyConfig ProxyConfig { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 9)]
        public String TempDir { get; set; }

        /// <summary>
        /// Checked by CommonService.IsTestServer to pick the test endpoint over the live one.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 10)]
        public Boolean TestServer { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 11)]
        public String UsewareId { get; set; }

        /// <summary>
        /// In seconds. CommonService turns it into the binding's timespan, and null leaves that
        /// unset.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 12)]
        public Int32? Timeout { get; set; }

        /// <summary>
        /// Scheme, host and port of the transfer office (e.g. https://127.0.0.1:8443); when set, they replace those of
        /// every service address, whose paths stay. Null keeps the fixed hosts.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 13)]
        public String ServerAddress { get; set; }

        /// <summary>
        /// The software id that the ERV-Box requests carry (header X_SW_ID); issued by the transfer office.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 14)]
        public String ErvBoxSoftwareId { get; set; }

        /// <summary>
        /// The service address uri on ServerAddress, when that is set: https://erv1.zensatro.at/services/EingangPort
        /// becomes https://127.0.0.1:8443/services/EingangPort.
        /// </summary>
        public String GetServiceUri(String uri)
        {
            if (String.IsNullOrWhiteSpace(this.ServerAddress))
                return uri;

            // GetLeftPart(UriPartial.Authority) yields scheme, host and port, so its length marks
            // where the path starts in uri. Trailing slashes on ServerAddress are trimmed so the
            // joined path has a single slash. uri must be absolute, or the Uri constructor throws.
            return this.ServerAddress.TrimEnd('/') + uri.Substring(new Uri(uri).GetLeftPart(UriPartial.Authority).Length);
        }

        public X509Certificate2 GetCertificate2(ERVMessage eRVMessage)
        {
            // File.ReadAllBytes throws if CertPath is missing. When
            // CertificateHelpers.LoadCertificate reports failure, its message becomes the text of
            // a plain Exception.
            if (CertificateHelpers.LoadCertificate(File.ReadAllBytes(eRVMessage.CertPath), eRVMessage.CertPassword, out X509Certificate2 certificate, out string detailedMessageString))
                return certificate;

            throw new Exception(detailedMessageString);
        }
    }
}
