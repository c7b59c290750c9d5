/*
 * Describes version 1 of the Gerichtshoefe ERV app and is exported through MEF so the version
 * registry can list it. Its Id is the same constant that the V1 serializer infos return, and that
 * constant links those serializers to this version.
 */
using System;

using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure.Interfaces;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1
{
    [Export(typeof(IErvAppVersionInfo))]
    public class VersionInfo : IErvAppVersionInfo, IIdAndName
    {
        internal const string AusgangNamespace = "ns://brz.gv.at/erv/Ausgang_GH/V1_2";

        public Guid Id => ErvAppConstants.GhErvAppV1Id;
        public string Name => ErvGerichtshoefeRes.GhSerializerV1;

        public ErvAppInfo AppInfo => ErvAppConstants.AppInfo;

        public DateTime? ValidFrom => null;
        /// <summary>
        /// Production and test system both get a fixed early end date and no start date.
        /// </summary>
        public DateTime? ValidUntil => new DateTime(1900, 1, 1);

        public DateTime? TestSystemValidFrom => null;
        public DateTime? TestSystemValidUntil => new DateTime(1900, 1, 1);
    }
}
