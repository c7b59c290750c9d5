/*
 * Converts excerpt entity values, meaning scope flags, nullable dates and several enums, into the
 * strings the V2 request elements expect. The legal-form mapping has two more codes than the V1
 * helpers. Legal properties are written as full words, with an empty string for no restriction.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using System;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V2
{
    internal static class SharedMethods
    {
        /// <summary>
        /// Any value with the HistorischerAuszug flag set, even combined with other flags, yields
        /// "historischer Auszug"; everything else yields "aktueller Auszug".
        /// </summary>
        internal static string UmfangToFBXmlString(AuszugUmfang umfang)
        {
            if (umfang.HasFlag(AuszugUmfang.HistorischerAuszug))
                return "historischer Auszug";

            return "aktueller Auszug";
        }

        /// <summary>
        /// A missing date throws ArgumentNullException. A present one becomes a four-digit year, a
        /// two-digit month and a two-digit day, joined by hyphens.
        /// </summary>
        internal static string DatetimeToFBXmlString(DateTime? datetime)
        {
            if (!datetime.HasValue)
                throw new ArgumentNullException("datetime");

            return datetime?.ToString("yyyy-MM-dd");
        }

        internal static string RechtsformToString(Rechtsform rf)
        {
            switch (rf)
            {
                // No restriction becomes a single space, so the element is blank rather than
                // empty.
                case Rechtsform.KeineEinschraenkung:
                    return " ";
                case Rechtsform.Aktiengesellschaft:
                    return "AG";
                case Rechtsform.Einzelkaufmann:
                    return "EKM";
                case Rechtsform.Einzelunternehmer:
                    return "EU";
                case Rechtsform.ErwerbsUndWirtschaftsgenossenschaft:
                    return "GEN";
                case Rechtsform.EuropaeischeGenossenschaft:
                    return "SCE";
                case Rechtsform.EuropaeischeGesellschaft:
                    return "SE";
                case Rechtsform.EuropaeischeWirtschaftlicheInteressenvereinigung:
                    return "EWI";
                case Rechtsform.GesellschaftMitBeschraenkterHaftung:
                    return "GES";
                case Rechtsform.KommanditErwerbsgesellschaft:
                    return "KEG";
                case Rechtsform.Kommanditgesellschaft:
                    return "KG";
                case Rechtsform.OffeneErwerbsgesellschaft:
                    return "OEG";
                case Rechtsform.OffeneGesellschaft:
                    return " OG"; //OG ist ein falsch erkannter SEL-Befehl, daher das zusätzliche Leerezichen
                case Rechtsform.Privatstiftung:
                    return "PST";
                case Rechtsform.SonstigerRechtstraeger:
                    return "SON";
                case Rechtsform.Sparkasse:
                    return "SPA";
                case Rechtsform.VersicherungsvereinAufGegenseitigkeit:
                    return "VER";
                // Only this mapping has cases for these two legal forms; the V1 mapping throws
                // NotImplementedException for them.
                case Rechtsform.FlexibleKapitalgesellschaft:
                    return "FKG";
                case Rechtsform.OffeneHandelsgesellschaft:
                    return "OHG";
                // Any value without a case, including members added to the enum later, throws with
                // the value in the message.
                default:
                    throw new NotImplementedException(string.Format("Unbekannte Rechtsform: {0}", rf));
            }
        }

        internal static string RechtseigenschaftToString(Rechtseigenschaft re)
        {
            switch (re)
            {
                // Here no restriction yields an empty string, not the single space the other
                // mappings use, and the remaining values are sent as full words.
                case Rechtseigenschaft.KeineEinschraenkung:
                    return "";
                case Rechtseigenschaft.Kreditunternehmen:
                    return "Kreditunternehmen";
                case Rechtseigenschaft.Versicherung:
                    return "Versicherung";
                default:
                    throw new NotImplementedException(string.Format("Unbekannte Rechtseigenschaft: {0}", re));
            }
        }

        /// <summary>
        /// A court other than KeineEinschraenkung is sent as its underlying integer, so a member
        /// with value 12 becomes "12". No restriction becomes a single space.
        /// </summary>
        internal static string GerichtToString(Gericht g)
        {
            return g == Gericht.KeineEinschraenkung ? " " : ((int)g).ToString();
        }

        /// <summary>
        /// Bezirk and Gemeinde return the excerpt's string as is. Bundesweit becomes a space, any
        /// other state becomes its integer value, and an unlisted FilterNach throws.
        /// </summary>
        internal static string GetOrtNr(SucheFirma suche)
        {
            switch (suche.FilterNach)
            {
                case FilterNach.Bezirk:
                    return suche.PolitischerBezirk;
                case FilterNach.Bundesland:
                    return suche.Bundesland == Bundesland.Bundesweit ? " " : ((int)suche.Bundesland).ToString();
                case FilterNach.Gemeinde:
                    return suche.PolitischeGemeinde;
                default:
                    throw new NotImplementedException(string.Format("Unbekanntes FilterNach: {0}", suche.FilterNach));
            }
        }
    }
}
