using Garnodex.ERV.ErvAppVersions;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V7
{
	/// <summary>
	/// Info für einen ERV-Serializer
	/// </summary>
	[Export(typeof(IErvAppVersionInfo))]
	public class VersionInfo : IErvAppVersionInfo, IIdAndName
	{
		/// <summary>
		/// The V7 outgoing namespace is V1_4, while the V8 parsers match V1_7.
		/// </summary>
		internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4";

		internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";

		/// <summary>
		/// ID der Erv-App-Version
		/// </summary>
		public Guid Id => ErvAppConstants.FbErvAppV7Id;

		/// <summary>
		/// Name der Schnittstellenversion
		/// </summary>
		public string Name => Resources.ErvFirmenbuchRes.FbSerializerV7;

		/// <summary>
		/// Die ERV-App zu der diese ERV-App-Version gehört
		/// </summary>
		public ErvAppInfo AppInfo => ErvAppConstants.AppInfo;

		/// <summary>
		/// Datum wann die Version aktiviert wird
		/// </summary>
		public DateTime? ValidFrom => Constants.Activation_2_26;

		/// <summary>
		/// Datum wann die Version deaktiviert wird
		/// </summary>
		public DateTime? ValidUntil => Constants.Activation_2_44;

		/// <summary>
		/// Datum wann die Version im testsystem aktiviert wird;
		/// Wird das Datum nicht gesetzt, wird im Testsystem dasselbe wie im Echtsystem verwendet.
		/// </summary>
		public DateTime? TestSystemValidFrom => Constants.Activation_2_26;

		/// <summary>
		/// Datum wann die Version im Testsystem deaktiviert wird;
		/// Wird das Datum nicht gesetzt, wird im Testsystem dasselbe wie im Echtsystem verwendet.
		/// </summary>
		public DateTime? TestSystemValidUntil => Constants.Activation_2_44;
	}
}
