/*
 * Supplies the descriptive data for one Firmenbuch ERV app version to the host. It is exported
 * through MEF as IErvAppVersionInfo, and each getter returns a fixed value from ErvAppConstants,
 * the ErvFirmenbuchRes resources or Constants, or null.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Firmenbuch;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2
{
    [Export(typeof(IErvAppVersionInfo))]
    public class VersionInfo : IErvAppVersionInfo
    {
        /// <summary>
        /// The V3 parser infos for FBZahlung and FBSonstigerBeschluss use this same namespace
        /// string as a literal, and FBErgebnis uses the one in ErgebnisNamespace.
        /// </summary>
        internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
        internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";
        public Guid Id
        {
            get { return ErvAppConstants.FbErvAppV2Id; }
        }

        public string Name
        {
            get { return ErvFirmenbuchRes.FbSerializerV2; }
        }

        public ErvAppInfo AppInfo
        {
            get { return ErvAppConstants.AppInfo; }
        }

        public DateTime? ValidFrom
        {
            get { return null; }
        }

        public DateTime? ValidUntil
        {
            get { return Constants.Activation_2_14; }
        }

        public DateTime? TestSystemValidFrom
        {
            get { return null; }
        }

        public DateTime? TestSystemValidUntil
        {
            get { return Constants.PastDate; }
        }
    }
}
