/*
 * Describes version 2 of the Gerichtshöfe ERV application to MEF consumers: its id, a display name
 * from resources, and the shared AppInfo.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2
{
  [Export(typeof(IErvAppVersionInfo))]
  public class VersionInfo : IErvAppVersionInfo
  {
    internal const string AusgangNamespace = "ns://brz.gv.at/erv/Ausgang_GH/V1_22";
    public Guid Id => ErvAppConstants.GhErvAppV2Id;
    public string Name => ErvGerichtshoefeRes.GhSerializerV2;
    public ErvAppInfo AppInfo => ErvAppConstants.AppInfo;
    /// <summary>
    /// No validity bounds are given for the production or the test system.
    /// </summary>
    public DateTime? ValidFrom => null;
    public DateTime? ValidUntil => null;
    public DateTime? TestSystemValidFrom => null;
    public DateTime? TestSystemValidUntil => null;
  }
}
