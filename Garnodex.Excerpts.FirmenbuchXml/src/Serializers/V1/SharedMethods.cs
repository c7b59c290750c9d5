/*
 * Converts excerpt entity values, meaning scope flags, nullable dates and several enums, into the
 * strings the V1 request elements expect. Each enum mapping returns a fixed code or throws
 * NotImplementedException for a value it has no case for, so a new enum member needs a case here.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using System;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    internal static class SharedMethods
    {
        /// <summary>
        /// Any value with the HistorischerAuszug flag set, alone or combined with other flags,
        /// yields "historischer Auszug"; every other value yields "aktueller Auszug".
        /// </summary>
        internal static string UmfangToFBXmlString(AuszugUmfang umfang)
        {
            if (umfang.HasFlag(AuszugUmfang.HistorischerAuszug))
                return "historischer Auszug";

            return "aktueller Auszug";
        }

        /// <summary>
        /// A missing date throws ArgumentNullException instead of producing an empty field. A
        /// present one is written as a four-digit year, a two-digit month and a two-digit day,
        /// joined by hyphens.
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
                // No restriction becomes a single space rather than an empty string, so the
                // element carries a blank value.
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
                // Any Rechtsform value without a case, including members added to the enum later,
                // throws NotImplementedException naming that value.
                default:
                    throw new NotImplementedException(string.Format("Unbekannte Rechtsform: {0}", rf));
            }
        }

        internal static string RechtseigenschaftToString(Rechtseigenschaft re)
        {
            switch (re)
            {
                case Rechtseigenschaft.KeineEinschraenkung:
                    return " ";
                case Rechtseigenschaft.Kreditunternehmen:
                    return "K";
                case Rechtseigenschaft.Versicherung:
                    return "V";
                default:
                    throw new NotImplementedException(string.Format("Unbekannte Rechtseigenschaft: {0}", re));
            }
        }

        /// <summary>
        /// A court other than KeineEinschraenkung is sent as the enum's underlying integer, so a
        /// member with value 12 is written as "12". Renumbering Gericht therefore changes the codes
        /// that are sent.
        /// </summary>
        internal static string GerichtToString(Gericht g)
        {
            return g == Gericht.KeineEinschraenkung ? " " : ((int)g).ToString();
        }

        /// <summary>
        /// Bezirk and Gemeinde pass the excerpt's string through unchanged. For Bundesland,
        /// Bundesweit becomes a single space and any other state becomes its underlying integer. An
        /// unlisted FilterNach throws.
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
