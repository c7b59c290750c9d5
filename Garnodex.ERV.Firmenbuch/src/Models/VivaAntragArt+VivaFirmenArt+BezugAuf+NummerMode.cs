/*
 * Defines the enums VivaAntragArt, VivaFirmenArt, BezugAuf and NummerMode for the Viva part of the
 * Firmenbuch models. The first three pair each member with a resource entry in ErvFirmenbuchRes
 * and an ExportValue code. Each of them starts with None, which has an empty code and is the
 * default value 0. NummerMode carries no attributes, so it has neither shown text nor code.
 * BezugAuf and NummerMode sit in the Models.Viva namespace, the others in Models.
 */
namespace Garnodex.ERV.Firmenbuch.Models
{
    /// <summary>
    /// Codes are N, A and L; in AntragArt, N instead stands for NeuerAntragZuBestehenderFirma and
    /// Neueintragung is E.
    /// </summary>
    public enum VivaAntragArt
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaAntragArtNeueintragung), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("N")]
        Neueintragung,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaAntragArtAenderung), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("A")]
        Aenderung,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaAntragArtLoeschung), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("L")]
        Loeschung,
    }

    /// <summary>
    /// Codes are the abbreviations themselves and run from two to four characters (EU, KG, OG, FKG,
    /// GmbH), with the stored code keeping the mixed case of GmbH.
    /// </summary>
    public enum VivaFirmenArt
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtEU), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("EU")]
        EU,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtGmbH), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("GmbH")]
        GmbH,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtKG), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("KG")]
        KG,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtOG), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("OG")]
        OG,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtFKG), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("FKG")]
        FKG,
    }
}

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
    public enum BezugAuf
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufFirma), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("F")]
        Firma,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufPerson), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("P")]
        Person,
        /// <summary>
        /// Funktion's code FN begins with Firma's code F, so matching by prefix or first character
        /// would confuse the two; only a whole-string comparison separates them.
        /// </summary>
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufFunktion), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("FN")]
        Funktion,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufZweigniederlassung), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("Z")]
        Zweigniederlassung,
    }

    /// <summary>
    /// Plain enum without attributes: values are 0, 1 and 2 in declaration order, and
    /// Firmenbuchnummer is the default.
    /// </summary>
    public enum NummerMode
    {
        Firmenbuchnummer,
        AbsenderCodeRequired,
        AbsenderCodeOptional,
    }
}
