/*
 * Decodes an XML lookup-table response from a stream with the WERTETABELLEN_V1_RESPONSE_CC codec
 * and maps each section that is present into one WerteTabelle. The sections are functions, legal
 * facts, legal forms, currencies and text blocks. Parse does all the work and calls
 * ToTextbausteine and ToWerteKeyValue for the nested lists. Missing legal forms, currencies and
 * text blocks become empty arrays, while missing Funktionen and Rechtstatsachen stay unassigned.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garnodex.Helpers.Extensions;
using Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V3
{
    static class WerteTabelleParser
    {
        internal static WerteTabelle Parse(Stream stream)
        {
            var responseCc = new WERTETABELLEN_V1_RESPONSE_CC();
            responseCc.decodeDocument(new System.Xml.XmlTextReader(stream));

            var response = responseCc.WERTETABELLEN_V1_RESPONSE;

            var wert = new WerteTabelle
            {
                Abfragezeitpunkt = response.ABFRAGEZEITPUNKT.ParseXmlDateTimeString().GetValueOrDefault(),
            };

            if (response.isSetFBFUNK() && response.FBFUNK.isSetFUNKElement())
            {
                // Each function keeps source order, and Vsballe becomes an empty array when
                // VSBALLE or its VSBEIDE list is not set.
                wert.Funktionen = response.FBFUNK.FUNKElement.Select(c => new WerteFunktion
                {
                    Kennung = c.FKEN,
                    Name = c.FKENTEXT_TAGNAME,
                    Vartalle = c.VARTALLE,
                    Vsballe = (c.isSetVSBALLE() && c.VSBALLE.isSetVSBEIDE())
                        ? ToWerteKeyValue(c.VSBALLE.VSBEIDE)
                        : new WerteKeyValue[0]
                }).ToArray();
            }

            if (response.isSetFBURKT() && response.FBURKT.isSetURKTElement())
            {
                // Only elements whose ZLNR equals "01" are kept and all others are dropped; each
                // kept element's FORM entries are trimmed of surrounding whitespace.
                wert.Rechtstatsachen = response.FBURKT.URKTElement
                    .Where(c => c.ZLNR == "01")
                    .Select(c => new WerteRechtstatsache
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
                // The array is sized to the element count and filled by index, so the order of the
                // response is kept.
                wert.Rechtsformen = new WerteRechtsform[response.FBFORM.FORMElement.Count];
                for (var i = 0; i < response.FBFORM.FORMElement.Count; i++)
                {
                    wert.Rechtsformen[i] = new WerteRechtsform
                    {
                        Staat = response.FBFORM.FORMElement[i].STAAT,
                        Kurz = response.FBFORM.FORMElement[i].FORM,
                        Lang = response.FBFORM.FORMElement[i].FORMTEXT
                    };
                }
            }
            else
            {
                wert.Rechtsformen = new WerteRechtsform[0];
            }

            if (response.isSetFBGELD() && response.FBGELD.isSetGELDElement())
            {
                // Currency codes are deduplicated and then sorted, so for example EUR, USD, EUR
                // becomes EUR, USD.
                wert.Waehrungen = response.FBGELD.GELDElement.Select(a => a.WAEHRUNG).Distinct().Select(a => a).OrderBy(a => a).ToArray();
            }
            else
            {
                wert.Waehrungen = new string[0];
            }

            if (response.isSetFBTTXT() && response.FBTTXT.isSetTTXTElement())
            {
                wert.Textbausteine = ToTextbausteine(response.FBTTXT.TTXTElement);
            }
            else
            {
                wert.Textbausteine = new WerteTextbaustein[0];
            }

            return wert;
        }

        /// <summary>
        /// Builds one text block per input element, at the same index, with code, description,
        /// category and legal-form list copied across.
        /// </summary>
        private static WerteTextbaustein[] ToTextbausteine(IList<TTXT_Typ> texttyp)
        {
            var model = new WerteTextbaustein[texttyp.Count];
            for (var i = 0; i < texttyp.Count; i++)
            {
                var w = new WerteTextbaustein();
                // TEXT lines are joined with the platform newline, so ["a", "b"] becomes "a" +
                // NewLine + "b"; with no lines, Text is left unassigned.
                if (texttyp[i].TEXT.Count > 0)
                {
                    w.Text = string.Join(System.Environment.NewLine, texttyp[i].TEXT);
                }
                w.Code = texttyp[i].CDE;
                w.Beschreibung = texttyp[i].BESCHREIBUNG;
                w.Kategorie = texttyp[i].KAT;
                if (texttyp[i].isSetFORMS() && texttyp[i].FORMS.isSetFORM())
                {
                    w.Rechtsformen = texttyp[i].FORMS.FORM.ToArray();
                }
                else
                {
                    w.Rechtsformen = new string[0];
                }

                model[i] = w;
            }
            return model;
        }

        /// <summary>
        /// Builds key/value pairs from VSBEIDE entries and puts a single null-keyed "None" entry
        /// first if any entry has a null or empty CODE. Entries without a code get no pair of their
        /// own. For example, codes "", "A", "" give [(null, None), ("A", its TEXT)].
        /// </summary>
        private static WerteKeyValue[] ToWerteKeyValue(IList<FUNK_Typ_VSBALLE_VSBEIDE> vsbeide)
        {
            // The input count is an upper bound: the placeholder only appears when at least one
            // empty-code entry exists, and that entry takes no slot itself.
            var ret = new WerteKeyValue[vsbeide.Count];
            var j = 0;

            if (vsbeide.Any(a => string.IsNullOrEmpty(a.CODE)))
            {
                ret[j] = new WerteKeyValue(null, Resources.ErvFirmenbuchRes.None);
                j++;
            }

            for (var i = 0; i < vsbeide.Count; i++)
            {
                if (!string.IsNullOrEmpty(vsbeide[i].CODE))
                {
                    ret[j] = new WerteKeyValue(vsbeide[i].CODE, vsbeide[i].TEXT);
                    j++;
                }
            }

            // Trims the unused trailing slots, so the result length equals the number of entries
            // written.
            System.Array.Resize(ref ret, j);
            return ret;
        }
    }
}
