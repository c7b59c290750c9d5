/*
 * Static translators that turn excerpt search enums and search settings into the string or integer
 * codes placed in Selvaria Firmenbuch requests. Each method is a plain switch on one value and
 * shares no state with the others. They differ on unknown input: court, legal form, search area
 * and filter mode throw, while the legal-property converter returns null. A "no restriction" value
 * gives null for court and legal form.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using System;

namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml
{
    public static class SelvariaFirmenbuchMethods
    {
        /// <summary>
        /// Maps each court to a fixed three-digit string. The codes stay strings so leading zeros
        /// survive, as with WienHandelsgericht giving "007"; KeineEinschraenkung gives null. An
        /// enum value without a case, including one added to Gericht later, throws
        /// InvalidCastException.
        /// </summary>
        public static string ConvertGericht(Gericht gericht)
        {
            switch (gericht)
            {
                case Gericht.KeineEinschraenkung:
                    return null;
                case Gericht.EisenstadtLandesgericht:
                    return "309";
                case Gericht.FeldkirchLandesgericht:
                    return "929";
                case Gericht.GrazLandesgerichtFuerZRS:
                    return "638";
                case Gericht.InnsbruckLandesgericht:
                    return "818";
                case Gericht.KlagenfurtLandesgericht:
                    return "729";
                case Gericht.KorneuburgLandesgericht:
                    return "119";
                case Gericht.KremsLandesgericht:
                    return "129";
                case Gericht.LeobenLandesgericht:
                    return "609";
                case Gericht.WienHandelsgericht:
                    return "007";
                case Gericht.LinzLandesgericht:
                    return "458";
                case Gericht.RiedImInnkreisLandesgericht:
                    return "469";
                case Gericht.SalzburgLandesgericht:
                    return "569";
                case Gericht.SanktPoeltenLandesgericht:
                    return "199";
                case Gericht.SteyrLandesgericht:
                    return "499";
                case Gericht.WelsLandesgericht:
                    return "519";
                case Gericht.WienerNeustadtLandesgericht:
                    return "239";
                default:
                    throw new InvalidCastException(string.Format("Unknown Enum{0} in Gericht", gericht.ToString()));
            }
        }

        /// <summary>
        /// Only Kreditunternehmen and Versicherung have codes, each returned as its own enum name;
        /// every other value gives null instead of throwing.
        /// </summary>
        public static string ConvertRechtseigenschaft(Rechtseigenschaft recht)
        {
            switch (recht)
            {
                case Rechtseigenschaft.Kreditunternehmen:
                    return "Kreditunternehmen";
                case Rechtseigenschaft.Versicherung:
                    return "Versicherung";
                default:
                    return null;
            }
        }

        /// <summary>
        /// KeineEinschraenkung gives null. Every other value must have a case, or the call throws
        /// InvalidCastException.
        /// </summary>
        public static string ConvertRechtsfrom(Rechtsform recht)
        {
            switch (recht)
            {
                case Rechtsform.Aktiengesellschaft: return "AG";
                case Rechtsform.Einzelkaufmann: return "EKM";
                case Rechtsform.Einzelunternehmer: return "EU";
                case Rechtsform.EuropaeischeWirtschaftlicheInteressenvereinigung: return "EWI";
                case Rechtsform.ErwerbsUndWirtschaftsgenossenschaft: return "GEN";
                case Rechtsform.GesellschaftMitBeschraenkterHaftung: return "GES";
                case Rechtsform.KeineEinschraenkung: return null;
                case Rechtsform.KommanditErwerbsgesellschaft: return "KEG";
                case Rechtsform.Kommanditgesellschaft: return "KG";
                case Rechtsform.OffeneErwerbsgesellschaft: return "OEG";
                case Rechtsform.OffeneGesellschaft: return "OG";
                case Rechtsform.OffeneHandelsgesellschaft: return "OHG";
                case Rechtsform.Privatstiftung: return "PST";
                case Rechtsform.EuropaeischeGenossenschaft: return "SCE";
                case Rechtsform.EuropaeischeGesellschaft: return "SE";
                case Rechtsform.SonstigerRechtstraeger: return "SON";
                case Rechtsform.Sparkasse: return "SPA";
                case Rechtsform.VersicherungsvereinAufGegenseitigkeit: return "VER";
                case Rechtsform.FlexibleKapitalgesellschaft: return "FKG";
                default:
                    throw new InvalidCastException(string.Format("Unknown Enum{0} in Rechtsform", recht.ToString()));
            }
        }

        /// <summary>
        /// Picks the location value by filter mode. Bezirk and Gemeinde pass the search's string
        /// through unchanged, so it may be null or empty as stored. For Bundesland, Bundesweit
        /// gives a single space and any other state gives its enum's integer value as text, for
        /// example an underlying value of 3 gives "3". A FilterNach without a case throws
        /// NotImplementedException, and a null suche throws on its first access.
        /// </summary>
        public static string GetOrtNr(SucheFirma suche)
        {
            switch (suche.FilterNach)
            {
                case FilterNach.Bezirk:
                    return suche.PolitischerBezirk;
                case FilterNach.Bundesland:
                    // Bundesweit is tested first, so it never goes through the integer conversion.
                    return suche.Bundesland == Bundesland.Bundesweit ? " " : ((int)suche.Bundesland).ToString();
                case FilterNach.Gemeinde:
                    return suche.PolitischeGemeinde;
                default:
                    throw new NotImplementedException(string.Format("Unbekanntes FilterNach: {0}", suche.FilterNach));
            }
        }

        /// <summary>
        /// Translates the search area into the service's numeric code, for example KeineEinschränkung
        /// gives 3. Unlisted areas throw NotSupportedException.
        /// </summary>
        public static int ConvertSuchbereich(SuchBereich suchbereich)
        {
            // Each area has its own value from 1 to 6, for example EingetrageneUndGelöschteFirmen
            // gives 1 and AbgewieseneNeueintragungen gives 6, so a new area needs its own case
            // here.
            switch (suchbereich)
            {
                case SuchBereich.KeineEinschränkung: return 3;
                case SuchBereich.EingetrageneFirmenwortlaute: return 4;
                case SuchBereich.HistorischeFirmenwortlaute: return 2;
                case SuchBereich.EingetrageneUndGelöschteFirmen: return 1;
                case SuchBereich.AbgewieseneNeueintragungen: return 6;
                case SuchBereich.FirmenInArbeitsversion: return 5;
                default:
                    throw new NotSupportedException(string.Format("{0} not supported", suchbereich));
            }
        }
    }
}
