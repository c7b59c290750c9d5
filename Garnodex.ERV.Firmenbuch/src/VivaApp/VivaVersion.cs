/*
 * Lists the selectable Viva versions, each with a resource entry in ErvFirmenbuchRes for its text
 * but no ExportValue. Automatic is value 0 and so the default. The numbered versions follow in
 * ascending order from V3_1 (1) to V5_0 (4), so comparing their integer values orders the
 * versions.
 */
namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    public enum VivaVersion
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaVersionAutomatic), typeof(Resources.ErvFirmenbuchRes))]
        Automatic,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaVersionV3_1), typeof(Resources.ErvFirmenbuchRes))]
        V3_1,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaVersionV3_2), typeof(Resources.ErvFirmenbuchRes))]
        V3_2,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaVersionV4_0), typeof(Resources.ErvFirmenbuchRes))]
        V4_0,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaVersionV5_0), typeof(Resources.ErvFirmenbuchRes))]
        V5_0,
    }
}
