/*
 * Holds the fixed identifiers of the Gerichtshöfe ERV application, its two versions and the three
 * application codes VF, VW and BW. It builds one shared ErvAppInfo from them on first access to
 * AppInfo.
 */
using System;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Resources;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp
{
  public static class ErvAppConstants
  {
    public static readonly Guid GhErvAppId = Guid.Parse("{A5D225D2-0D34-41DA-9CF9-955E1784B825}");
    public static readonly Guid GhErvAppV1Id = Guid.Parse("{E178820E-B5C2-4744-9F8B-1B9968319C01}");
    public static readonly Guid GhErvAppV2Id = Guid.Parse("{CC0947E7-8E3A-4D4C-9D30-03D0327F9613}");
    public const string VfghErvApp = "VF";
    public const string VwghErvApp = "VW";
    public const string BvwgErvApp = "BW";

    private static ErvAppInfo _AppInfo;
    public static ErvAppInfo AppInfo
    {
      get
      {
        // Built only on the first read; later reads return the cached instance. The lambda casts
        // with "as", so a model that is not a GhHinverkehr reaches GetErvApp as null.
        if (_AppInfo == null)
          _AppInfo = ErvAppInfo.Get(
            GhErvAppId, ErvGerichtshoefeRes.GhSerializerGroup,
            m => GhHinverkehrLogic.GetErvApp(m as Models.GhHinverkehr),
            VfghErvApp, VwghErvApp, BvwgErvApp
          );
        return _AppInfo;
      }
    }
  }
}
