/*
 * MEF-exported description of the V9 Firmenbuch ERV app version, sharing its Id with
 * FbAntragSerializerInfo so that serializer belongs to this version; production and test validity
 * both start at Constants.Activation_2_49_1 and have no ValidUntil.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.ErvApp.V9.Serializers;
using Garnodex.ERV;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9
{
	[Export(typeof(IErvAppVersionInfo))]
	public class VersionInfo : IErvAppVersionInfo
	{
		/// <summary>
		/// Namespace URI constants, internal so the rest of the assembly can see them.
		/// </summary>
		internal const string AusgangNamespace = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7";
		internal const string ErgebnisNamespace = "ns://erv.justiz.gv.at/Fdb/V1_0";

		public Guid Id { get { return ErvAppConstants.FbErvAppV9Id; } }
		public string Name { get { return ErvFirmenbuchRes.FbSerializerV9; } }
		public ErvAppInfo AppInfo { get { return ErvAppConstants.AppInfo; } }
		public DateTime? ValidFrom { get { return Constants.Activation_2_49_1; } }
		public DateTime? ValidUntil { get { return null; } }
		public DateTime? TestSystemValidFrom { get { return Constants.Activation_2_49_1; } }
		public DateTime? TestSystemValidUntil { get { return null; } }
	}
}
