/*
 * Turns a Wertetabelle XML response into a WerteTabelle. The generated FdbWertetabellen_v1 binding
 * decodes the stream, and Parse maps each optional section to plain arrays. Those sections are
 * Funktionen, Rechtstatsachen, Rechtsformen and Waehrungen. A section is read only when both the
 * section and its element list are set. A missing Rechtsformen or Waehrungen section becomes an
 * empty array, but missing Funktionen or Rechtstatsachen leave those members unset.
 * ToWerteKeyValue builds the choice list for each function, with a leading "none" entry when some
 * code is empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers.Extensions;
using Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V1
{
    /// <summary>
    /// Parses a reponse of the Drop Down service (Wertetabelle) from an xml stream. Makes use of the auto-generated deserialization code of the FdbWertetabellen_v1 bindings (Garnodex.Services.ERV.External.VIVA, V1/FdbWertetabellen_v1). 
    /// </summary>
    internal static class WerteTabelleParser
    {
        /// <summary>
        /// Parses the response and returns the parsed object model.
        /// </summary>
        /// <param name="stream">The xml response.</param>
        internal static WerteTabelle Parse(System.IO.Stream stream)
        {
            WERTETABELLEN_V1_RESPONSE_CC wer = new WERTETABELLEN_V1_RESPONSE_CC();
            // The stream is read by the generated decoder, which fills the binding object that is
            // then read below.
            wer.decodeDocument(new XmlTextReader(stream));
            var response = wer.WERTETABELLEN_V1_RESPONSE;

            var res = new WerteTabelle
                       {
                           Abfragezeitpunkt = response.ABFRAGEZEITPUNKT.ParseXmlDateTimeString().GetValueOrDefault()
                       };

            // When this section is absent, Funktionen is not assigned at all, unlike Rechtsformen
            // and Waehrungen further down.
            if (response.isSetFBFUNK() && response.FBFUNK.isSetFUNKElement())
            {
                res.Funktionen = response.FBFUNK.FUNKElement.Select(c => new WerteFunktion
                                                                          {
                                                                              Kennung =
                                                                                  c.FKEN,
                                                                              Name =
                                                                                  c.FKENTEXT_TAGNAME,
                                                                              Vartalle =
                                                                                  c.VARTALLE,
                                                                              Vsballe =
                                                                                  c.isSetVSBALLE() && c.VSBALLE.isSetVSBEIDE()
                                                                                      ? ToWerteKeyValue(
                                                                                            c.VSBALLE.VSBEIDE)
                                                                                      : new WerteKeyValue[0]
                                                                          }).ToArray();
            }

            if (response.isSetFBURKT() && response.FBURKT.isSetURKTElement())
            {
                // Only rows whose ZLNR is "01" become entries, so further numbered rows for the
                // same code are dropped. Form codes are trimmed, and a missing FORM list gives an
                // empty array.
                res.Rechtstatsachen = response.FBURKT.URKTElement.Where(c => c.ZLNR == "01").Select(c => new WerteRechtstatsache
                                         {
                                             Kennung = c.CDE,
                                             Bezeichnung = c.BEZEICHNUNG,
                                             Abscde = c.ABSCDE,
                                             Adr = c.ADR,
                                             Rts = c.RTS,
                                             Hnl = c.HNL,
                                             Fun = c.FUN,
                                             Per = c.PER,
                                             Zwl = c.ZWL,
                                             Loeerf = c.LOEERF,
                                             Name = c.NAME,
                                             Neuerlaubt = c.NEUERLAUBT,
                                             Datvom = c.DATVOM,
                                             Zeichen = c.ZEICHEN,
                                             TxtZus = c.TXTZUS,
                                             Forms = c.FORMS.isSetFORM() ? c.FORMS.FORM.Select(a => a.Trim()).ToArray() : new string[0]
                                         }).ToArray();
            }
                                                            

            if (response.isSetFBFORM() && response.FBFORM.isSetFORMElement())
            {
                // The array has one slot per FORM element, filled in input order with no filtering
                // or sorting.
                res.Rechtsformen = new WerteRechtsform[response.FBFORM.FORMElement.Count];

                for (int i = 0; i < response.FBFORM.FORMElement.Count; i++)
                {
                    res.Rechtsformen[i] = new WerteRechtsform
                    {
                        Staat = response.FBFORM.FORMElement[i].STAAT,
                        Kurz = response.FBFORM.FORMElement[i].FORM,
                        Lang = response.FBFORM.FORMElement[i].FORMTEXT
                    };
                }
            }
            else
            {
                res.Rechtsformen = new WerteRechtsform[0];
            }

            if (response.isSetFBGELD() && response.FBGELD.isSetGELDElement())
            {
                // Currency codes are made unique and sorted with the default string ordering; for
                // example EUR, CHF, EUR gives CHF, EUR.
                res.Waehrungen = response.FBGELD.GELDElement.Select(a => a.WAEHRUNG).Distinct().OrderBy(a => a).ToArray();
            }
            else
            {
                res.Waehrungen = new string[0];
            }

            return res;
        }

        /// <summary>
        /// Builds an array with a single "none" entry first when any code is empty, followed by the
        /// non-empty codes in input order.
        /// </summary>
        private static WerteKeyValue[] ToWerteKeyValue(System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> vsbeide)
        {
            // Input count is always enough: when some code is empty, the "none" entry plus the
            // non-empty codes add up to at most that count. An empty input gives an empty result.
            var vals = new WerteKeyValue[vsbeide.Count];
            int i = 0;

            // One blank entry is added however many empty codes exist. For example, three entries
            // with two empty codes give "none" and the one coded entry.
            if (vsbeide.Any(a => string.IsNullOrEmpty(a.CODE)))
            {
                vals[i] = new WerteKeyValue(null, ErvFirmenbuchRes.None);
                i++;
            }

            int j = 0;
            while (j < vsbeide.Count)
            {
                // Empty codes are skipped here, since the single "none" entry above already stands
                // for them.
                if (!string.IsNullOrEmpty(vsbeide[j].CODE) && i < vals.Length)
                {
                    vals[i] = new WerteKeyValue(vsbeide[j].CODE, vsbeide[j].TEXT);
                    i++;
                }
                j++;
            }

            // Drops the unused tail slots. For example, four entries with two empty codes fill
            // only three slots ("none" plus two codes), so the array is cut from four to three.
            Array.Resize(ref vals, i);
            return vals;
        }
    }
}
