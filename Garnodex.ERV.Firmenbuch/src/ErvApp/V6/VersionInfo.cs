/*
 * Describes the V6 Firmenbuch ERV app version for MEF discovery. Its Id is the same constant that
 * the V6 parser and serializer descriptors report, and its name comes from resources. The
 * production and test validity windows use the same pair of activation constants.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ERV.Firmenbuch;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6
{
    [Export(typeof(IErvAppVersionInfo))]
    public class VersionInfo : IErvAppVersionInfo, IIdAndName
    {
        /// <summary>
        /// Parser descriptors of this version combine this namespace with their root element names,
        /// as AktenzeichenrueckmeldungParserInfo does with FBAktenzeichenRueckmeldung.
        /// </summary>
        internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
        internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";

        public Guid Id { get { return ErvAppConstants.FbErvAppV6Id; } }
        public string Name { get { return Resources.ErvFirmenbuchRes.FbSerializerV6; } }

        public ErvAppInfo AppInfo { get { return ErvAppConstants.AppInfo; } }

        public DateTime? ValidFrom { get { return Constants.Activation_2_24; } }
        public DateTime? ValidUntil { get { return Constants.Activation_2_26; } }

        public DateTime? TestSystemValidFrom { get { return Constants.Activation_2_24; } }
        public DateTime? TestSystemValidUntil { get { return Constants.Activation_2_26; } }

    }
}
