using Garnodex.Base.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.Base.SupportInfos
{
    /// <summary>
    /// Name and version of the running program, shown in the status bar too.
    /// </summary>
    public class ProductVersionSupportInfo : ISupportInfo
    {
        public string GetInfoValue(SupportInfoContext context)
        {
            return $"{LxApp.Instance.SoftwareName} {LxApp.Instance.SoftwareVersion}";
        }

        public Guid Id => GarnodexBaseConsts.ProductVersionSupportInfoId;

        public Guid Parent => GarnodexBaseConsts.GeneralSupportInfoGroupId;

        public int Score => 100;

        public bool ShowInStatusBar => true;

        public string Name => BaseRes.ProductVersionSupportInfoName;
    }
}
