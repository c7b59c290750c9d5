/*
 * Loads the configuration named by the first argument, widens the allowed TLS versions to what the
 * installed .NET supports, and picks one ERV service implementation. Each configured action then
 * runs in order, and its ErvResult is written as DataContract XML to that action's OutputPath.
 * Config.Load must run before GetERVVersion and the action loop, because both read
 * Config.Instance. ERV actions share one client instance, while the log, RAD, fee and vacation
 * actions create a new service object each time.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace ERVClient
{
    class Program
    {
        static void Main(string[] args)
        {
            var dotNetVersion = InstalledDotnet.GetInstalledDotNetVersions();
            // This is a plain assignment, so any earlier protocol setting is replaced by TLS 1.0
            // alone. The version checks below can only add protocols to it with |=.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;

            // HasAnyOfFlags tests the bits independently, so a machine that reports both flags
            // gets TLS 1.1, 1.2 and 1.3.
            if (dotNetVersion.HasAnyOfFlags(InstalledDotNetVersions.V472))
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }

            if (dotNetVersion.HasAnyOfFlags(InstalledDotNetVersions.V481OrNewer))
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls13;
            }

            // Arguments are not checked, so starting with no arguments throws
            // IndexOutOfRangeException before any output is written.
            Config.Load(args[0]);

            // The service version is chosen once, before the loop, and that client serves every
            // ERV action in this run.
            var client = GetERVVersion();
            if (Config.Instance.ProxyConfig != null && Config.Instance.ProxyConfig.IgnoreTLS)
            {
                ServicePointManager.ServerCertificateValidationCallback += (sender, cert, chain, sslPolicyErrors) => { return true; };
            }

            foreach (var configuration in Config.Instance.Actions)
            {
                ErvResult result = null;
                // Action names are matched in lower case, so "GetCount" and "getcount" select the
                // same branch.
                switch (configuration.Action.ToLowerInvariant())
                {
                    case "confirm":
                        result = client.ConfirmIncomingMessage(configuration);
                        break;
                    case "get":
                        result = client.GetIncomingMessage(configuration);
                        break;
                    case "getcount":
                        result = client.GetIncomingMessageCount(configuration);
                        break;
                    case "getstatus":
                        result = client.GetMessageStatus(configuration);
                        break;
                    case "process":
                        result = client.ProcessMessageResult(configuration);
                        break;
                    case "send":
                        result = client.SendMessage(configuration);
                        break;
                    case "participent":
                        result = client.GetParticipent(configuration);
                        break;
                    case "getlogs":
                        var logClient = new UserAdminService();
                        result = logClient.GetLogs(configuration);
                        break;
                    case "radsearch":
                        var radSearchClient = new RADService();
                        result = radSearchClient.RadSearch(configuration);
                        break;
                    case "rad":
                        var radClient = new RADService();
                        result = radClient.Rad(configuration);
                        break;
                    case "entgelt":
                        var commonClient = new CommonService();
                        result = commonClient.AccountEntgelt(configuration);
                        break;
                    case "getvacation":
                        var vacationClient = new UserAdminService();
                        result = vacationClient.GetVacation(configuration);
                        break;
                    case "setvacation":
                        var svacationClient = new UserAdminService();
                        result = svacationClient.SetVacation(configuration);
                        break;
                    default:
                        // An unknown action still gets an output file, holding a single error with
                        // no code, so each action leaves a result behind.
                        var details = new List<DetailedMessage>();
                        details.Add(new DetailedMessage(null, "Unknown ERV-Action", null));
                        result = new ErvResult(null, null, details, null);
                        break;
                }

                var serializer = new DataContractSerializer(typeof(ErvResult));
                var dir = Path.GetDirectoryName(configuration.OutputPath);
                // Missing output folders are created, so actions can write into new directories.
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // The old file is deleted first because FileMode.OpenOrCreate does not truncate. A
                // new result shorter than the old one would otherwise leave stale trailing bytes
                // after the XML.
                if (File.Exists(configuration.OutputPath))
                {
                    File.Delete(configuration.OutputPath);
                }
                using (FileStream fs = new FileStream(configuration.OutputPath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    serializer.WriteObject(fs, result);
                }
            }
        }

        private static IErvService GetERVVersion()
        {
            var configVersion = Config.Instance.ErvVersion;

            // A configured version of 0 means "not set", and the choice between 3 and 2 then
            // depends on the current clock.
            if (configVersion == 0)
            {
                if (DateTime.Now >= new DateTime(2019, 1, 1, 0,0,0))
                {
                    configVersion = 3;
                }
                else
                {
                    configVersion = 2;
                }
            }

            // Only 3 selects ErvRenrotroServiceV2. Every other value, for example 5, falls through
            // to ErvRenrotroService, the same as version 2.
            switch (configVersion)
            {
                case 2:
                    return new Garnodex.Services.ERV.RENROTRO.ErvRenrotroService();
                case 3:
                    return new Garnodex.Services.ERV.RENROTRO.ErvRenrotroServiceV2();
                default:
                    return new Garnodex.Services.ERV.RENROTRO.ErvRenrotroService();
            }
        }
    }
}
