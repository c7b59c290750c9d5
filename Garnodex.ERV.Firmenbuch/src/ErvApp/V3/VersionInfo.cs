namespace Garnodex.ERV.Firmenbuch.ErvApp.V3
{
    using System;
    using System.ComponentModel.Composition;

    using Garnodex.ERV.ErvAppVersions;
    using Garnodex.ERV.Firmenbuch.Resources;
    using Garnodex.Infrastructure.Interfaces;

    /// <summary>
    /// Version info for FB 3.0
    /// </summary>
    [Export(typeof(IErvAppVersionInfo))]
    public class VersionInfo : IErvAppVersionInfo, IIdAndName
    {
        /// <summary>
        /// Incoming court messages use the Ausgang namespace, while processing results use the base
        /// Fdb namespace.
        /// </summary>
        internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
        internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";

        /// <summary>
        /// Gets id.
        /// </summary>
        public Guid Id => ErvAppConstants.FbErvAppV3Id;

        /// <summary>
        /// Gets name.
        /// </summary>
        public string Name => ErvFirmenbuchRes.FbSerializerV3;

        /// <summary>
        /// Get the ERV application info.
        /// </summary>
        public ErvAppInfo AppInfo => ErvAppConstants.AppInfo;

        /// <summary>
        /// Gets DateTime from which ErvApp version is valid.
        /// If ValidFrom is not set, the version is always valid.
        /// </summary>
        public DateTime? ValidFrom => Constants.Activation_2_14;

        /// <summary>
        /// Gets DateTime after which ErvApp version becomes invalid.
        /// If it's not set, it's always valid.
        /// </summary>
        public DateTime? ValidUntil => Constants.Activation_2_20;

        /// <summary>
        /// Gets DateTime from which ErvApp version is valid on test system.
        /// If TestSystemValidFrom is not set, the version is valid since the beginning of time.
        /// </summary>
        public DateTime? TestSystemValidFrom => Constants.Activation_2_14;

        /// <summary>
        /// Gets DateTime after which ErvApp version becomes invalid on test system.
        /// If it's not set, it's always valid.
        /// </summary>
        public DateTime? TestSystemValidUntil => Constants.PastDate;
    }
}
