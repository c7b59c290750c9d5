/*
 * Describes version 8 of the Firmenbuch app for composition: its id, a resource display name and
 * the shared AppInfo. It also sets a validity window from Activation_2_44 to Activation_2_49_1
 * that is the same for production and the test system.
 */
using Garnodex.ERV.ErvAppVersions;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8
{
    [Export(typeof(IErvAppVersionInfo))]
    public class VersionInfo : IErvAppVersionInfo, IIdAndName
    {
        /// <summary>
        /// Namespace strings kept with the V8 descriptor; being internal, they are visible only
        /// within this assembly.
        /// </summary>
        internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7";
        internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";

        public Guid Id
        {
            get { return ErvAppConstants.FbErvAppV8Id; }
        }

        public string Name
        {
            get { return Resources.ErvFirmenbuchRes.FbSerializerV8; }
        }

        /// <summary>
        /// Returns the same cached instance that every version descriptor of this app shares.
        /// </summary>
        public ErvAppInfo AppInfo
        {
            get { return ErvAppConstants.AppInfo; }
        }

        public DateTime? ValidFrom
        {
            get { return Constants.Activation_2_44; }
        }

        /// <summary>
        /// Ends where V9 starts. Production and the test system use the same start.
        /// </summary>
        public DateTime? ValidUntil
        {
            get { return Constants.Activation_2_49_1; }
        }

        /// <summary>
        /// Test window matches the production window in both bounds.
        /// </summary>
        public DateTime? TestSystemValidFrom
        {
            get { return Constants.Activation_2_44; }
        }

        public DateTime? TestSystemValidUntil
        {
            get { return Constants.Activation_2_49_1; }
        }
    }
}
