/*
 * Turns an excerpt response, delivered either as XML or as HTML, into the entity graph of the
 * Auszug held by the base parser. ParseFrom inspects the stream and hands it to ParseXML or
 * ParseHTML. Both rewind the stream and make their entity changes inside a delegate passed to
 * InvokeOnDispatcher.Invoke. The XML path decodes into generated response types, then walks the
 * company, function, branch, person, execution and ident records. Each record becomes one entity,
 * and each coded sub-element becomes one attribute, created by GetSubItem and then filled by a Set
 * helper. The HTML path scrapes either an insolvency print area or a GISA table, and errors on
 * every path end up as warnings on the request result.
 */
using System;
using System.IO;
using System.Linq;
using HtmlAgilityPack;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Parsers;
using Garnodex.Excerpts.FirmenbuchXml.Parsers.V1;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using DataFingerprint = Garnodex.Excerpts.SubObjects.DataFingerprint;
using Excerpt = Garnodex.Excerpts.Entities.Excerpt;
using Garnodex.Services.External.FB.V1;
using Garnodex.Services.External.FB.V1.auszugResponse;
using System.Text;
using FirmenAttribut =
   Garnodex.Excerpts.FirmenbuchXml.SubObjects.FirmenAttribut;

namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
   public class AuszugParser : BaseResponseParser
   {
      public AuszugParser(Excerpt excerpt):base(excerpt)
      {
         
      }

      /// <summary>
      /// Creates the attribute and copies the fields every attribute type shares, but only those
      /// the source marks as set. It adds the attribute to the collection before returning it, so
      /// the caller's Set helper fills an object that is already in place. Each source element
      /// therefore yields exactly one attribute. Attributes appear in the collection in the order
      /// the callers process the element groups, not in the order of the source document.
      /// </summary>
      private static T GetSubItem<T>(LxCollection<FirmenAttribut> collection, ATTRIBUT_Typ typ)
         where T : FirmenAttribut, new()
      {
         var newItem = new T();
         if (typ.isSetAUFRECHT())
            newItem.Aufrecht = typ.AUFRECHT;
         if (typ.isSetVNR())
            newItem.Vollzugsnummer = typ.VNR;
         if (typ.isSetMIT_FIRMA_GELOESCHT_DURCH_VNR())
            newItem.Vollzugsnummer_FirmenLoeschung = typ.MIT_FIRMA_GELOESCHT_DURCH_VNR;
         if (typ.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
            newItem.Vollzugsnummer_ZweigniederlassungLoeschung = typ.MIT_ZWL_GELOESCHT_DURCH_VNR;
         collection.Add(newItem);
         return newItem;
      }

      /// <summary>
      /// Copies the validity range and text, each only when set; unset fields keep whatever the new
      /// object holds. Several TEXT lines are joined with the platform newline, so ["a","b"]
      /// becomes "a", NewLine, "b".
      /// </summary>
      private static void SetTexte(DKZ04_Typ dkz04, FirmenText text)
      {
         if (dkz04.isSetVON())
            text.Von = dkz04.VON.ParseDate();
         if (dkz04.isSetBIS())
            text.Bis = dkz04.BIS.ParseDate();
         if (dkz04.isSetTEXT())
            text.Text = string.Join(Environment.NewLine, dkz04.TEXT);
      }

      /// <summary>
      /// The STELLE lines are joined with newlines into one street field; state, postcode, place
      /// and deliverability are copied one to one when set.
      /// </summary>
      private static void SetAnschrift(DKZ03_Typ dkz03, FirmenAnschrift anschrift)
      {
         if (dkz03.isSetSTELLE())
            anschrift.StrasseHausnummer = string.Join(Environment.NewLine, dkz03.STELLE);
         if (dkz03.isSetSTAAT())
            anschrift.Staat = dkz03.STAAT;
         if (dkz03.isSetPLZ())
            anschrift.PLZ = dkz03.PLZ;
         if (dkz03.isSetORT())
            anschrift.Ort = dkz03.ORT;
         if (dkz03.isSetZUSTELLBAR())
            anschrift.Zustellbar = dkz03.ZUSTELLBAR;
      }

      /// <summary>
      /// Shared by company and branch seats through SitzBase. The municipality code and name are
      /// taken together from ORTNR, so either both are filled or neither is.
      /// </summary>
      private static void SetSitz(DKZ06_Typ dkz03, SitzBase sitz)
      {
         if (dkz03.isSetSITZ())
            sitz.Sitz = dkz03.SITZ;
         if (dkz03.isSetORTNR())
         {
            sitz.GemeindeNummer = dkz03.ORTNR.CODE;
            sitz.GemeindeName = dkz03.ORTNR.TEXT;
         }
      }

      /// <summary>
      /// Copies code and text without isSet checks; GetFirma only calls this for entries whose
      /// RECHTSFORM is set.
      /// </summary>
      private static void SetRechtsForm(CODE_TEXT_Typ codetext, FirmenRechtsform rechtform)
      {
         rechtform.Code = codetext.CODE;
         rechtform.Name = codetext.TEXT;
      }

      /// <summary>
      /// Each former court is stored as a code/name pair from the same element. The date of first
      /// registration goes through ParseDate like every other date here.
      /// </summary>
      private static void SetHistorischeDaten(DKZ09_Typ dkz09, HistorischeDaten historisch)
      {
         if (dkz09.isSetBGALT())
         {
            historisch.BezirksgerichtCode = dkz09.BGALT.CODE;
            historisch.BezirksgerichtName = dkz09.BGALT.TEXT;
         }

         if (dkz09.isSetHGALT())
         {
            historisch.HandelsgerichtCode = dkz09.HGALT.CODE;
            historisch.HandelsgerichtName = dkz09.HGALT.TEXT;
         }

         if (dkz09.isSetHRAHRB())
            historisch.HRAHRB = dkz09.HRAHRB;
         if (dkz09.isSetDATERST())
            historisch.Ersteintragung = dkz09.DATERST.ParseDate();
      }

      /// <summary>
      /// Like SetRechtsForm, this copies without checks; the caller filters out entries without
      /// AUSLSTAT.
      /// </summary>
      private static void SetPersonalStatut(CODE_TEXT_Typ codetext, FirmenPersonalStatut statut)
      {
         statut.Staat = codetext.CODE;
         statut.Text = codetext.TEXT;
      }

      /// <summary>
      /// Multiple foreign numbers or seats are joined with ", ", for example ["A1","B2"] becomes
      /// "A1, B2".
      /// </summary>
      private static void SetAuslaendischeDaten(FI_DKZ17_Typ dkz17, FirmenAuslaendischeFirmenDaten daten)
      {
         if (dkz17.isSetAUSL_FN())
         {
            daten.Nummer = string.Join(", ", dkz17.AUSL_FN);
         }
         if (dkz17.isSetAUSL_SITZ())
         {
            daten.Sitz = string.Join(", ", dkz17.AUSL_SITZ);
         }
      }

      /// <summary>
      /// Amounts and currency are copied as they stand; the ZAHLBAR and TEXT lists are each joined
      /// with newlines.
      /// </summary>
      private static void SetKapital(FI_DKZ20_Typ dkz20, FirmenKapital kapital)
      {
         if (dkz20.isSetWHR())
            kapital.Waehrung = dkz20.WHR;
         if (dkz20.isSetKAPITAL())
            kapital.Kapital = dkz20.KAPITAL;
         if (dkz20.isSetPRIVILEG())
            kapital.Gruendungsprivilegierung = dkz20.PRIVILEG;
         if (dkz20.isSetZAHLBAR())
            kapital.Zahlbar = string.Join(Environment.NewLine, dkz20.ZAHLBAR);
         if (dkz20.isSetTEXT())
            kapital.Text = string.Join(Environment.NewLine, dkz20.TEXT);
      }

      private static void SetAktien(FI_DKZ21_Typ dkz21, FirmenAktien aktie)
      {
         if (dkz21.isSetAKTANZ())
            aktie.Anzahl = dkz21.AKTANZ;
         if (dkz21.isSetAKTART())
            aktie.Art = dkz21.AKTART;
      }

// ReSharper disable InconsistentNaming
      private static void SetJahresAbschluss(FI_DKZ30_Typ dkz30, FirmenAbschluss jab)
      {
         if (dkz30.isSetJJZUM())
            jab.Stichtag = dkz30.JJZUM.ParseDate();
         if (dkz30.isSetJJAM())
            jab.Eingereicht = dkz30.JJAM.ParseDate();
      }

      private static void SetKonzernAbschluss(FI_DKZ32_Typ dkz32, FirmenKonzernabschluss kab)
      {
         if (dkz32.isSetKOZUM())
            kab.Stichtag = dkz32.KOZUM.ParseDate();
         if (dkz32.isSetKOAM())
            kab.Eingereicht = dkz32.KOAM.ParseDate();
      }
// ReSharper restore InconsistentNaming

      private static void SetRevision(FI_DKZ34_Typ dkz34, FirmenRevision rev)
      {
         // The list of years is joined with " ,", so ["2019","2020"] becomes "2019 ,2020".
         if (dkz34.isSetREVVON())
            rev.Von = dkz34.REVVON.ParseDate();
         if (dkz34.isSetREVBIS())
            rev.Bis = dkz34.REVBIS.ParseDate();
         if (dkz34.isSetREVJJJJ())
            rev.Jahr = string.Join(" ,", dkz34.REVJJJJ);
      }

      /// <summary>
      /// Fills the general part of a function from its DKZ10 element. Text lines are joined with
      /// newlines, while the list of parties the representation is limited to is joined with ", ".
      /// </summary>
      private static void SetFunktionAllgemein(FU_DKZ10_Typ dkz10, FunktionAllgemein alg)
      {
         if (dkz10.isSetSTELLUNG())
            alg.Stellung = dkz10.STELLUNG;
         if (dkz10.isSetDATVON())
            alg.Von = dkz10.DATVON.ParseDate();
         if (dkz10.isSetDATBIS())
            alg.Bis = dkz10.DATBIS.ParseDate();
         if (dkz10.isSetWHR())
            alg.Waehrung = dkz10.WHR;
         if (dkz10.isSetKAPITAL())
            alg.Kapital = dkz10.KAPITAL;
         if (dkz10.isSetTEXT())
            alg.Text = string.Join(Environment.NewLine, dkz10.TEXT);
         if (dkz10.isSetVERTRETUNGSBEFUGTNURFUER())
            alg.VertretunsbefugtNurFuer = string.Join(", ", dkz10.VERTRETUNGSBEFUGTNURFUER);
      }

      private static void SetFunktionGeschaeftsfuehrerEinbezahlt(FU_DKZ11_Typ dkz11, FunktionGeschaeftsfuehrerEinbezahlt ein)
      {
         if (dkz11.isSetEINBEZAHLT())
            ein.Einbezahlt = dkz11.EINBEZAHLT;
         if (dkz11.isSetTEXT())
            ein.Text = dkz11.TEXT;
         if (dkz11.isSetWHR())
            ein.Waehrung = dkz11.WHR;
      }

      private static void SetFunktionGeschaeftsfuehrerPrivileg(FU_DKZ12_Typ dkz12, FunktionGeschaeftsfuehrerPrivileg pri)
      {
         // For this attribute type the privileged capital amount is stored in the Einbezahlt
         // property.
         if (dkz12.isSetKAPITAL_PRIVILEG())
            pri.Einbezahlt = dkz12.KAPITAL_PRIVILEG;
         if (dkz12.isSetTEXT())
            pri.Text = dkz12.TEXT;
         if (dkz12.isSetWHR())
            pri.Waehrung = dkz12.WHR;
      }

      /// <summary>
      /// The document number UNR is copied without an isSet check; the text lines only when set.
      /// </summary>
      private static void SetRechtstatsachen(RECHTSTATSACHE_Typ recht, Rechtstatsache sache)
      {
         if (recht.isSetTEXT())
            sache.Text = string.Join(Environment.NewLine, recht.TEXT);
         sache.Urkundennummer = recht.UNR;
      }

      #region Funktion

      /// <summary>
      /// Creates the function entry and registers it in antwort.Funktionen before filling it, so
      /// callers can ignore the return value. Attributes are added group by group in the fixed
      /// order DKZ10, DKZ11, DKZ12 and then legal facts, whatever their order in the source. None
      /// of these groups is filtered, so every element yields an attribute, even if all its
      /// optional fields are unset.
      /// </summary>
      private static Funktion GetFunktion(AuszugAntwort antwort, FUN_Typ funTyp)
      {
         var funktion = new Funktion();
         antwort.Funktionen.Add(funktion);
         LxCollection<FirmenAttribut> funAttribute = funktion.Attribute;

         if (funTyp.isSetFKEN())
            funktion.Funktionskennung = funTyp.FKEN;
         if (funTyp.isSetPNR())
            funktion.PersonenKennung = funTyp.PNR;
         if (funTyp.isSetFKENTEXT())
            funktion.FunktionskennungLang = funTyp.FKENTEXT;

         if (funTyp.isSetFU_DKZ10())
         {
            foreach (var dkz10 in funTyp.FU_DKZ10)
            {
               FunktionAllgemein subItem = GetSubItem<FunktionAllgemein>(funAttribute, dkz10);
               SetFunktionAllgemein(dkz10, subItem);
            }
         }

         if (funTyp.isSetFU_DKZ11())
         {
            foreach (var dkz11 in funTyp.FU_DKZ11)
            {
               FunktionGeschaeftsfuehrerEinbezahlt subItem = GetSubItem<FunktionGeschaeftsfuehrerEinbezahlt>(funAttribute, dkz11);
               SetFunktionGeschaeftsfuehrerEinbezahlt(dkz11, subItem);
            }
         }

         if (funTyp.isSetFU_DKZ12())
         {
            foreach (var dkz12 in funTyp.FU_DKZ12)
            {
               FunktionGeschaeftsfuehrerPrivileg subItem = GetSubItem<FunktionGeschaeftsfuehrerPrivileg>(funAttribute, dkz12);
               SetFunktionGeschaeftsfuehrerPrivileg(dkz12, subItem);
            }
         }

         if (funTyp.isSetRECHTSTATSACHE())
         {
            foreach (var recht in funTyp.RECHTSTATSACHE)
            {
               Rechtstatsache subItem = GetSubItem<Rechtstatsache>(funAttribute, recht);
               SetRechtstatsachen(recht, subItem);
            }
         }

         return funktion;
      } 

      #endregion

      /// <summary>
      /// Unlike the other Get methods, this creates no new top-level object. It appends attributes
      /// to the company object reached through antwort.Firma.SubObject and returns that same
      /// object. Groups filtered with Where are skipped when their inner element is missing, so no
      /// empty attribute is created for them. The unfiltered groups, which are DKZ02, DKZ17, DKZ20,
      /// DKZ21, DKZ30, DKZ32, DKZ34 and legal facts, yield an attribute for every element.
      /// </summary>
      private static Firma GetFirma(AuszugAntwort antwort, FIRMA_Typ firma)
      {
         LxCollection<FirmenAttribut> firmaAttribute = antwort.Firma.SubObject.Attribute;

         if (firma.isSetFI_DKZ02())
         {
            foreach (var dkz02 in firma.FI_DKZ02)
            {
               FirmaNameAuslandInfo subItem = GetSubItem<FirmaNameAuslandInfo>(firmaAttribute, dkz02);
               // Name parts and foreign-info parts are each joined with single spaces, e.g.
               // ["Alpha","GmbH"] becomes "Alpha GmbH".
               if (dkz02.isSetNAME())
                  subItem.Name = string.Join(" ", dkz02.NAME);
               if (dkz02.isSetAUSLAND())
                  subItem.AuslandInfoText = string.Join(" ", dkz02.AUSLAND);
            }
         }

         if (firma.isSetFI_DKZ03())
         {
            foreach (var dkz03 in firma.FI_DKZ03.Where(a => a.isSetDKZ03()))
            {
               FirmenAnschrift subItem = GetSubItem<FirmenAnschrift>(firmaAttribute, dkz03);
               SetAnschrift(dkz03.DKZ03, subItem);
            }
         }

         if (firma.isSetFI_DKZ04())
         {
            foreach (var dkz04 in firma.FI_DKZ04.Where(a => a.isSetDKZ04()))
            {
               FirmenRechtsdaten subItem = GetSubItem<FirmenRechtsdaten>(firmaAttribute, dkz04);
               SetTexte(dkz04.DKZ04, subItem);
            }
         }

         if (firma.isSetFI_DKZ05())
         {
            foreach (var dkz05 in firma.FI_DKZ05.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<FirmenGeschaeftszweig>(firmaAttribute, dkz05);
               subItem.Text = string.Join(Environment.NewLine, dkz05.TEXT);
            }
         }

         if (firma.isSetFI_DKZ06())
         {
            foreach (var dkz06 in firma.FI_DKZ06.Where(a => a.isSetDKZ06()))
            {
               FirmenSitz subItem = GetSubItem<FirmenSitz>(firmaAttribute, dkz06);
               SetSitz(dkz06.DKZ06, subItem);
            }
         }

         if (firma.isSetFI_DKZ07())
         {
            foreach (var dkz07 in firma.FI_DKZ07.Where(a => a.isSetRECHTSFORM()))
            {
               FirmenRechtsform subItem = GetSubItem<FirmenRechtsform>(firmaAttribute, dkz07);
               SetRechtsForm(dkz07.RECHTSFORM, subItem);
            }
         }

         if (firma.isSetFI_DKZ09())
         {
            foreach (var dkz09 in firma.FI_DKZ09.Where(a => a.isSetDKZ09()))
            {
               FirmenHistorischeDaten subItem = GetSubItem<FirmenHistorischeDaten>(firmaAttribute, dkz09);
               SetHistorischeDaten(dkz09.DKZ09, subItem);
            }
         }

         if (firma.isSetFI_DKZ16())
         {
            foreach (var dkz16 in firma.FI_DKZ16.Where(a => a.isSetAUSLSTAT()))
            {
               FirmenPersonalStatut subItem = GetSubItem<FirmenPersonalStatut>(firmaAttribute, dkz16);
               SetPersonalStatut(dkz16.AUSLSTAT, subItem);
            }
         }

         if (firma.isSetFI_DKZ17())
         {
            foreach (var dkz17 in firma.FI_DKZ17)
            {
               FirmenAuslaendischeFirmenDaten subItem = GetSubItem<FirmenAuslaendischeFirmenDaten>(firmaAttribute, dkz17);
               SetAuslaendischeDaten(dkz17, subItem);
            }
         }

         if (firma.isSetFI_DKZ20())
         {
            foreach (var dkz20 in firma.FI_DKZ20)
            {
               FirmenKapital subItem = GetSubItem<FirmenKapital>(firmaAttribute, dkz20);
               SetKapital(dkz20, subItem);
            }
         }

         if (firma.isSetFI_DKZ21())
         {
            foreach (var dkz21 in firma.FI_DKZ21)
            {
               FirmenAktien subItem = GetSubItem<FirmenAktien>(firmaAttribute, dkz21);
               SetAktien(dkz21, subItem);
            }
         }

         if (firma.isSetFI_DKZ22())
         {
            foreach (var dkz22 in firma.FI_DKZ22.Where(a => a.isSetBOERSE()))
            {
               var subItem = GetSubItem<FirmenBoerse>(firmaAttribute, dkz22);
               subItem.Text = dkz22.BOERSE;
            }
         }

         if (firma.isSetFI_DKZ25())
         {
            foreach (var dkz25 in firma.FI_DKZ25.Where(a => a.isSetHOMEPAGE()))
            {
               var subItem = GetSubItem<FirmenHomepage>(firmaAttribute, dkz25);
               subItem.Text = string.Join(", ", dkz25.HOMEPAGE);
            }
         }

         if (firma.isSetFI_DKZ30())
         {
            foreach (var dkz30 in firma.FI_DKZ30)
            {
               FirmenJahresabschluss subItem = GetSubItem<FirmenJahresabschluss>(firmaAttribute, dkz30);
               SetJahresAbschluss(dkz30, subItem);
            }
         }

         if (firma.isSetFI_DKZ31())
         {
            foreach (var dkz31 in firma.FI_DKZ31.Where(a => a.isSetJJBILANZ()))
            {
               var subItem = GetSubItem<FirmenStichtagJahresabschluss>(firmaAttribute, dkz31);
               subItem.Text = dkz31.JJBILANZ;
            }
         }

         if (firma.isSetFI_DKZ32())
         {
            foreach (var dkz32 in firma.FI_DKZ32)
            {
               FirmenKonzernabschluss subItem = GetSubItem<FirmenKonzernabschluss>(firmaAttribute, dkz32);
               SetKonzernAbschluss(dkz32, subItem);
            }
         }

         if (firma.isSetFI_DKZ33())
         {
            foreach (var dkz33 in firma.FI_DKZ33.Where(a => a.isSetKOBILANZ()))
            {
               var subItem = GetSubItem<FirmenStichtagKonzernabschluss>(firmaAttribute, dkz33);
               subItem.Text = dkz33.KOBILANZ;
            }
         }

         if (firma.isSetFI_DKZ34())
         {
            foreach (var dkz34 in firma.FI_DKZ34)
            {
               FirmenRevision subItem = GetSubItem<FirmenRevision>(firmaAttribute, dkz34);
               SetRevision(dkz34, subItem);
            }
         }

         if (firma.isSetFI_DKZ40())
         {
            foreach (var dkz40 in firma.FI_DKZ40.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<FirmenVertretrungsbefugnis>(firmaAttribute, dkz40);
               subItem.Text = string.Join(Environment.NewLine, dkz40.TEXT);
            }
         }

         if (firma.isSetFI_DKZ41())
         {
            foreach (var dkz41 in firma.FI_DKZ41.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<FirmenBekanntmachung>(firmaAttribute, dkz41);
               subItem.Text = string.Join(Environment.NewLine, dkz41.TEXT);
            }
         }

         if (firma.isSetFI_DKZ42())
         {
            foreach (var dkz42 in firma.FI_DKZ42.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<FirmenVersichungszweige>(firmaAttribute, dkz42);
               subItem.Text = string.Join(Environment.NewLine, dkz42.TEXT);
            }
         }

         if (firma.isSetFI_DKZ43())
         {
            foreach (var dkz43 in firma.FI_DKZ43.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<FirmenSonstigeBestimmungen>(firmaAttribute, dkz43);
               subItem.Text = string.Join(Environment.NewLine, dkz43.TEXT);
            }
         }

         if (firma.isSetFI_DKZ44())
         {
            foreach (var dkz44 in firma.FI_DKZ44.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<FirmenStiftungszweck>(firmaAttribute, dkz44);
               subItem.Text = string.Join(Environment.NewLine, dkz44.TEXT);
            }
         }

         if (firma.isSetFI_DKZ45())
         {
            foreach (var dkz45 in firma.FI_DKZ45.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<FirmenGegenstand>(firmaAttribute, dkz45);
               subItem.Text = string.Join(Environment.NewLine, dkz45.TEXT);
            }
         }
         if (firma.isSetRECHTSTATSACHE())
         {
            foreach (var recht in firma.RECHTSTATSACHE)
            {
               Rechtstatsache subItem = GetSubItem<Rechtstatsache>(firmaAttribute, recht);
               SetRechtstatsachen(recht, subItem);
            }
         }

         return antwort.Firma.SubObject;
      }

      /// <summary>
      /// Creates the branch entry and registers it in antwort.Zweigniederlassungen before filling
      /// it. Its attributes are collected in the order name, address, legal data, activity, seat,
      /// historical data, legal facts. Branch name parts are joined with ", ", whereas company name
      /// parts are joined with a space.
      /// </summary>
      private static Zweigniederlassung GetZweigniederlassung(AuszugAntwort antwort, ZWL_Typ zwl)
      {
         var zwNiederlassung = new Zweigniederlassung();
         antwort.Zweigniederlassungen.Add(zwNiederlassung);
         if (zwl.isSetZNR())
            zwNiederlassung.Nummer = zwl.ZNR;

         LxCollection<FirmenAttribut> subItems = zwNiederlassung.Attribute;

         if (zwl.isSetZW_DKZ02())
         {
            foreach (var dkz02 in zwl.ZW_DKZ02.Where(a => a.isSetNAME()))
            {
               ZweigniederlassungName subItem = GetSubItem<ZweigniederlassungName>(subItems, dkz02);
               subItem.Text = string.Join(", ", dkz02.NAME);
            }
         }

         if (zwl.isSetZW_DKZ03())
         {
            foreach (var dkz03 in zwl.ZW_DKZ03.Where(a => a.isSetDKZ03()))
            {
               FirmenAnschrift subItem = GetSubItem<FirmenAnschrift>(subItems, dkz03);
               SetAnschrift(dkz03.DKZ03, subItem);
            }
         }

         if (zwl.isSetZW_DKZ04())
         {
            foreach (var dkz04 in zwl.ZW_DKZ04.Where(a => a.isSetDKZ04()))
            {
               ZweigniederlassungRechtsdaten subItem = GetSubItem<ZweigniederlassungRechtsdaten>(subItems, dkz04);
               SetTexte(dkz04.DKZ04, subItem);
            }
         }


         if (zwl.isSetZW_DKZ05())
         {
            foreach (var dkz05 in zwl.ZW_DKZ05.Where(a => a.isSetTEXT()))
            {
               var subItem = GetSubItem<ZweigniederlassungTaetigkeit>(subItems, dkz05);
               subItem.Text = string.Join(Environment.NewLine, dkz05.TEXT);
            }
         }

         if (zwl.isSetZW_DKZ06())
         {
            foreach (var dkz06 in zwl.ZW_DKZ06.Where(a => a.isSetDKZ06()))
            {
               ZweigniederlassungSitz subItem = GetSubItem<ZweigniederlassungSitz>(subItems, dkz06);
               SetSitz(dkz06.DKZ06, subItem);
            }
         }

         if (zwl.isSetZW_DKZ09())
         {
            foreach (var dkz09 in zwl.ZW_DKZ09.Where(a => a.isSetDKZ09()))
            {
               ZweigniederlassungHistorischeDaten subItem = GetSubItem<ZweigniederlassungHistorischeDaten>(subItems, dkz09);
               SetHistorischeDaten(dkz09.DKZ09, subItem);
            }
         }

         if (zwl.isSetRECHTSTATSACHE())
         {
            foreach (var recht in zwl.RECHTSTATSACHE)
            {
               Rechtstatsache subItem = GetSubItem<Rechtstatsache>(subItems, recht);
               SetRechtstatsachen(recht, subItem);
            }
         }

         return zwNiederlassung;
      }

      /// <summary>
      /// A set NAME element marks a legal entity, whose name parts are joined with spaces.
      /// Otherwise the structured name of a natural person is used, and only in that branch is a
      /// birth date read. If neither is set, only the shared fields from GetSubItem are filled.
      /// PE_NAME is read without a check because GetPerson passes only entries where it is set.
      /// </summary>
      private static void SetPersonenDaten(PE_DKZ02_Typ dkz02, PersonenDaten daten)
      {
         PE_NAME_Typ pe_name = dkz02.PE_NAME;
         if (pe_name.isSetNAME())
         {
            daten.Juristisch = true;
            daten.Bezeichnung = string.Join(" ", pe_name.NAME);
         }
         else if (pe_name.isSetPE_NAME_Typ_1())
         {
            var nameTyp = pe_name.PE_NAME_Typ_1;
            if (nameTyp.isSetTITEL())
               daten.Titel = nameTyp.TITEL;
            if (nameTyp.isSetVORNAME())
               daten.Vorname = nameTyp.VORNAME;
            // Surname parts are joined with hyphens, e.g. ["Alpha","Beta"] becomes "Alpha-Beta".
            if (nameTyp.isSetNACHNAME())
               daten.Nachname = string.Join("-", nameTyp.NACHNAME);
            if (dkz02.isSetGEBURTSDATUM())
               daten.Geburtsdatum = dkz02.GEBURTSDATUM.ParseDate();
         }
      }

      /// <summary>
      /// Foreign numbers and authorities are joined with ", ". The legal form arrives as a
      /// code/text pair and is split into two fields.
      /// </summary>
      private static void SetPersonenAuslaendischeDaten(PE_DKZ06_Typ dkz06, PersonenAuslaendischeDaten daten)
      {
         if (dkz06.isSetAUSL_FN())
            daten.Nummer = string.Join(", ", dkz06.AUSL_FN);
         if (dkz06.isSetAUSL_HG())
            daten.Behoerde = string.Join(", ", dkz06.AUSL_HG);
         if (dkz06.isSetAUSL_FORM())
         {
            daten.RechtsformCode = dkz06.AUSL_FORM.CODE;
            daten.RechtsformText = dkz06.AUSL_FORM.TEXT;
         }
         if (dkz06.isSetAUSL_SITZ())
            daten.Sitz = dkz06.AUSL_SITZ;
      }

      /// <summary>
      /// Registers the person in antwort.Personen first, then adds attributes in the order personal
      /// data, address, foreign data, register number, legal facts. Entries without a name, an
      /// address block or a register number are skipped by the Where filters.
      /// </summary>
      private static Person GetPerson(AuszugAntwort antwort, PER_Typ per)
      {
         var person = new Person();
         antwort.Personen.Add(person);
         if (per.isSetPNR())
            person.Personenkennung = per.PNR;

         LxCollection<FirmenAttribut> personAttribute = person.Attribute;

         if (per.isSetPE_DKZ02())
         {
            foreach (var dkz02 in per.PE_DKZ02.Where(a => a.isSetPE_NAME()))
            {
               PersonenDaten subItem = GetSubItem<PersonenDaten>(personAttribute, dkz02);
               SetPersonenDaten(dkz02, subItem);
            }
         }

         if (per.isSetPE_DKZ03())
         {
            foreach (var dkz03 in per.PE_DKZ03.Where(a => a.isSetDKZ03()))
            {
               FirmenAnschrift subItem = GetSubItem<FirmenAnschrift>(personAttribute, dkz03);
               SetAnschrift(dkz03.DKZ03, subItem);
            }
         }

         if (per.isSetPE_DKZ06())
         {
            foreach (var dkz06 in per.PE_DKZ06)
            {
               PersonenAuslaendischeDaten subItem = GetSubItem<PersonenAuslaendischeDaten>(personAttribute, dkz06);
               SetPersonenAuslaendischeDaten(dkz06, subItem);
            }
         }

         if (per.isSetPE_DKZ09())
         {
            foreach (var dkz09 in per.PE_DKZ09.Where(a => a.isSetPE_FNR()))
            {
               var subItem = GetSubItem<PersonenFirmenbuchnummer>(personAttribute, dkz09);
               subItem.Text = dkz09.PE_FNR;
            }
         }

         if (per.isSetRECHTSTATSACHE())
         {
            foreach (var recht in per.RECHTSTATSACHE)
            {
               Rechtstatsache subItem = GetSubItem<Rechtstatsache>(personAttribute, recht);
               SetRechtstatsachen(recht, subItem);
            }
         }

         return person;
      }

      /// <summary>
      /// The execution number, date and file reference are taken unconditionally, while the court,
      /// application text and receipt date are taken only when set. The entry is added to
      /// antwort.Vollzugsuebersichten before its fields are filled.
      /// </summary>
      private static Vollzugsuebersicht GetVollzusgsUebersicht(VOLLZ_Typ vollz, AuszugAntwort antwort)
      {
         var v = new Vollzugsuebersicht();
         antwort.Vollzugsuebersichten.Add(v);
         v.Vollzugsnummer = vollz.VNR;
         v.Vollzugsdatum = vollz.VOLLZUGSDATUM.ParseDate();
         if (vollz.isSetHG())
         {
            v.HandelsgerichtCode = vollz.HG.CODE;
            v.HandelsgerichtName = vollz.HG.TEXT;
         }
         v.Aktenzeichen = vollz.AZ;
         if (vollz.isSetANTRAGSTEXT())
            v.AntragsText = string.Join(Environment.NewLine, vollz.ANTRAGSTEXT);
         if (vollz.isSetEINGELANGTAM())
            v.EingelangtAm = vollz.EINGELANGTAM.ParseDate();

         return v;
      }

      /// <summary>
      /// The ident number is copied unconditionally and the branch number only when present; the
      /// entry goes straight into antwort.Idente.
      /// </summary>
      private static Ident GetIdent(IDENT_Typ ident, AuszugAntwort antwort)
      {
         var i = new Ident();
         antwort.Idente.Add(i);
         if (ident.isSetZNR())
            i.Nummer = ident.ZNR;
         i.IdentNummer = ident.IDENTNUMMER;
         return i;
      }

      /// <summary>
      /// The document is decoded into the generated response classes before the dispatcher call. A
      /// document that fails to decode therefore throws here, ParseFrom catches it, and the
      /// existing answer is left untouched. After all records are filled, a fingerprint is appended
      /// from "FN " plus the upper-cased excerpt number, so "123456x" gives "FN 123456X" before
      /// hashing. The fingerprint is appended on each run, not replaced.
      /// </summary>
      private void ParseXML(Stream stream, ExcerptRequestResult result)
      {
         // XmlHelper.IsXml has already been given the stream and may have moved its position;
         // rewinding makes decoding start at the first byte.
         stream.Position = 0;

         var antwortCC = new AUSZUGRESPONSE_CC();
         // With XmlResolver set to null, the reader does not fetch external resources that the
         // document refers to, such as a DTD.
         antwortCC.decodeDocument(new System.Xml.XmlTextReader(stream) { XmlResolver = null });

         // The as cast yields null for an excerpt that is not an Auszug; the first member access
         // inside the delegate then throws, and the catch below turns that into a warning.
         var auszug = Excerpt as Auszug;
         InvokeOnDispatcher.Invoke(() =>
                   {
                      // This catch handles exceptions raised inside the dispatched delegate,
                      // turning them into warnings before they reach the caller of Invoke.
                      try
                      {
                         // invalidate all sub objects
                         auszug.Antwort = null;

                         // Every record below is written into this single answer object, and each
                         // of its lists receives entries in source order.
                         AuszugAntwort antwort = auszug.Antwort.SubObject;
                         AUSZUGRESPONSE_ELEM response = antwortCC.AUSZUGRESPONSE;

                         if (response.isSetSTICHTAG())
                            antwort.Stichtag = response.STICHTAG.ParseDate();
                         if (response.isSetUMFANG())
                            antwort.Umfang = response.UMFANG;
                         if (response.isSetFNR())
                            antwort.Nummer = response.FNR;
                         // The return value is not needed, because GetFirma writes directly into
                         // the answer's company sub-object.
                         if (response.isSetFIRMA())
                            GetFirma(antwort, response.FIRMA);
                         if (response.isSetFUN())
                         {
                            foreach (var fun in response.FUN)
                               GetFunktion(antwort, fun);
                         }
                         if (response.isSetZWL())
                         {
                            foreach (var zwl in response.ZWL)
                               GetZweigniederlassung(antwort, zwl);
                         }

                         if (response.isSetPER())
                         {
                            foreach (var per in response.PER)
                               GetPerson(antwort, per);
                         }

                         if (response.isSetVOLLZ())
                         {
                            foreach (var vollz in response.VOLLZ)
                               GetVollzusgsUebersicht(vollz, antwort);
                         }

                         if (response.isSetIDENT())
                         {
                            foreach (var ident in response.IDENT)
                               GetIdent(ident, antwort);
                         }

                         // Generate data fingerprint
                         this.Excerpt.DataFingerprints.Add(new DataFingerprint
                         {
                            Fingerprint = ("FN " + auszug.Nummer.ToUpperInvariant()).ComputeHash(),
                         });

                      }
                      catch(Exception e)
                      {
                         // The full exception text, including its stack trace, is kept as the
                         // detail of the warning.
                         result.AddWarning(new DetailedMessage(null, FirmenbuchXmlRes.ParsingFailed, e.ToString()));
                      }
                   });
      }

      /// <summary>
      /// Recognises two HTML layouts: an insolvency print area, found by the div with id
      /// druckbereich, and otherwise a GISA table, found by a cell of class gisazahl. Unlike
      /// ParseXML, this path does not reset auszug.Antwort, so its entries are appended to the
      /// existing answer object. If neither layout is found, nothing is changed.
      /// </summary>
      private void ParseHTML(Stream stream, ExcerptRequestResult result)
      {
         // Rewinds the stream for the same reason as in ParseXML, because IsXml may have read from
         // it.
         stream.Position = 0;
         var auszug = Excerpt as Auszug;
         InvokeOnDispatcher.Invoke(() =>
            {
               try
               {
                  AuszugAntwort antwort = auszug.Antwort.SubObject;
                  InsolvenzDaten daten = antwort.InsolvenzDaten.SubObject;

                  var doc = new HtmlDocument();
                  doc.Load(stream, Encoding.UTF8);

                  // The presence of this print-area div decides the layout; when it is missing,
                  // the else branch tries the GISA layout.
                  HtmlNode bodyNode = doc.DocumentNode.SelectSingleNode("//div[@id='druckbereich']");
                  if (bodyNode != null)
                  {

                     HtmlNodeCollection titleNodes = bodyNode.SelectNodes(".//div[@class='druckedititle zentriert']");
                     // The title blocks are trimmed and joined one per line into the insolvency
                     // title.
                     daten.Titel = string.Join(Environment.NewLine, titleNodes.Select(a => a.InnerText?.Trim()));

                     HtmlNodeCollection bearbeitungsstatusNodes = bodyNode.SelectNodes(".//div[@class='zeilehead']");
                     // The upper header comes from the first zeilehead block and the lower header
                     // from the last one, so a page with a single block sets both to the same
                     // text.
                     daten.ObererHeader = bearbeitungsstatusNodes.FirstOrDefault()?.InnerText;
                     daten.UntererHeader = bearbeitungsstatusNodes.LastOrDefault()?.InnerText;

                     HtmlNodeCollection dlNodes = bodyNode.SelectNodes(".//dl");

                     // build new items
                     var sb = new StringBuilder();
                     // Each definition list becomes one row. The dt text becomes its title, and
                     // the direct text children of dd become its data. Element children such as
                     // line breaks are skipped, so "A<br>B" contributes "A" and "B" as separate
                     // pieces.
                     foreach (HtmlNode child in dlNodes)
                     {
                        var insolvenzDatum = new InsolvenzZeile();
                        // One builder is reused for all rows, so it must be cleared here or each
                        // row would carry the data of the rows before it.
                        sb.Clear();

                        // extract Titel
                        string itemTHeader = child.SelectSingleNode(".//dt")?.InnerText;

                        // extract all items 
                        HtmlNode ddNode = child.SelectSingleNode(".//dd");
                        foreach (HtmlNode childNode in ddNode.ChildNodes)
                        {
                           if (childNode.NodeType == HtmlNodeType.Text)
                              sb.AppendLineBefore(childNode.InnerText?.Trim());
                        }

                        // Every colon is removed from the title, so "Schuldner:" becomes
                        // "Schuldner".
                        insolvenzDatum.Titel = itemTHeader.Replace(":",string.Empty);
                        insolvenzDatum.Daten = sb.ToString();
                        daten.Daten.Add(insolvenzDatum);
                     }
                  }
                  else
                  {
                     // parse GISA Auszug ....
                     HtmlNode zahlNode = doc.DocumentNode.SelectSingleNode("//td[@class='gisazahl']");
                     if (zahlNode != null)
                     {
                        // The GISA table sits inside a pre element, which is found by climbing
                        // upwards from the first number cell.
                        HtmlNode preNode = FindParent(zahlNode, "pre");
                        if (preNode != null)
                        {
                           // first the header....
                           HtmlNode stNode = preNode.SelectSingleNode(".//strong");

                           string firmaName = null;
                           // Starting after the first strong element, the loop checks at most
                           // eleven following siblings for the first text node that is not blank.
                           // It stops as soon as a name is found or no sibling is left.
                           for (int i = 0; firmaName == null && i <= 10 && stNode?.NextSibling != null; i++)
                           {
                              stNode = stNode.NextSibling;
                              if (stNode.NodeType == HtmlNodeType.Text && !string.IsNullOrWhiteSpace(stNode.InnerText))
                              {
                                 firmaName = stNode.InnerText.Trim();
                              }
                           }

                           // Entities in the name are decoded, e.g. "&amp;" becomes "&".
                           if (!string.IsNullOrWhiteSpace(firmaName))
                              antwort.GisaFirmenName = System.Web.HttpUtility.HtmlDecode(firmaName.Trim());

                           // lines
                           var tableNode = preNode.SelectSingleNode(".//table");
                           if (tableNode != null)
                           {
                              // The first row of the table is skipped; every later row becomes one
                              // GisaZeile.
                              foreach (var row in tableNode.SelectNodes(".//tr").Skip(1))
                              {
                                 var line = new GisaZeile();

                                 var gisaZahlNode = row.SelectSingleNode(".//td[@class='gisazahl']");
                                 // Only the first text node of the number cell is used, trimmed,
                                 // or null if the cell has no text.
                                 line.GisaZahl = gisaZahlNode.SelectSingleNode(".//text()")?.InnerText?.Trim();
                                 var gisaBezeichnungNode = row.SelectSingleNode(".//td[@class='gisabezeich']");
                                 var bez = string.Empty;
                                 // Non-blank text nodes of the description cell are trimmed and
                                 // joined with single spaces, so nodes " Handel ", "  " and "mit
                                 // Waren" give "Handel mit Waren".
                                 foreach (var node in gisaBezeichnungNode.SelectNodes(".//text()"))
                                 {
                                    if (!string.IsNullOrWhiteSpace(node.InnerText))
                                    {
                                       if (bez.Length > 0)
                                          bez += " ";
                                       bez += node.InnerText.Trim();
                                    }
                                 }

                                 if (!string.IsNullOrWhiteSpace(bez))
                                    line.GisaBezeichnung = System.Web.HttpUtility.HtmlDecode(bez);

                                 // Links
                                 foreach (HtmlNode link in row.SelectSingleNode(".//td[@class='gisalink']").SelectNodes(".//a"))
                                 {
                                    // Each anchor in the link cell is sorted by its text. The
                                    // anchor naming historical data goes to HistoryLink, and any
                                    // other anchor goes to Link. If several other anchors are
                                    // present, the last one wins.
                                    string url = link.Attributes["href"].Value;

                                    if (link.InnerText.Contains("GISA-Auszug mit historischen Daten"))
                                    {
                                       line.HistoryLink = url;
                                    }
                                    else
                                    {
                                       line.Link = url;
                                    }
                                 }

                                 // The row is added only after all of its fields are filled.
                                 antwort.GisaDaten.Add(line);
                              }
                           }
                        }
                     }
                  }
               }
               catch (Exception e)
               {
                  result.AddWarning(new DetailedMessage(null, FirmenbuchXmlRes.ParsingFailed, e.ToString()));
               }
            });
      }

      /// <summary>
      /// Returns true in every case, including failures, which are reported only as warnings in
      /// result. This outer catch covers what the two parse methods do not handle themselves, for
      /// example a decoding failure in ParseXML.
      /// </summary>
      public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
      {
         bool retVal = true;

         try
         {
            // The parser is chosen from the stream content itself, with XML first and HTML as the
            // fallback for anything else.
            if (XmlHelper.IsXml(stream))
            {
               ParseXML(stream, result);
            }
            else
            {
               ParseHTML(stream, result);
            }
         }
         catch (Exception e)
         {
            result.AddWarning(new DetailedMessage(null, FirmenbuchXmlRes.ParsingFailed, e.ToString()));
         }

         return retVal;
      }

      /// <summary>
      /// Walks up the ancestors recursively, without testing the starting node itself, and compares
      /// each element name exactly. For a td inside tr, table and pre it returns the pre. It
      /// returns null once the root is reached with no match.
      /// </summary>
      internal static HtmlNode FindParent(HtmlNode node, string name)
      {
         if (node.ParentNode == null)
            return null;

         if (node.ParentNode.Name != name)
            return FindParent(node.ParentNode, name);

         return node.ParentNode;
      }
   }
}
