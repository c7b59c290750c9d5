using Garnodex.Helpers.Attributes;

using Garnodex.Services.UVSt.RENROTRO.Resources;

namespace Garnodex.Services.UVSt.RENROTRO
{
    /// <summary>
    /// Automatic is 0, so an unset or default value picks the version from the RENROTRO file; the
    /// display names come from RENROTRORes.
    /// </summary>
    public enum RENROTROVersion
    {
        [LocalizableDescriptionAttribute(nameof(RENROTRORes.RENROTROVersionAutomatic), typeof(RENROTRORes))]
        Automatic = 0,

        [LocalizableDescriptionAttribute(nameof(RENROTRORes.RENROTROVersionV1), typeof(RENROTRORes))]
        V1 = 1,

        [LocalizableDescriptionAttribute(nameof(RENROTRORes.RENROTROVersionV2), typeof(RENROTRORes))]
        V2 = 2,
    }
}
