/*
 * Reads a value-table XML response from a stream and turns it into a WerteTabelle made of plain
 * arrays. Parse decodes the document, takes the query time, then fills functions, legal facts,
 * legal forms, currencies and text blocks, each from its own optional section. Three helpers
 * convert nested lists. Rechtsformen, Waehrungen and Textbausteine get an empty array when their
 * section is absent. Funktionen and Rechtstatsachen are left unassigned in that case, so they keep
 * whatever WerteTabelle gives them by default.
 */
using System;
using System.Linq;
using Garnodex.Helpers.Extensions;
using Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2;
using Garnodex.ERV.Firmenbuch.Resources;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
    internal static class WerteTabelleParser
    {
        internal static WerteTabelle Parse(System.IO.Stream stream)
        {
            // The generated wrapper decodes the whole document from the stream's current position.
            // The stream is not closed here, so the caller keeps control of its position and
            // lifetime.
            var responseCc = new WERTETABELLEN_V2_RESPONSE_CC();
            responseCc.decodeDocument(new System.Xml.XmlTextReader(stream));

            var xml = responseCc.WERTETABELLEN_V2_RESPONSE;

            // If the timestamp string yields no value, GetValueOrDefault stores the type's default
            // instead of throwing.
            var werteTabelle = new WerteTabelle
            {
                Abfragezeitpunkt = xml.ABFRAGEZEITPUNKT.ParseXmlDateTimeString().GetValueOrDefault()
            };

            if (xml.isSetFBFUNK() && xml.FBFUNK.isSetFUNKElement())
            {
                // A function without VSBALLE entries gets an empty key-value array, never null.
                werteTabelle.Funktionen = xml.FBFUNK.FUNKElement.Select(c => new WerteFunktion
                {
                    Kennung = c.FKEN,
                    Name = c.FKENTEXT_TAGNAME,
                    Vartalle = c.VARTALLE,
                    Vsballe = c.isSetVSBALLE() && c.VSBALLE.isSetVSBEIDE()
                        ? ToWerteKeyValue(c.VSBALLE.VSBEIDE)
                        : new WerteKeyValue[0]
                }).ToArray();
            }

            if (xml.isSetFBURKT() && xml.FBURKT.isSetURKTElement())
            {
                // Only elements whose ZLNR equals the string "01" are mapped; every other element
                // is dropped. The form codes listed under FORMS are trimmed of surrounding
                // whitespace.
                werteTabelle.Rechtstatsachen = xml.FBURKT.URKTElement.Where(c => c.ZLNR == "01").Select(c => new WerteRechtstatsache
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
                    Multi = c.isSetFBURKT_MULTI()
                        ? c.FBURKT_MULTI.URKT_MULTIElement.Select(a => nv(a)).ToArray()
                        : new MultiRechtstatsache[0],
                    Forms = c.FORMS.isSetFORM()
                        ? c.FORMS.FORM.Select(a => a.Trim()).ToArray()
                        : new string[0],
                }).ToArray();
            }

            if (xml.isSetFBFORM() && xml.FBFORM.isSetFORMElement())
            {
                // The array is sized to the element count and filled index by index, so the input
                // order is kept.
                werteTabelle.Rechtsformen = new WerteRechtsform[xml.FBFORM.FORMElement.Count];
                for (var i = 0; i < xml.FBFORM.FORMElement.Count; i++)
                    werteTabelle.Rechtsformen[i] = new WerteRechtsform
                    {
                        Staat = xml.FBFORM.FORMElement[i].STAAT,
                        Kurz = xml.FBFORM.FORMElement[i].FORM,
                        Lang = xml.FBFORM.FORMElement[i].FORMTEXT
                    };
            }
            else
            {
                werteTabelle.Rechtsformen = new WerteRechtsform[0];
            }

            if (xml.isSetFBGELD() && xml.FBGELD.isSetGELDElement())
            {
                // Currency codes are deduplicated and then sorted with the default string
                // comparer. For example, EUR, USD, EUR becomes EUR, USD.
                werteTabelle.Waehrungen =
                    xml.FBGELD.GELDElement.Select(a => a.WAEHRUNG).Distinct().OrderBy(a => a).ToArray();
            }
            else
            {
                werteTabelle.Waehrungen = new string[0];
            }

            if (xml.isSetFBTTXT() && xml.FBTTXT.isSetTTXTElement())
            {
                werteTabelle.Textbausteine = ToTextbausteine(xml.FBTTXT.TTXTElement);
            }
            else
            {
                werteTabelle.Textbausteine = new WerteTextbaustein[0];
            }

            return werteTabelle;
        }

        private static WerteTextbaustein[] ToTextbausteine(System.Collections.Generic.IList<TTXT_Typ> texttyp)
        {
            var result = new WerteTextbaustein[texttyp.Count];

            for (var i = 0; i < texttyp.Count; i++)
            {
                var wt = new WerteTextbaustein();

                // Text stays null when there are no lines. Several lines are joined with the
                // platform newline, so "a" and "b" become "a", a newline, then "b".
                if (texttyp[i].TEXT.Count > 0)
                {
                    wt.Text = string.Join(Environment.NewLine, texttyp[i].TEXT);
                }
                wt.Code = texttyp[i].CDE;
                wt.Beschreibung = texttyp[i].BESCHREIBUNG;
                wt.Kategorie = texttyp[i].KAT;

                if (texttyp[i].isSetFORMS() && texttyp[i].FORMS.isSetFORM())
                {
                    // Unlike the Forms of legal facts, these form codes are copied untrimmed.
                    wt.Rechtsformen = texttyp[i].FORMS.FORM.ToArray();
                }
                else
                {
                    wt.Rechtsformen = new string[0];
                }

                result[i] = wt;
            }

            return result;
        }

        private static WerteKeyValue[] ToWerteKeyValue(System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> vsbeide)
        {
            // The input count is an upper bound for the result. At most one null-key entry using
            // the None resource text is added, and it goes first, while each entry with an empty
            // code is skipped. For codes "", "A", null, "B", the result is (null, None), A, B, so
            // j ends at 3 of 4 slots. With no entries, j stays 0.
            var m = new WerteKeyValue[vsbeide.Count];
            int j = 0;

            if (vsbeide.Any(a => string.IsNullOrEmpty(a.CODE)))
            {
                m[j] = new WerteKeyValue(null, ErvFirmenbuchRes.None);
                j++;
            }

            var k = 0;
            while (k < vsbeide.Count)
            {
                if (!string.IsNullOrEmpty(vsbeide[k].CODE))
                {
                    m[j] = new WerteKeyValue(vsbeide[k].CODE, vsbeide[k].TEXT);
                    j++;
                }
                k++;
            }

            // Trims the unused tail, so no trailing null slots are returned.
            Array.Resize(ref m, j);
            return m;
        }

        /// <summary>
        /// Copies one multi-row element field by field. ZLNRVON and ZLNRBIS become ZeileVon and
        /// ZeileBis.
        /// </summary>
        internal static MultiRechtstatsache nv(URKT_MULTI_Typ fburk)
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
                Behoerde = fburk.BEHOERDE,
            };
        }
    }
}
