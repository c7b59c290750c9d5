/*
 * Defines the enums AntragArt, ArtDerEinreichung, ArtderEinreichung, Waehrung, Register,
 * Groessenklasse, OeffentlichesInteresse and Antragscode for the Firmenbuch models. Each member
 * except in plain enums pairs a LocalizableDescription, which points to a resource entry in
 * ErvFirmenbuchRes for its shown text, with an ExportValue holding its code string. Members take
 * integer values from 0 in declaration order, so inserting or reordering members changes those
 * integers while the codes stay fixed. Enums that start with None give that member an empty code,
 * and since None is value 0 it is also what an unassigned field holds.
 */
namespace Garnodex.ERV.Firmenbuch.Models
{
    /// <summary>
    /// Codes here are single letters and unique within the enum, so each code maps back to one
    /// member; E also appears in ArtDerEinreichung and Register for other members, so a code is
    /// meaningful only together with its enum type.
    /// </summary>
    public enum AntragArt
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Neueintragung), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("E")]
        Neueintragung,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.NeuerAntragZuBestehenderFirma), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("N")]
        NeuerAntragZuBestehenderFirma,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Jahresabschluss), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("J")]
        Jahresabschluss,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Folgeantrag), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("F")]
        Folgeantrag,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Verbesserung), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("V")]
        Verbesserung,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.BerichtigterJahresabschluss), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("B")]
        BerichtigterJahresabschluss,
    }

    /// <summary>
    /// A None member with an empty code comes before the three filing kinds, so Erstvorlage is 1
    /// here while E is 0 in ArtderEinreichung below, although both carry code E.
    /// </summary>
    public enum ArtDerEinreichung
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Erstvorlage), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("E")]
        Erstvorlage,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Berichtigung), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("B")]
        Berichtigung,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Liquidationsschlussbilanz), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("L")]
        Liquidationsschlussbilanz,
    }

    /// <summary>
    /// A separate type whose name differs from ArtDerEinreichung only in the case of d; it has no
    /// None, so its default value 0 is E. An integer cast from ArtDerEinreichung maps Erstvorlage
    /// (1) to B, whereas matching export codes maps it to E.
    /// </summary>
    public enum ArtderEinreichung
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.ArtderEinreichungE), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("E")]
        E,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.ArtderEinreichungB), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("B")]
        B,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.ArtderEinreichungL), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("L")]
        L,
    }

    /// <summary>
    /// Holds a single member, None, with value 0 and an empty code.
    /// </summary>
    public enum Waehrung
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
    }

    /// <summary>
    /// None exports the empty string, while KeinRegister is an explicit member with its own code K;
    /// the other codes are F, V, E and S.
    /// </summary>
    public enum Register
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Firmenbuch), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("F")]
        Firmenbuch,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Vereinsregister), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("V")]
        Vereinsregister,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Ergaenzungsregister), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("E")]
        Ergaenzungsregister,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.SonstigesRegister), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("S")]
        SonstigesRegister,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.KeinRegister), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("K")]
        KeinRegister,
    }

    /// <summary>
    /// After None (0) the size classes run from Gross (1) through Mittel (2) and Klein (3) to Mikro
    /// (4).
    /// </summary>
    public enum Groessenklasse
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Gross), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("G")]
        Gross,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Mittel), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("M")]
        Mittel,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Klein), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("K")]
        Klein,
        /// <summary>
        /// Mikro's code is W, not M, because M already belongs to Mittel; a lookup that assumed the
        /// initial letter would return Mittel.
        /// </summary>
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.Mikro), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("W")]
        Mikro,
    }

    /// <summary>
    /// Members are named by their single-letter codes and there is no None, so the default value 0
    /// is N; readable meaning exists only in the resource entries OeffentlichesInteresseN through
    /// OeffentlichesInteresseS.
    /// </summary>
    public enum OeffentlichesInteresse
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.OeffentlichesInteresseN), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("N")]
        N,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.OeffentlichesInteresseK), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("K")]
        K,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.OeffentlichesInteresseB), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("B")]
        B,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.OeffentlichesInteresseV), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("V")]
        V,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.OeffentlichesInteresseS), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("S")]
        S,
    }

    /// <summary>
    /// Besides None it has one code, A001, whose four characters differ from the single letters
    /// used in the other enums here, so code handling cannot assume one character.
    /// </summary>
    public enum Antragscode
    {
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.None), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("")]
        None,
        [Garnodex.Helpers.Attributes.LocalizableDescription(nameof(Resources.ErvFirmenbuchRes.A001), typeof(Resources.ErvFirmenbuchRes))]
        [Garnodex.Helpers.Attributes.ExportValue("A001")]
        A001,
    }
}
