/*
 * Plain data holders for lookup tables: one class gathers arrays of currencies, functions,
 * Rechtstatsache entries, Rechtsform entries and text blocks, together with a query timestamp.
 * Each Rechtstatsache may carry its own array of Multi entries, which repeat many of its string
 * fields. Only the two ToString overrides contain logic.
 */
using System;

namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    /// <summary>
    /// As a struct, reading an element from the Rechtstatsachen array yields a copy, so setting a
    /// property on that copy leaves the array unchanged; the Multi array reference, however, is
    /// shared between copies.
    /// </summary>
    public struct WerteRechtstatsache
    {
        public string Kennung { get; set; }
        public string Bezeichnung { get; set; }
        public string Abscde { get; set; }
        public string Adr { get; set; }
        public string Rts { get; set; }
        public string Hnl { get; set; }
        public string Fun { get; set; }
        public string Per { get; set; }
        public string Zwl { get; set; }
        public string Geb { get; set; }
        public string Loeerf { get; set; }
        public string Neuerlaubt { get; set; }
        public string Name { get; set; }
        public string Form { get; set; }
        public string AuslHG { get; set; }
        public string AuslFN { get; set; }
        public string Datvom { get; set; }
        public string Zeichen { get; set; }
        public string TxtZus { get; set; }
        public string[] Forms { get; set; }
        public string Behoerde { get; set; }

        /// <summary>
        /// Null unless assigned; no code here ties these entries to the parent's own fields.
        /// </summary>
        public MultiRechtstatsache[] Multi { get; set; }

        public override string ToString()
        {
            // Null parts concatenate as empty text, so Kennung "X1" with a null Bezeichnung gives
            // "X1: ".
            return Kennung + ": " + Bezeichnung;
        }
    }

    public struct MultiRechtstatsache
    {
        public string Kennung { get; set; }
        public string ZeileVon { get; set; }
        public string ZeileBis { get; set; }
        public string InklusiveLetzeZeile { get; set; }
        public string Rts { get; set; }
        public string TxtZus { get; set; }
        public string Name { get; set; }
        public string Form { get; set; }
        public string Abscde { get; set; }
        public string Adr { get; set; }
        public string Geb { get; set; }
        public string AuslHG { get; set; }
        public string AuslFN { get; set; }
        public string Behoerde { get; set; }
    }

    public struct WerteTextbaustein
    {
        public string Code { get; set; }
        public string Kategorie { get; set; }
        public string Beschreibung { get; set; }
        public string Text { get; set; }
        public string[] Rechtsformen { get; set; }

        public override string ToString()
        {
            // Only null drops the prefix; an empty Code still yields ": " plus Beschreibung, and
            // Code "A" with Beschreibung "B" gives "A: B".
            if (Code == null)
                return Beschreibung;
            return Code + ": " + Beschreibung;
        }
    }

    public class WerteTabelle
    {
		/// <summary>
		/// Holds DateTime.MinValue until set, since nothing here initializes it.
		/// </summary>
		public DateTime Abfragezeitpunkt { get; set; }

		/// <summary>
		/// All arrays start as null, not empty, so readers must check before iterating.
		/// </summary>
		public string[] Waehrungen { get; set; }
        public WerteFunktion[] Funktionen { get; set; }
        public WerteRechtstatsache[] Rechtstatsachen { get; set; }
        public WerteRechtsform[] Rechtsformen { get; set; }
        public WerteTextbaustein[] Textbausteine { get; set; }
    }
}
