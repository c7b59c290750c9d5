/*
 * Describes the fifth Firmenbuch ERV app version to the host as an IErvAppVersionInfo exported
 * through MEF. It supplies the version's Id, display name and app info, and the period in which it
 * applies. The production window and the test-system window are the same: both run from
 * Constants.Activation_2_23 to Constants.Activation_2_24.
 */
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.ErvAppVersions;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5
{
	[Export ( typeof ( IErvAppVersionInfo ) )]
	public class VersionInfo : IErvAppVersionInfo
	{
		#region IErvAppVersionInfo Members

		/// <summary>
		/// These are the XML namespaces of outgoing court documents and of result messages. The V6
		/// parser infos pass these same URIs to XName.Get as literal strings.
		/// </summary>
		internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
		internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";

		public System.Guid Id
		{
			get
			{
				return ErvAppConstants.FbErvAppV5Id;
			}
		}

		public string Name
		{
			get
			{
				return ErvFirmenbuchRes.FbSerializerV5;
			}
		}

		public ErvAppInfo AppInfo
		{
			get
			{
				return ErvAppConstants.AppInfo;
			}
		}

		public DateTime? ValidFrom
		{
			get
			{
				return Constants.Activation_2_23;
			}
		}

		public DateTime? ValidUntil
		{
			get
			{
				return Constants.Activation_2_24;
			}
		}

		public DateTime? TestSystemValidFrom
		{
			get
			{
				return Constants.Activation_2_23;
			}
		}

		public DateTime? TestSystemValidUntil
		{
			get
			{
				return Constants.Activation_2_24;
			}
		}

		#endregion
	}
}
