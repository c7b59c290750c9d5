/*
 * Lists the ERV versions a setting can take, Auto beside two fixed versions; each member's
 * attribute names a resource key in ErvRenrotroRes for its localized description.
 */
namespace Garnodex.Services.ERV.RENROTRO
{
    public enum ERVVersion
    {
        [Garnodex.Helpers.Attributes.LocalizableDescriptionAttribute("ERVVersion_Auto", typeof(Garnodex.Services.ERV.RENROTRO.Resources.ErvRenrotroRes))]
        Auto,
        [Garnodex.Helpers.Attributes.LocalizableDescriptionAttribute("ERVVersion_Version2", typeof(Garnodex.Services.ERV.RENROTRO.Resources.ErvRenrotroRes))]
        Version2,
        [Garnodex.Helpers.Attributes.LocalizableDescriptionAttribute("ERVVersion_Version3", typeof(Garnodex.Services.ERV.RENROTRO.Resources.ErvRenrotroRes))]
        Version3
    }
}
