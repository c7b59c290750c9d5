/*
 * Plain settings object with public get/set properties and no logic; unset values keep the CLR
 * defaults, null for strings and the proxy and false for the flags.
 */
using System.Net;

namespace MiteRa.Lib
{
    public class MiteRaClientSettings
    {
        public string User { get; set; }

        public string Role { get; set; }

        public string CertPath { get; set; }
        public string CertPassword { get; set; }
        public IWebProxy Proxy { get; set; }
        public string Host { get; set; }

        public string LogDir { get; set; }
        public bool ForceEncryption { get; set; }

        public bool IgnoreSSLErrors { get; set; }
        public bool Archivium { get; set; }
    }
}
