/*
 * Two enums whose members each carry a localized description and, through ExportValue, a short
 * code: "M" and "D" for OrganisationsForm, "NA" and "SA" for AktienArt.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.ERV.Firmenbuch.Resources;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
    public enum OrganisationsForm
    {
        [LocalizableDescription(nameof(ErvFirmenbuchRes.MonoOrganisationsForm), typeof(ErvFirmenbuchRes))]
        [ExportValue("M")]
        Mono,

        [LocalizableDescription(nameof(ErvFirmenbuchRes.DualOrganisationsForm), typeof(ErvFirmenbuchRes))]
        [ExportValue("D")]
        Dual
    };

    public enum AktienArt
    {
        [LocalizableDescription(nameof(ErvFirmenbuchRes.NennbetragsAktienAktienArt), typeof(ErvFirmenbuchRes))]
        [ExportValue("NA")]
        NennbetragsAktien,

        [LocalizableDescription(nameof(ErvFirmenbuchRes.StueckAktienAktienArt), typeof(ErvFirmenbuchRes))]
        [ExportValue("SA")]
        StueckAktien
    }
}
