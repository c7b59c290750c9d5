/*
 * Describes the V4 Firmenbuch ERV app version and exports it through MEF as an IErvAppVersionInfo.
 * It supplies the id, the display name and the shared app info, and it exposes two Ausgang and
 * Ergebnis namespace URIs as internal constants.
 */
using Garnodex.ERV.ErvAppVersions;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;
using Res = Garnodex.ERV.Firmenbuch.Resources.ErvFirmenbuchRes;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V4
{
    [Export(typeof(IErvAppVersionInfo))]
    public class VersionInfo : IErvAppVersionInfo, IIdAndName
    {
        public Guid Id => ErvAppConstants.FbErvAppV4Id;
        public string Name => Res.FbSerializerV4;

        public ErvAppInfo AppInfo => ErvAppConstants.AppInfo;

        /// <summary>
        /// Production and test system use the same two activation dates, so this version is valid
        /// over the same period in both.
        /// </summary>
        public DateTime? ValidFrom => Constants.Activation_2_20;
        public DateTime? ValidUntil => Constants.Activation_2_23;

        public DateTime? TestSystemValidFrom => Constants.Activation_2_20;
        public DateTime? TestSystemValidUntil => Constants.Activation_2_23;

        internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
        internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";
    }
}
