/*
 * Lists the kinds of legal-entity information as an enum whose members each carry two attributes.
 * LocalizableDescription names a resource entry in ErvFirmenbuchRes for the shown text, and
 * ExportValue holds a two-letter code. The code string is set apart from the member name, so
 * renaming a member leaves its code unchanged.
 */
namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// There is no None member, so the default value 0 is
    /// OberstesMutterunternehmenMitSitzInOesterreich with code MU, and an unassigned field of this
    /// type reads as that choice.
    /// </summary>
    public enum RechtstraegerInfoTyp
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.RechtstraegerInfoTypMU), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("MU")]
        OberstesMutterunternehmenMitSitzInOesterreich,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.RechtstraegerInfoTypTA), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("TA")]
        TochterunternehmenMitEinemOberstenMUAusserhalbDerEU,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.RechtstraegerInfoTypTI), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("TI")]
        TochterunternehmenMitEinemOberstenMUInnerhalbDerEU,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.RechtstraegerInfoTypZA), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("ZA")]
        ZweigniederlassungMitEinemOberstenMUAusserhalbDerEU,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.RechtstraegerInfoTypZI), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("ZI")]
        ZweigniederlassungMitEinemOberstenMIInnerhalbDerEU,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.RechtstraegerInfoTypZT), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("ZT")]
        ZweigniederlassungMitBerichtspflichtigemTochterunternehmenInnerhalbDerEU,
    }
}
