/*
 * Reads a value-tables XML response from a stream into a WerteTabelle holding the query time,
 * functions, legal facts, legal forms, currencies and text blocks. Parse decodes the document once
 * and then maps each section on its own, calling ToWerteKeyValue for each function's key/value
 * list and ToTextbausteine for the text blocks. Missing Rechtsformen, Waehrungen and Textbausteine
 * sections become empty arrays, while missing Funktionen and Rechtstatsachen sections are left
 * unset here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers.Extensions;
using Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V2
{
   /// <summary>
   /// Class diese Klasse liest das XML - document, welches div Wertetabellen enthält.
   /// </summary>
   internal static class WerteTabelleParser
   {
      // Method liefert Daten zB von Funktionen, Rechtsformen, usw in ein WerteTabelle Object retour
      internal static WerteTabelle Parse(Stream stream)
      {
         var xmlDocCC = new WERTETABELLEN_V1_RESPONSE_CC();
         // The whole stream is decoded before any section is read, so every later step works on
         // the in-memory object tree.
         xmlDocCC.decodeDocument(new System.Xml.XmlTextReader(stream));

         var xmlDoc = xmlDocCC.WERTETABELLEN_V1_RESPONSE;

         // If the query time string does not parse to a value, Abfragezeitpunkt falls back to the
         // default DateTime.
         var wt = new WerteTabelle
         {
            Abfragezeitpunkt = xmlDoc.ABFRAGEZEITPUNKT.ParseXmlDateTimeString().GetValueOrDefault()
         };

         if (xmlDoc.isSetFBFUNK() && xmlDoc.FBFUNK.isSetFUNKElement())
         {
            // Vsballe becomes an empty array when a function has no VSBALLE or no VSBEIDE entries.
            wt.Funktionen = xmlDoc.FBFUNK.FUNKElement.Select(c => new WerteFunktion
            {
               Kennung = c.FKEN,
               Name = c.FKENTEXT_TAGNAME,
               Vartalle = c.VARTALLE,
               Vsballe = c.isSetVSBALLE() && c.VSBALLE.isSetVSBEIDE() ? ToWerteKeyValue(c.VSBALLE.VSBEIDE) : new WerteKeyValue[0]
            }).ToArray();
         }

         // 01 : Handlungssparten - Rechtstatsachen
         if (xmlDoc.isSetFBURKT() && xmlDoc.FBURKT.isSetURKTElement())
         {
            // Only elements whose ZLNR is "01" are kept, and their form codes are trimmed of
            // surrounding whitespace.
            wt.Rechtstatsachen = xmlDoc.FBURKT.URKTElement.Where(c => c.ZLNR == "01").Select(rtsc => new WerteRechtstatsache
               {
                  Kennung = rtsc.CDE,
                  Bezeichnung = rtsc.BEZEICHNUNG,
                  Abscde = rtsc.ABSCDE,
                  Adr = rtsc.ADR,
                  Rts = rtsc.RTS,
                  Hnl = rtsc.HNL,
                  Fun = rtsc.FUN,
                  Per = rtsc.PER,
                  Zwl = rtsc.ZWL,
                  Loeerf = rtsc.LOEERF,
                  Name = rtsc.NAME,
                  Neuerlaubt = rtsc.NEUERLAUBT,
                  Datvom = rtsc.DATVOM,
                  Zeichen = rtsc.ZEICHEN,
                  TxtZus = rtsc.TXTZUS,
                  Forms = rtsc.FORMS.isSetFORM() ? rtsc.FORMS.FORM.Select(a => a.Trim()).ToArray() : new string[0]
               })
               .ToArray();
         }

         if (xmlDoc.isSetFBFORM() && xmlDoc.FBFORM.isSetFORMElement())
         {
            wt.Rechtsformen = new WerteRechtsform[xmlDoc.FBFORM.FORMElement.Count];

            for (var i = 0; i < xmlDoc.FBFORM.FORMElement.Count; i++)
            {
               wt.Rechtsformen[i] = new WerteRechtsform
               {
                  Staat = xmlDoc.FBFORM.FORMElement[i].STAAT,
                  Kurz = xmlDoc.FBFORM.FORMElement[i].FORM,
                  Lang = xmlDoc.FBFORM.FORMElement[i].FORMTEXT
               };
            }
         }
         else
         {
            wt.Rechtsformen = new WerteRechtsform[0];
         }

         // Duplicate currency codes are removed before sorting, so EUR, USD, EUR gives EUR, USD.
         wt.Waehrungen = xmlDoc.isSetFBGELD() && xmlDoc.FBGELD.isSetGELDElement() ? xmlDoc.FBGELD.GELDElement.Select(a => a.WAEHRUNG).Distinct().OrderBy(a => a).ToArray() : new string[0];

         if (xmlDoc.isSetFBTTXT() && xmlDoc.FBTTXT.isSetTTXTElement())
         {
            wt.Textbausteine = ToTextbausteine(xmlDoc.FBTTXT.TTXTElement);
         }
         else
         {
            wt.Textbausteine = new WerteTextbaustein[0];
         }

         return wt;
      }

      /// <summary>
      /// Builds one text block per input element, in input order.
      /// </summary>
      private static WerteTextbaustein[] ToTextbausteine(IList<TTXT_Typ> texttyp)
      {
         var rval = new WerteTextbaustein[texttyp.Count];

         for (var i = 0; i < texttyp.Count; i++)
         {
            WerteTextbaustein wtb = default(WerteTextbaustein);
            // Text keeps its default when an element has no TEXT lines.
            if (texttyp[i].TEXT.Count > 0)
            {
               // Multiple TEXT lines are joined with the platform newline, so "a" and "b" become
               // "a" newline "b".
               wtb.Text = string.Join(Environment.NewLine, texttyp[i].TEXT);
            }

            wtb.Code = texttyp[i].CDE;
            wtb.Beschreibung = texttyp[i].BESCHREIBUNG;
            wtb.Kategorie = texttyp[i].KAT;

            if (texttyp[i].isSetFORMS() && texttyp[i].FORMS.isSetFORM())
            {
               wtb.Rechtsformen = texttyp[i].FORMS.FORM.ToArray();
            }
            else
            {
               wtb.Rechtsformen = new string[0];
            }

            rval[i] = wtb;
         }

         return rval;
      }

      /// <summary>
      /// Collapses every entry with a null or empty CODE into one leading entry with a null key and
      /// the ErvFirmenbuchRes.None text, then keeps the entries that have codes in input order.
      /// </summary>
      private static WerteKeyValue[] ToWerteKeyValue(IList<FUNK_Typ_VSBALLE_VSBEIDE> vsbeide)
      {
         // Sizing to the input count is enough, because the placeholder is only added when at
         // least one entry lacks a code, and that entry is then skipped in the loop.
         var rval = new WerteKeyValue[vsbeide.Count];
         var count = 0;

         if (vsbeide.Any(a => string.IsNullOrEmpty(a.CODE)))
         {
            rval[count] = new WerteKeyValue(null, ErvFirmenbuchRes.None);
            count++;
         }

         foreach (var item in vsbeide)
         {
            if (!string.IsNullOrEmpty(item.CODE))
            {
               rval[count] = new WerteKeyValue(item.CODE, item.TEXT);
               count++;
            }
         }

         // Shrinks the array to the entries actually written, e.g. codes "", "A", "" give two
         // entries from three inputs.
         Array.Resize(ref rval, count);

         return rval;
      }
   }
}
