/*
 * Decodes a Wertetabellen V2 response from a stream with the generated XBinder classes and maps it
 * into a WerteTabelle. Parse checks each optional block with its isSet methods before reading it,
 * then projects the elements into model objects. The private helpers handle text blocks and
 * VSBALLE entries, and ToMultiRechtstatsache handles nested Multi rows. Rechtsformen, Waehrungen
 * and Textbausteine become empty arrays when their block is absent, while Funktionen and
 * Rechtstatsachen are simply not assigned.
 */
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers.Extensions;
using Garnodex.Services.ERV.External.VIVA.V5.FdbWertetabellen_v2;
using System;
using System.Linq;
using URKT_MULTI_Typ = Garnodex.Services.ERV.External.VIVA.V5.FdbWertetabellen_v2.URKT_MULTI_Typ;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{
    internal static class WerteTabelleParser
    {
        internal static WerteTabelle Parse(Stream stream)
        {
            WERTETABELLEN_V2_RESPONSE_CC charged = new WERTETABELLEN_V2_RESPONSE_CC();
            // The XmlTextReader is created here and not disposed, so this method does not close
            // the stream.
            charged.decodeDocument(new XmlTextReader(stream));
            WERTETABELLEN_V2_RESPONSE_ELEM wt = charged.WERTETABELLEN_V2_RESPONSE;

            // ABFRAGEZEITPUNKT is parsed as an XML date-time string by the ParseXmlDateTimeString
            // extension.
            WerteTabelle werte = new WerteTabelle
            {
                Abfragezeitpunkt = wt.ABFRAGEZEITPUNKT.ParseXmlDateTimeString(),
            };

            if (wt.isSetFBFUNK() && wt.FBFUNK.isSetFUNKElement())
            {
                // One WerteFunktion per FUNK element, in source order; Vsballe is an empty array
                // unless both VSBALLE and its VSBEIDE list are set.
                werte.Funktionen = (from c in wt.FBFUNK.FUNKElement
                                    select
                                       new WerteFunktion
                                       {
                                           Kennung = c.FKEN,
                                           Name = c.FKENTEXT_TAGNAME,
                                           Vartalle = c.VARTALLE,
                                           Vsballe = c.isSetVSBALLE() && c.VSBALLE.isSetVSBEIDE() ? ToWerteKeyValue(c.VSBALLE.VSBEIDE) : new WerteKeyValue[] { },
                                       }).ToArray();
            }

            // Like the function block, this checks that FBURKT is set before accessing it.
            if (wt.isSetFBURKT() && wt.FBURKT.isSetURKTElement())
            {
                // Only elements whose ZLNR is exactly "01" are kept, so a row with "02" or "1" is
                // dropped. Multi is empty when FBURKT_MULTI is unset, and each FORM entry is
                // trimmed.
                werte.Rechtstatsachen = (from c in wt.FBURKT.URKTElement
                                         where c.ZLNR == "01"
                                         select
                                         new WerteRechtstatsache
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
                                             Form = c.FORM,
                                             Geb = c.DATGEB,
                                             AuslFN = c.AUSLFN,
                                             AuslHG = c.AUSLHG,
                                             Neuerlaubt = c.NEUERLAUBT,
                                             Datvom = c.DATVOM,
                                             Zeichen = c.ZEICHEN,
                                             TxtZus = c.TXTZUS,
                                             Behoerde = c.BEHOERDE,
                                             Multi = (c.isSetFBURKT_MULTI() ? c.FBURKT_MULTI.URKT_MULTIElement.Select(a => ToMultiRechtstatsache(a)).ToArray() : new MultiRechtstatsache[] { }),
                                             Forms = (c.FORMS.isSetFORM() ? c.FORMS.FORM.Select(a => a.Trim()).ToArray() : new string[] { }),
                                         }).ToArray();
            }

            if (wt.isSetFBFORM() && wt.FBFORM.isSetFORMElement())
            {
                // The array matches FORMElement one to one by index: STAAT to Staat, FORM to Kurz,
                // FORMTEXT to Lang.
                werte.Rechtsformen = new WerteRechtsform[wt.FBFORM.FORMElement.Count];
                for (int i = 0; i < werte.Rechtsformen.Length; i++)
                {
                    werte.Rechtsformen[i] = new WerteRechtsform
                    {
                        Staat = wt.FBFORM.FORMElement[i].STAAT,
                        Kurz = wt.FBFORM.FORMElement[i].FORM,
                        Lang = wt.FBFORM.FORMElement[i].FORMTEXT,
                    };
                }
            }
            else
                werte.Rechtsformen = new WerteRechtsform[] { };

            if (wt.isSetFBGELD() && wt.FBGELD.isSetGELDElement())
            {
                // Currencies are deduplicated and sorted with the default string comparer; for
                // example USD, EUR, USD gives EUR, USD.
                werte.Waehrungen = (from c in wt.FBGELD.GELDElement select c.WAEHRUNG).Distinct().OrderBy(a => a).ToArray();
            }
            else
                werte.Waehrungen = new string[] { };

            if (wt.isSetFBTTXT() && wt.FBTTXT.isSetTTXTElement())
            {
                werte.Textbausteine = ToTextbausteine(wt.FBTTXT.TTXTElement);
            }
            else
                werte.Textbausteine = new WerteTextbaustein[] { };

            return werte;
        }

        /// <summary>
        /// Builds one WerteTextbaustein per TTXT element, in the same order.
        /// </summary>
        private static WerteTextbaustein[] ToTextbausteine(IList<TTXT_Typ> texttyp)
        {
            WerteTextbaustein[] ret = new WerteTextbaustein[texttyp.Count];

            for (int i = 0; i < texttyp.Count; i++)
            {
                WerteTextbaustein v;

                v = default(WerteTextbaustein);
                // With no TEXT lines Text keeps its default; several lines are joined with
                // Environment.NewLine, so ["a", "b"] becomes "a\r\nb" on Windows.
                if (texttyp[i].TEXT.Count > 0)
                    v.Text = string.Join(Environment.NewLine, texttyp[i].TEXT);

                v.Code = texttyp[i].CDE;
                v.Beschreibung = texttyp[i].BESCHREIBUNG;
                v.Kategorie = texttyp[i].KAT;

                // Rechtsformen falls back to an empty array when FORMS or its FORM list is unset.
                if (texttyp[i].isSetFORMS() && texttyp[i].FORMS.isSetFORM())
                {
                    v.Rechtsformen = texttyp[i].FORMS.FORM.ToArray();
                }
                else
                    v.Rechtsformen = new string[] { };

                ret[i] = v;
            }

            return ret;
        }

        private static WerteKeyValue[] ToWerteKeyValue(IList<FUNK_Typ_VSBALLE_VSBEIDE> vsbeide)
        {
            // The array is sized to the input count and trimmed to the entries written; for
            // example, 4 entries with 2 empty codes give 3 entries.
            WerteKeyValue[] vsbElements = new WerteKeyValue[vsbeide.Count];
            int i = 0;

            // A single leading entry with a null key and the None resource text covers all empty
            // codes, however many there are. It cannot overrun the array, because at least one
            // input entry is skipped whenever it is added.
            if (vsbeide.Any(a => string.IsNullOrEmpty(a.CODE)))
            {
                vsbElements[i] = new WerteKeyValue(null, ErvFirmenbuchRes.None);
                i++;
            }

            for (int j = 0; j < vsbeide.Count; j++)
            {
                if (string.IsNullOrEmpty(vsbeide[j].CODE))
                    continue;
                vsbElements[i] = new WerteKeyValue(vsbeide[j].CODE, vsbeide[j].TEXT);
                i++;
            }

            // Shrinks the array to the i entries written; with no empty codes it keeps its full
            // length.
            Array.Resize(ref vsbElements, i);
            return vsbElements;
        }

        /// <summary>
        /// Copies an URKT_MULTI element field by field into a MultiRechtstatsache; INKLLETZTEZEILE
        /// goes to InklusiveLetzeZeile and ZLNRVON/ZLNRBIS go to ZeileVon/ZeileBis.
        /// </summary>
        internal static MultiRechtstatsache ToMultiRechtstatsache(URKT_MULTI_Typ fburk)
        {
            return new MultiRechtstatsache
                {
                    Abscde = fburk.ABSCDE,
                    Geb = fburk.DATGEB,
                    Adr = fburk.ADR,
                    AuslFN = fburk.AUSLFN,
                    AuslHG = fburk.AUSLHG,
                    Form = fburk.FORM,
                    InklusiveLetzeZeile = fburk.INKLLETZTEZEILE,
                    Kennung = fburk.CDE,
                    Name = fburk.NAME,
                    Rts = fburk.RTS,
                    TxtZus = fburk.TXTZUS,
                    ZeileBis = fburk.ZLNRBIS,
                    ZeileVon = fburk.ZLNRVON,
                    Behoerde = fburk.BEHOERDE
                };
        }
    }
}
