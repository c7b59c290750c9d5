namespace Garnodex.ERV.Firmenbuch.Models
{
    /// <summary>
    /// Uses "N" for Neueintragung, while AntragArt.Neueintragung exports "E"; the two enums are not
    /// interchangeable despite the shared member name.
    /// </summary>
    public enum VivaAntragArt
    {
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("")]
        None,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaAntragArtNeueintragung), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("N")]
        Neueintragung,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaAntragArtAenderung), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("A")]
        Aenderung,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaAntragArtLoeschung), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("L")]
        Loeschung,
    }

    /// <summary>
    /// Export codes are legal-form abbreviations of varying length, for example "GmbH" with mixed
    /// case and "FKG" with three letters, so consumers must not assume a fixed width or casing.
    /// </summary>
    public enum VivaFirmenArt
    {
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("")]
        None,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtEU), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("EU")]
        EU,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtGmbH), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("GmbH")]
        GmbH,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtKG), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("KG")]
        KG,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtOG), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("OG")]
        OG,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.VivaFirmenArtFKG), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("FKG")]
        FKG,
    }
}

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
    /// <summary>
    /// Funktion exports the two-letter "FN" while Firma exports "F"; a parser that reads only the
    /// first character would confuse them.
    /// </summary>
    public enum BezugAuf
    {
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("")]
        None,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufFirma), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("F")]
        Firma,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufPerson), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("P")]
        Person,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufFunktion), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("FN")]
        Funktion,
        [Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BezugAufZweigniederlassung), typeof(Resources.ErvFirmenbuchRes))]
        [Helpers.Attributes.ExportValue("Z")]
        Zweigniederlassung,
    }

    /// <summary>
    /// Has no export or description attributes, so its values stay inside the program and cannot be
    /// offered through the attribute-driven display text.
    /// </summary>
    public enum NummerMode
    {
        Firmenbuchnummer,
        AbsenderCodeRequired,
        AbsenderCodeOptional,
    }
}
