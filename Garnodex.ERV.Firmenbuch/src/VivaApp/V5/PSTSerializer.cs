/*
 * Turns a VivaFbAntrag into one of three XBinder request documents for a change, a deletion or a
 * founding, each stamped with the application's software name and version and ending with the
 * Sachverhalt and the cumulative request. The change and deletion paths first call
 * GetAuszugAndOriginal, which returns the register excerpt to embed plus, for changes, the earlier
 * state of the request to compare against. Aenderung emits only the parts that differ from that
 * earlier state. Loeschung emits only Firma-bound Rechtstatsachen that IsListEntryNew accepts.
 * NeuEintragung emits all of the data, with optional text and date fields left out when they are
 * blank.
 */
using System.Linq;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenPST;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2;
using com.objsys.xbinder.runtime;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{
  class PSTSerializer : IVivaSerializer
  {
    /// <summary>
    /// Builds a change request holding only what differs between antrag and the original state from
    /// GetAuszugAndOriginal, compared field by field and entry by entry.
    /// </summary>
    public XBDocumentCodec Aenderung(VivaFbAntrag antrag)
    {
      var neu = new FBBegehrenPSTAenderung_CC
      {
        FBBegehrenPSTAenderung = new FBBegehrenPSTAenderung_ELEM() { FBAntrag = new FBAntrag_Typ() }
      };
      neu.FBBegehrenPSTAenderung.SOFT = LxApp.Instance.SoftwareName;
      neu.FBBegehrenPSTAenderung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      // The excerpt supplies the FNR written into the request and is embedded unchanged next to
      // it.
      Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fbAuszug;
      VivaFbAntrag original;
      (fbAuszug, original) = antrag.GetAuszugAndOriginal();

      neu.FBBegehrenPSTAenderung.FBAuszug = fbAuszug;
      neu.FBBegehrenPSTAenderung.FBAntrag.FNR = fbAuszug.FNR;

      var fbAntrag = neu.FBBegehrenPSTAenderung.FBAntrag;

      // A single FIRMA_Typ collects every changed company field, and each branch that finds a
      // difference assigns it to fbAntrag.FIRMA again. If nothing differs, FIRMA is never set and
      // no company block is sent.
      var eintragung = new FIRMA_Typ();
      #region Firmensitz

      if (antrag.Firmenwortlaut != original.Firmenwortlaut)
      {
        eintragung.FIRMENNAME = new FI_DKZ02_E_Typ
        {
          BEZEICHNUNG = antrag.Firmenwortlaut.SplitTextIntoArray()
        };
        fbAntrag.FIRMA = eintragung;
      }
      if (antrag.ArtDerBekanntmachung != original.ArtDerBekanntmachung)
      {
        eintragung.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
        {
          TEXT = antrag.ArtDerBekanntmachung.SplitTextIntoArray()
        };
        fbAntrag.FIRMA = eintragung;
      }
      // Address and duration are compared through their logic helpers, not with !=.
      if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
      {
        eintragung.FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse();
        fbAntrag.FIRMA = eintragung;
      }

      if (antrag.Sitz != original.Sitz)
      {
        eintragung.FIRMENSITZ = antrag.Sitz.ToFirmenSitz();
        fbAntrag.FIRMA = eintragung;
      }

      if (antrag.Geschaeftszweig != original.Geschaeftszweig)
      {
        eintragung.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
        {
          TEXT = antrag.Geschaeftszweig.SplitTextIntoArray()
        };
        fbAntrag.FIRMA = eintragung;
      }

      if (antrag.Homepage != original.Homepage)
      {
        eintragung.INTERNETSEITE = new FI_DKZ25_E_Typ
        {
          HOMEPAGE = antrag.Homepage
        };
        fbAntrag.FIRMA = eintragung;
      }

      // A cleared Stichtag (null) still produces the element, marked as nilled. A changed value is
      // sent with isNilled false.
      if (antrag.BilanzStichtag != original.BilanzStichtag)
      {
        eintragung.JAB_STICHTAG = new FI_DKZ31_E_Typ
        {
          JJBILANZ = new XBNillableElem<string>
          {
            elemValue = antrag.BilanzStichtag,
            isNilled = antrag.BilanzStichtag == null
          }
        };
        fbAntrag.FIRMA = eintragung;
      }

      if (antrag.JahresAbschluss != original.JahresAbschluss)
      {
        // A date removed while the excerpt had one leaves JJZUM null, since null differs from
        // a value here.
        eintragung.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ { JJZUM = antrag.JahresAbschluss?.ToXmlDateString() };
        fbAntrag.FIRMA = eintragung;
      }

      if (antrag.KonzernStichtag != original.KonzernStichtag)
      {
        eintragung.KAB_STICHTAG = new FI_DKZ33_E_Typ
        {
          KOBILANZ = new XBNillableElem<string>
          {
            elemValue = antrag.KonzernStichtag,
            isNilled = antrag.KonzernStichtag == null
          }
        };
        fbAntrag.FIRMA = eintragung;
      }
      // Capital, privilege and currency are treated as one unit, so a change to any one of them
      // resends all three. A null Kapital becomes 0, and GSMIN, TEXT and ZAHLBAR are filled with
      // empty strings.
      if (antrag.Kapital != original.Kapital ||
        antrag.KapitalPrivileg != original.KapitalPrivileg ||
        antrag.Waehrung != original.Waehrung)
      {
        eintragung.KAPITAL = new DKZ20_E_Typ
        {
          KAPITAL = antrag.Kapital ?? 0,
          PRIVILEG = antrag.KapitalPrivileg,
          WHR = antrag.Waehrung,
          GSMIN = string.Empty,
          TEXT = [string.Empty],
          ZAHLBAR = [string.Empty]
        };
        fbAntrag.FIRMA = eintragung;
      }

      if (antrag.KonzernAbschluss != original.KonzernAbschluss)
      {
        eintragung.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ { KOZUM = antrag.KonzernAbschluss?.ToXmlDateString() };
        fbAntrag.FIRMA = eintragung;
      }
      if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
      {
        eintragung.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
        {
          TEXT = antrag.SonstigeBestimmungen.SplitTextIntoArray()
        };
        fbAntrag.FIRMA = eintragung;
      }
      if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
      {
        eintragung.UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer();
        fbAntrag.FIRMA = eintragung;
      }
      if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis)
      {
        eintragung.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
        {
          TEXT = antrag.Vertretungsbefugnis.SplitTextIntoArray()
        };
        fbAntrag.FIRMA = eintragung;
      }

      if (antrag.Kapital != original.Kapital ||
        antrag.KapitalPrivileg != original.KapitalPrivileg ||
        antrag.Waehrung != original.Waehrung)
      {
        eintragung.KAPITAL = new DKZ20_E_Typ
        {
          KAPITAL = antrag.Kapital ?? 0,
          PRIVILEG = antrag.KapitalPrivileg,
          WHR = antrag.Waehrung,
          GSMIN = string.Empty,
          TEXT = [string.Empty],
          ZAHLBAR = [string.Empty]
        };
        fbAntrag.FIRMA = eintragung;
      }
      #endregion

      #region Rechtstatsachen

      // Each Firma-bound Rechtstatsache is paired with the original entry that has the same
      // Kennung, or null when there is none. ToRechtstatsache returns true only when it produced
      // an entry to send, and that entry goes into the shared FIRMA block.
      foreach (var item in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        var refItem = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == item.Kennung);
        if (item.ToRechtstatsache(refItem, out var rts))
        {
          eintragung.RECHTSTATSACHE.Add(rts);
          fbAntrag.FIRMA = eintragung;
        }
      }
      #endregion

      #region Personen

      // Persons are paired with their original counterparts by PersKennung, and refPerson is null
      // for a person that has no match. A person is added only when ToPerson reports something to
      // send.
      foreach (var person in antrag.Personen)
      {
        var refPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
        if (person.ToPerson(refPerson, antrag, original, out var per))
          fbAntrag.PERSON.Add(per);
      }
      #endregion

      #region Zweigniederlassung

      // Entries whose Niederlassungskennung is "000" are skipped. Every other branch is paired
      // with the original branch that has the same Niederlassungskennung.
      foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => a.Niederlassungskennung != "000"))
      {
        var refZw = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
        if (zweigniederlassung.ToZweigniederlassung(refZw, antrag, original, out var zwl))
          fbAntrag.ZWEIGNIEDERLASSUNG.Add(zwl);
      }
      #endregion

      #region Funktionen

      // All changed functions share one FUN_Typ, which is attached to the request as soon as
      // AddFunktion first returns true.
      var funTyp = new FUN_Typ();
      foreach (var funktion in antrag.Funktionen)
      {
        // First throws if no person in antrag has the Id this function refers to.
        var refPerson = antrag.Personen.First(b => b.Id == funktion.Person);
        // Person Ids are resolved within each request's own Personen list, and the two persons are
        // then compared by PersKennung. An original function matches only if it has the same
        // Funktion and its person has the same PersKennung. First on original.Personen throws when
        // an original function points to an Id that is missing there.
        var refFkt = original.Funktionen.FirstOrDefault(a =>
        {
          if (a.Funktion == funktion.Funktion)
          {
            var pers = original.Personen.First(b => b.Id == a.Person);
            if (pers.PersKennung == refPerson.PersKennung)
              return true;
          }
          return false;
        });

        if (funTyp.AddFunktion(funktion, refFkt, antrag, original))
          fbAntrag.FUNKTION = funTyp;
      }
      #endregion

      // These are set on every path, whether or not any other part changed.
      neu.FBBegehrenPSTAenderung.FBAntrag.SACHVERHALT = antrag.AttachSachverhalt();
      neu.FBBegehrenPSTAenderung.FBAntrag.KUMULIERTER_ANTRAG = antrag.AttachKumulierterAntrag();

      return neu;
    }

    /// <summary>
    /// Builds a deletion request that embeds the excerpt and its FNR. The original state returned
    /// next to the excerpt is not used.
    /// </summary>
    public XBDocumentCodec Loeschung(VivaFbAntrag antrag)
    {

      var neu = new FBBegehrenPSTLoeschung_CC
      {
        FBBegehrenPSTLoeschung = new FBBegehrenPSTLoeschung_ELEM() { FBAntrag = new FBAntrag_Loeschung_Typ() }
      };
      neu.FBBegehrenPSTLoeschung.SOFT = LxApp.Instance.SoftwareName;
      neu.FBBegehrenPSTLoeschung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      var (fbAuszug, _) = antrag.GetAuszugAndOriginal();

      neu.FBBegehrenPSTLoeschung.FBAuszug = fbAuszug;
      neu.FBBegehrenPSTLoeschung.FBAntrag.FNR = fbAuszug.FNR;

      // As in Aenderung, FIRMA is assigned only once a Rechtstatsache qualifies, so a request with
      // no qualifying entries carries no FIRMA block.
      var eintragung = new FIRMA_Loeschung_Typ();

      foreach (var item in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        // Only entries that IsListEntryNew accepts are converted with ToRechtstatsacheLoeschung.
        // All others are ignored.
        if (VivaRechtstatsacheLogic.IsListEntryNew(item))
        {
          eintragung.RECHTSTATSACHE.Add(item.ToRechtstatsacheLoeschung());
          neu.FBBegehrenPSTLoeschung.FBAntrag.FIRMA = eintragung;
        }
      }

      neu.FBBegehrenPSTLoeschung.FBAntrag.SACHVERHALT = antrag.AttachSachverhalt();
      neu.FBBegehrenPSTLoeschung.FBAntrag.KUMULIERTER_ANTRAG = antrag.AttachKumulierterAntrag();

      return neu;
    }

    /// <summary>
    /// Builds a founding request from antrag alone, with no excerpt and no comparison, so each
    /// person, function and Firma-bound Rechtstatsache is emitted.
    /// </summary>
    public XBDocumentCodec NeuEintragung(VivaFbAntrag antrag)
    {
      var neu = new FBBegehrenPSTGruendung_CC
      {
        FBBegehrenPSTGruendung = new FBBegehrenPSTGruendung_ELEM() { FBAntrag = new FBAntrag_Gruendung_Typ() }
      };
      neu.FBBegehrenPSTGruendung.SOFT = LxApp.Instance.SoftwareName;
      neu.FBBegehrenPSTGruendung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      var fbAntrag = neu.FBBegehrenPSTGruendung.FBAntrag;
      #region Firmensitz

      // Address, name, seat, business line, website and duration are always set. The fields below
      // are added only when they have a value.
      fbAntrag.FIRMA = new FIRMA_Gruendung_Typ
      {
        FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse(),
        FIRMENNAME = antrag.ToFirmenName(),
        FIRMENSITZ = antrag.Sitz.ToFirmenSitz(),
        GESCHAEFTSZWEIG = antrag.ToGeschäftszweig(),
        INTERNETSEITE = antrag.ToInternetSeite(),
        UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer()
      };

      if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
      {
        fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
        {
          TEXT = antrag.SonstigeBestimmungen.SplitTextIntoArray()
        };
      }
      if (!string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung))
      {
        fbAntrag.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
        {
          TEXT = antrag.ArtDerBekanntmachung.SplitTextIntoArray()
        };
      }
      if (!string.IsNullOrWhiteSpace(antrag.Vertretungsbefugnis))
      {
        fbAntrag.FIRMA.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
        {
          TEXT = antrag.Vertretungsbefugnis.SplitTextIntoArray()
        };
      }
      // This branch runs only for a non-blank value, so isNilled is always false here, unlike the
      // change path where null leads to a nilled element.
      if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
      {
        fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
        {
          JJBILANZ = new XBNillableElem<string>
          {
            elemValue = antrag.BilanzStichtag,
            isNilled = false
          }
        };
      }
      // Dates are optional and are written only when HasValue is true, converted with
      // ToXmlDateString.
      if (antrag.JahresAbschluss.HasValue)
      {
        fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ { JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString() };
      }

      if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
      {
        fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
        {
          KOBILANZ = new XBNillableElem<string>
          {
            elemValue = antrag.KonzernStichtag,
            isNilled = false
          }
        };
      }
      if (antrag.KonzernAbschluss.HasValue)
      {
        fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ { KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString() };
      }
      #endregion

      #region Rechtstatsachen

      // Every Firma-bound Rechtstatsache is converted, since there is no earlier state to diff
      // against.
      foreach (var item in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        fbAntrag.FIRMA.RECHTSTATSACHE.Add(item.ToRechtstatsacheGruendung());
      }
      #endregion

      #region Personen

      foreach (var person in antrag.Personen)
      {
        fbAntrag.PERSON.Add(person.ToPersonGruendung(antrag));
      }
      #endregion

      #region Funktionen

      // FUNKTION is always created, so the request carries an empty function block even when
      // antrag has no functions.
      fbAntrag.FUNKTION = new FUN_Gruendung_Typ();
      foreach (var funktion in antrag.Funktionen)
      {
        // The reference function and the original request are passed as null because a founding
        // has no earlier state.
        fbAntrag.FUNKTION.AddFunktion(funktion, null, antrag, null, true);
      }
      #endregion

      #region Zweigniederlassung

      // Branches are selected with IsHauptNiederlassung here, whereas Aenderung filters on the
      // "000" Niederlassungskennung.
      foreach (var item in antrag.Zweigniederlassungen.Where(a=>!a.IsHauptNiederlassung))
      {
        fbAntrag.ZWEIGNIEDERLASSUNG.Add(item.ToZweigniederlassungGruendung(antrag));
      }
      #endregion

      fbAntrag.SACHVERHALT = antrag.AttachSachverhalt();
      fbAntrag.KUMULIERTER_ANTRAG = antrag.AttachKumulierterAntrag();

      return neu;
    }
  }
}
