/*
 * Publishes the descriptor of the first Firmenbuch application version through a MEF export as
 * IErvAppVersionInfo, giving its id, display name and shared app info. ValidFrom and
 * TestSystemValidFrom are open, and both validity ends are Constants.PastDate.
 */
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Firmenbuch.Resources;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1
{
    [Export(typeof(IErvAppVersionInfo))]
    public class VersionInfo : IErvAppVersionInfo
    {
        /// <summary>
        /// Namespace literals for the outgoing and result documents; the V2 parser infos repeat the
        /// same strings inline.
        /// </summary>
        internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
        internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";

        public Guid Id => ErvAppConstants.FbErvAppV1Id;

        public string Name => ErvFirmenbuchRes.FbSerializerV1;

        public ErvAppInfo AppInfo => ErvAppConstants.AppInfo;

        public DateTime? ValidFrom => null;

        public DateTime? ValidUntil => Constants.PastDate;

        public DateTime? TestSystemValidFrom => null;

        public DateTime? TestSystemValidUntil => Constants.PastDate;
    }
}
