/*
 * Shared values for the ObjectUI module: an XML namespace string, a numeric object base type id,
 * Guid ids for two printing types and a raw-files setting, and a default width.
 */
using System;

namespace Garnodex.ObjectUI
{
    public static class Constants
    {
        public const string XmlNamespace = "http://garnodex.example/Garnodex/ObjectUI";

        public const int ObjectBaseTypeId = 110001;
        public static readonly Guid DocumentPrintingTypeId = Guid.Parse("{EA0A4B2D-915A-4D15-8D7C-F3B80E752F7F}");
        public static readonly Guid GraphicPrintingTypeId = Guid.Parse("{D5F9166B-C539-4C29-8ABD-8E37D48BF565}");

        public static readonly Guid ShowRawFilesSid = Guid.Parse("{4322D466-71ED-48D7-AB24-671DF704FE2A}");

        public static double StandardWidth = 650;
    }
}
