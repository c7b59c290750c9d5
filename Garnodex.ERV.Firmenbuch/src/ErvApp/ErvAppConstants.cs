/*
 * Holds the Firmenbuch app's fixed identifiers: one Guid for the app and one per version V1 to V9,
 * plus the app code. It also holds an ErvAppInfo that is built on first read from the app id, a
 * resource group name and that code, then cached for all later reads.
 */
using Garnodex.ERV.ErvAppVersions;
using System;

namespace Garnodex.ERV.Firmenbuch.ErvApp
{
    public static class ErvAppConstants
    {
        public static readonly Guid FbErvAppId = new Guid("{C1BB1CCC-780B-494A-97A4-7110443128D0}");
        public static readonly Guid FbErvAppV1Id = new Guid("{258BBBA3-2EA2-418A-BD66-B595E1AE4342}");
        public static readonly Guid FbErvAppV2Id = new Guid("{B526F66B-D49C-4854-B88F-B15BB77A60C8}");
        public static readonly Guid FbErvAppV3Id = new Guid("{DC862EF8-BAB7-412C-B800-17491ED91640}");
        public static readonly Guid FbErvAppV4Id = new Guid("{4A614572-F284-4F4F-B34D-6DB926A54FB8}");
        public static readonly Guid FbErvAppV5Id = new Guid("{5FDCD361-AE6C-48BE-B3E0-0D06333E8BA1}");
        public static readonly Guid FbErvAppV6Id = new Guid("{2EBBAFD9-6943-43D9-A1AF-344A437B2E32}");
        public static readonly Guid FbErvAppV7Id = new Guid("{D498E5A5-7589-4A1C-8ABD-656C69236C9B}");
        public static readonly Guid FbErvAppV8Id = new Guid("{96B39AEB-5ED9-44CD-A27D-B29B7A6BD184}");
        public static readonly Guid FbErvAppV9Id = new Guid("{3C1F7E2A-9B64-4D0E-8F52-6A1D2B7C9E41}");

        #region AppInfo
        /// <summary>
        /// Stays null until the AppInfo getter first runs.
        /// </summary>
        private static ErvAppInfo _AppInfo;
        public static ErvAppInfo AppInfo
        {
            get
            {
                if (_AppInfo == null)
                {
                    // Built only once; after this assignment every read returns the same instance.
                    _AppInfo = ErvAppInfo.Get(FbErvAppId,
                       Resources.ErvFirmenbuchRes.FbSerializerGroup,
                       FbErvApp);
                }

                return _AppInfo;
            }
        }

        /// <summary>
        /// Passed as the third argument to ErvAppInfo.Get when AppInfo is first built.
        /// </summary>
        public const string FbErvApp = "FB";
        #endregion
    }
}
