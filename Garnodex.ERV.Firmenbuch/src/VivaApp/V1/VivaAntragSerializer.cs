/*
 * Converts the Firmenbuch requests held in VivaFbAntrag into XBinder document codecs for the VIVA
 * interface, and reads the interface's processing response back into the same object.
 * SerizalizeAntrag picks one of six builders by company type (EU or GmbH) and request type (new
 * entry, change, deletion). GetEncoder supplies a UTF-8 encoder with the namespace prefixes for
 * the same company type. The change and deletion builders first load the register extract stored
 * as the "AUSZUG" attachment, embed it in the request and take the FNR from it. The change
 * builders also diff the edited Antrag against a copy parsed from that extract, so only differing
 * parts are sent, while new-entry builders need no extract and send every populated field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V1;
using Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenEU;
using Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH;
using Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenVerarbeitungResponse;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
using AntragEU = Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU;
using AntragGmbH = Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V1
{
  /// <summary>
  /// Implements IVivaApp for version 1 of the interface. It holds no instance state; each call
  /// works only on its arguments and on the static helpers it invokes.
  /// </summary>
  internal class VivaAntragSerializer : IVivaApp
  {
    /// <summary>
    /// Decodes a processing response from the stream, writes the result onto antrag and returns the
    /// response's Ok flag. Messages are copied in every case. Attachments, visualisation text and
    /// checksums are stored only when Ok is true, so a refused request leaves just its messages on
    /// the Antrag.
    /// </summary>
    public bool ParseVerarbeitungsRespone(Stream stream, VivaFbAntrag antrag)
    {
      // Starts false and is overwritten from FBErgebnis.Ok before the method returns, because
      // every failure before that point throws instead of returning.
      bool status = false;
      FBBegehrenVerarbeitungResponse_CC verarbeitungsRespone = new FBBegehrenVerarbeitungResponse_CC();
      // The reader wraps the caller's stream, and all decoding and copying below happens inside
      // this using block.
      using (var xmlTextReader = new XmlTextReader(stream))
      {
        verarbeitungsRespone.decodeDocument(xmlTextReader);

        // A document that decodes but lacks the FBBegehrenVerarbeitungResponse element is reported
        // by an exception, not by a false result. Callers therefore see a missing response as an
        // exception and a refused request as false.
        if (!verarbeitungsRespone.isSetFBBegehrenVerarbeitungResponse())
          throw new NullReferenceException("Response contains no FBBegehrenVerarbeitungResponse");

        var response = verarbeitungsRespone.FBBegehrenVerarbeitungResponse;
        // Each Meldung is appended to ValidationMessage without clearing the list first, so
        // parsing two responses into the same Antrag keeps the messages of both. The message Id is
        // stored as Code.
        foreach (var message in response.FBErgebnis.Meldung)
        {
          antrag.ValidationMessage.Add(new Models.Viva.ValidationMessage
          {
            Kategorie = message.Kategorie,
            Code = message.Id,
            Text = message.Text
          });
        }
        // Messages are already recorded at this point, so even a failed result leaves the server's
        // reasons on the Antrag.
        status = response.FBErgebnis.Ok;
        if (status)
        {
          // The returned Begehren is serialised into memory and attached to the Antrag under the
          // caption "ANTRAG" as antrag.xml with type application/xml.
          using (MemoryStream xmlStream = new MemoryStream())
          {
            response.Begehren.writeToStream(xmlStream);
            // writeToStream leaves the position at the end of the written data. Rewinding makes
            // the following read start at the first byte.
            xmlStream.Position = 0;
            LxFileOperator.AddFile(antrag, "ANTRAG", "antrag.xml", "application/xml", null, xmlStream, true);
          }

          // The extract PDF from the response is stored the same way under the caption
          // "ANTRAG_PDF", again after rewinding its memory stream.
          using (MemoryStream pdfStream = new MemoryStream())
          {
            response.AuszugPdf.writeToStream(pdfStream);
            pdfStream.Position = 0;
            LxFileOperator.AddFile(antrag, "ANTRAG_PDF", "antrag_pdf.pdf", "application/pdf", null, pdfStream, true);
          }
          // The visualisation group is optional, and each of its parts is copied only when
          // present. A part that is absent leaves the Antrag's existing value untouched.
          if (response.isSetVisualisierung_Grp())
          {
            var visualisierung = response.Visualisierung_Grp;
            // Multi-line parts are joined with Environment.NewLine. For example, Zeile entries
            // "Kopf 1" and "Kopf 2" become "Kopf 1", a newline, then "Kopf 2". Both the part and
            // its Zeile list must be set, otherwise nothing is joined.
            if (visualisierung.isSetAuszugKopf() && visualisierung.AuszugKopf.isSetZeile())
            {
              antrag.Auszugkopf = string.Join(Environment.NewLine, visualisierung.AuszugKopf.Zeile);
            }

            if (visualisierung.isSetAuszugText() && visualisierung.AuszugText.isSetZeile())
            {
              antrag.AuszugText = string.Join(Environment.NewLine, visualisierung.AuszugText.Zeile);
            }

            // Headings are single strings and are copied without joining.
            if (visualisierung.isSetAuszugUeberschrift())
            {
              antrag.Ueberschrift = visualisierung.AuszugUeberschrift;
            }

            // Sachverhalt lines are joined the same way as header and text lines, and stored in
            // AuszugSachverhalt.
            if (visualisierung.isSetSachverhalt() && visualisierung.Sachverhalt.isSetZeile())
            {
              antrag.AuszugSachverhalt = string.Join(Environment.NewLine, visualisierung.Sachverhalt.Zeile);
            }

            if (visualisierung.isSetSachverhaltUeberschrift())
            {
              antrag.AuszugSachverhaltUeberschrift = visualisierung.SachverhaltUeberschrift;
            }
          }

          // The four checksums from the response are copied only on success.
          antrag.PruefsummeAntrag = response.PruefsummeAntrag;
          antrag.PruefsummeAuszug = response.PruefsummeAuszug;
          antrag.PruefsummeAuszugPdf = response.PruefsummeAuszugPdf;
          antrag.PruefsummeBegehren = response.PruefsummeBegehren;


        }
      }

      return status;
    }

    /// <summary>
    /// Chooses the builder from FirmenArt first and AntragArt second; for example, GmbH with
    /// Loeschung goes to GmbHLoeschung. An unknown FirmenArt throws at the default case. A known
    /// FirmenArt with an AntragArt outside the three handled values breaks out of the inner switch
    /// and reaches the final throw.
    /// </summary>
    public com.objsys.xbinder.runtime.XBDocumentCodec SerizalizeAntrag(VivaFbAntrag antrag)
    {
      switch (antrag.FirmenArt)
      {
        case VivaFirmenArt.EU:
          switch (antrag.AntragArt)
          {
            case VivaAntragArt.Neueintragung:
              return EUNeuEintragung(antrag);

            case VivaAntragArt.Aenderung:
              return EUAenderung(antrag);

            case VivaAntragArt.Loeschung:
              return EULoeschung(antrag);
          }

          break;

        case VivaFirmenArt.GmbH:
          switch (antrag.AntragArt)
          {
            case VivaAntragArt.Neueintragung:
              return GmbHNeuEintragung(antrag);

            case VivaAntragArt.Aenderung:
              return GmbHAenderung(antrag);

            case VivaAntragArt.Loeschung:
              return GmbHLoeschung(antrag);
          }

          break;

        default:
          throw new NotImplementedException($"Firmenart {antrag.FirmenArt} ist nicht implementiert");
      }

      // Reached only when FirmenArt is EU or GmbH but AntragArt matches none of Neueintragung,
      // Aenderung or Loeschung.
      throw new NotImplementedException($"Antragsart {antrag.AntragArt} ist nicht implementiert");
    }

    /// <summary>
    /// Loads the register extract needed by the change and deletion builders. Only the first
    /// attachment whose Caption is "AUSZUG" is used, and if none exists the call throws. A fresh
    /// VivaFbAntrag is passed to IWGAuszugParser.ParseAusug with the attachment stream, and is then
    /// returned as the baseline the change builders compare against. If the parser returns a codec
    /// other than AUSZUG_V1_RESPONSE_CC, the as cast yields null and the member access throws
    /// NullReferenceException.
    /// </summary>
    private (AUSZUGRESPONSE_Typ auszug, VivaFbAntrag original) GetAuszugAndOriginal(VivaFbAntrag antrag)
    {
      VivaFbAntrag original = new VivaFbAntrag();
      var anhang = antrag.LxFiles.FirstOrDefault(a => a.Caption == "AUSZUG");
      if (anhang == null)
        throw new NullReferenceException("Kein Auszug gefunden");
      // Both tuple values are produced before the attachment stream is disposed at the end of this
      // block.
      using (var stream = LxFileOperator.GetAsStream(anhang))
      {
        var auszugResponse = IWGAuszugParser.ParseAusug(original, stream);
        return ((auszugResponse as AUSZUG_V1_RESPONSE_CC).AUSZUG_V1_RESPONSE, original);
      }
    }

    /// <summary>
    /// Builds a deletion request for a GmbH. The header carries the software name and version from
    /// LxApp, the extract is embedded as FBAuszug, and its FNR is copied into the Antrag so both
    /// refer to the same register entry. Only Rechtstatsachen related to the company that
    /// VivaRechtstatsacheLogic.IsListEntryNew reports as new are sent. With none of them, FIRMA
    /// stays unset.
    /// </summary>
    private com.objsys.xbinder.runtime.XBDocumentCodec GmbHLoeschung(VivaFbAntrag antrag)
    {
      FBBegehrenGmbHLoeschung_CC encoder = new FBBegehrenGmbHLoeschung_CC
      {
        FBBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_ELEM
        {
          FBAntrag = new AntragGmbH.FBAntrag_Loeschung_Typ(),
          SOFT = LxApp.Instance.SoftwareName,
          SOFT_VERS = LxApp.Instance.SoftwareVersion
        }
      };
      var (auszug, original) = GetAuszugAndOriginal(antrag);
      encoder.FBBegehrenGmbHLoeschung.FBAuszug = auszug;
      encoder.FBBegehrenGmbHLoeschung.FBAntrag.FNR = auszug.FNR;
      var firmaLoeschung = new AntragGmbH.FIRMA_Loeschung_Typ();
      // Only entries with Bezug Firma are considered; those related to other objects are left out
      // of a deletion request.
      foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        if (VivaRechtstatsacheLogic.IsListEntryNew(rechtstatsache))
        {
          firmaLoeschung.RECHTSTATSACHE.Add(rechtstatsache.ToRechtstatsacheLoeschung());
          // Reassigning FIRMA on each hit stores the same object again. What matters is that FIRMA
          // stays unset when the loop finds nothing.
          encoder.FBBegehrenGmbHLoeschung.FBAntrag.FIRMA = firmaLoeschung;
        }
      }

      // IsNullOrWhiteSpace treats a Sachverhalt of only spaces like null, so no SACHVERHALT
      // element is created for it.
      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        encoder.FBBegehrenGmbHLoeschung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        // The text is split into lines by the helper, and each line becomes one ZEILE entry.
        foreach (var zeile in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenGmbHLoeschung.FBAntrag.SACHVERHALT.ZEILE.Add(zeile);
        }
      }

      return encoder;
    }

    /// <summary>
    /// Builds a deletion request for an EU company with the same steps as GmbHLoeschung, using the
    /// AntragEU types and the FBBegehrenEULoeschung element.
    /// </summary>
    private com.objsys.xbinder.runtime.XBDocumentCodec EULoeschung(VivaFbAntrag antrag)
    {
      FBBegehrenEULoeschung_CC encoder = new FBBegehrenEULoeschung_CC
      {
        FBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM
        {
          FBAntrag = new AntragEU.FBAntrag_Loeschung_Typ(),
          SOFT = LxApp.Instance.SoftwareName,
          SOFT_VERS = LxApp.Instance.SoftwareVersion
        }
      };
      var (auszug, original) = GetAuszugAndOriginal(antrag);
      encoder.FBBegehrenEULoeschung.FBAuszug = auszug;
      encoder.FBBegehrenEULoeschung.FBAntrag.FNR = auszug.FNR;
      var firmaLoeschung = new AntragEU.FIRMA_Loeschung_Typ();
      foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        // Only entries that IsListEntryNew reports as new are sent, and FIRMA is attached only
        // once the first of them is found.
        if (VivaRechtstatsacheLogic.IsListEntryNew(rechtstatsache))
        {
          firmaLoeschung.RECHTSTATSACHE.Add(rechtstatsache.ToRechtstatsacheLoeschung());
          encoder.FBBegehrenEULoeschung.FBAntrag.FIRMA = firmaLoeschung;
        }
      }

      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        encoder.FBBegehrenEULoeschung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var zeile in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenEULoeschung.FBAntrag.SACHVERHALT.ZEILE.Add(zeile);
        }
      }

      return encoder;
    }

    /// <summary>
    /// Builds a change request for a GmbH by comparing the edited Antrag with the baseline parsed
    /// from the extract. One FIRMA_Typ is created up front and filled only with the parts that
    /// differ. It is attached to the request only when at least one part differs, so an unchanged
    /// company sends no FIRMA. Persons, branches and functions are compared entry by entry through
    /// helper methods, each of which decides whether its entry is sent.
    /// </summary>
    private com.objsys.xbinder.runtime.XBDocumentCodec GmbHAenderung(VivaFbAntrag antrag)
    {
      FBBegehrenGmbHAenderung_CC encoder = new FBBegehrenGmbHAenderung_CC
      {
        FBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM
        {
          FBAntrag = new AntragGmbH.FBAntrag_Typ(),
          SOFT = LxApp.Instance.SoftwareName,
          SOFT_VERS = LxApp.Instance.SoftwareVersion
        }
      };
      var (auszug, original) = GetAuszugAndOriginal(antrag);
      encoder.FBBegehrenGmbHAenderung.FBAuszug = auszug;
      encoder.FBBegehrenGmbHAenderung.FBAntrag.FNR = auszug.FNR;
      // fbAntrag is an alias for the request body, so everything added through it ends up in the
      // encoder.
      var fbAntrag = encoder.FBBegehrenGmbHAenderung.FBAntrag;
      var firma = new AntragGmbH.FIRMA_Typ();
      // String fields are compared by value with !=. For example, an original "Muster GmbH" and an
      // edited "Muster Handels GmbH" produce a FIRMENNAME with the new text split into BEZEICHNUNG
      // lines, while equal texts produce nothing.
      if (antrag.Firmenwortlaut != original.Firmenwortlaut)
      {
        firma.FIRMENNAME = new FI_DKZ02_E_Typ
        {
          BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
        };

        fbAntrag.FIRMA = firma;
      }

      // The type of publication is sent as split text lines when it differs from the extract.
      if (antrag.ArtDerBekanntmachung != original.ArtDerBekanntmachung)
      {
        firma.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
        };

        fbAntrag.FIRMA = firma;
      }

      // Whether the address differs is decided by VivaAdresseLogic.AdresseDiffers. When it does,
      // the whole new address is sent, not only the changed parts.
      if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
      {
        firma.FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse();
        fbAntrag.FIRMA = firma;
      }

      // The seat is compared with != and, when it differs, converted from the edited value.
      if (antrag.Sitz != original.Sitz)
      {
        firma.FIRMENSITZ = antrag.Sitz.ToFirmenSitz();
        fbAntrag.FIRMA = firma;
      }

      if (antrag.Geschaeftszweig != original.Geschaeftszweig)
      {
        firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true)
        };

        fbAntrag.FIRMA = firma;
      }

      // The homepage is sent unsplit as a single value when it differs.
      if (antrag.Homepage != original.Homepage)
      {
        firma.INTERNETSEITE = new FI_DKZ25_E_Typ
        {
          HOMEPAGE = antrag.Homepage
        };

        fbAntrag.FIRMA = firma;
      }

      // A cleared balance sheet date is sent as a nilled element, so the removal is stated
      // explicitly. For example, if the extract has a value and the edited field is null, JJBILANZ
      // gets isNilled true and no value. A new value is sent with isNilled false.
      if (antrag.BilanzStichtag != original.BilanzStichtag)
      {
        firma.JAB_STICHTAG = new FI_DKZ31_E_Typ
        {
          JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>()
          {
            elemValue = antrag.BilanzStichtag,
            isNilled = antrag.BilanzStichtag == null
          }
        };

        fbAntrag.FIRMA = firma;
      }

      // ?. leaves JJZUM null when the date was cleared, instead of calling ToXmlDateString on no
      // value.
      if (antrag.JahresAbschluss != original.JahresAbschluss)
      {
        firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
        {
          JJZUM = antrag.JahresAbschluss?.ToXmlDateString()
        };

        fbAntrag.FIRMA = firma;
      }

      // The group balance sheet date follows the same nilled rule as the balance sheet date above.
      if (antrag.KonzernStichtag != original.KonzernStichtag)
      {
        firma.KAB_STICHTAG = new FI_DKZ33_E_Typ
        {
          KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>
          {
            elemValue = antrag.KonzernStichtag,
            isNilled = antrag.KonzernStichtag == null
          }
        };

        fbAntrag.FIRMA = firma;
      }

      // A change in any one of amount, privilege or currency resends the whole capital block.
      // GetValueOrDefault turns a missing amount into 0. For example, Kapital null with a changed
      // Waehrung sends KAPITAL 0 with the new currency. GSMIN, TEXT and ZAHLBAR are filled with
      // empty strings.
      if (antrag.Kapital != original.Kapital
          || antrag.KapitalPrivileg != original.KapitalPrivileg
          || antrag.Waehrung != original.Waehrung)
      {
        firma.KAPITAL = new DKZ20_E_Typ
        {
          KAPITAL = antrag.Kapital.GetValueOrDefault(),
          PRIVILEG = antrag.KapitalPrivileg,
          WHR = antrag.Waehrung,
          GSMIN = string.Empty,
          TEXT = new[]
          {
            string.Empty
          },
          ZAHLBAR = new[]
          {
            string.Empty
          }
        };

        fbAntrag.FIRMA = firma;
      }

      // The group financial statement date uses ?. the same way, so a cleared date becomes a null
      // KOZUM.
      if (antrag.KonzernAbschluss != original.KonzernAbschluss)
      {
        firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
        {
          KOZUM = antrag.KonzernAbschluss?.ToXmlDateString()
        };

        fbAntrag.FIRMA = firma;
      }

      if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
      {
        firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
        };

        fbAntrag.FIRMA = firma;
      }

      // Duration changes are detected by VivaUnternehmensdauerLogic.DauerDiffers and converted
      // with the flag true. The EU builder passes false here.
      if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
      {
        firma.UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer(true);
        fbAntrag.FIRMA = firma;
      }

      if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis)
      {
        firma.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
        };

        fbAntrag.FIRMA = firma;
      }

      // Each Rechtstatsache related to the company is paired with the baseline entry that has the
      // same Kennung, or with null when the baseline has none. ToRechtstatsache decides whether a
      // request entry results, and FIRMA is attached only when one does.
      foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        var original_ECKZ = original.Rechtstatsache
          .FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == rechtstatsache.Kennung);
        if (VivaFbAntragSerializerHelper.ToRechtstatsache(rechtstatsache, original_ECKZ, out var rechtstatsache_Typ))
        {
          firma.RECHTSTATSACHE.Add(rechtstatsache_Typ);
          fbAntrag.FIRMA = firma;
        }
      }

      // Persons are paired by PersKennung, and both whole Antrag objects are passed along. Entries
      // go straight into PERSON and do not touch FIRMA, so a change to persons alone leaves FIRMA
      // unset.
      foreach (var person in antrag.Personen)
      {
        var original_person = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
        if (VivaFbAntragSerializerHelper.ToPerson(person, original_person, antrag, original, out var fbTyp_PERSON))
        {
          fbAntrag.PERSON.Add(fbTyp_PERSON);
        }
      }

      // Branches are paired by Niederlassungskennung and added only when ToZweigniederlassung
      // returns true.
      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        var original_eckz = original.Zweigniederlassungen.FirstOrDefault(a =>
          a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
        if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, original_eckz, antrag, original,
          out var zweigniederlassung_Typ))
        {
          fbAntrag.ZWEIGNIEDERLASSUNG.Add(zweigniederlassung_Typ);
        }
      }

      // Funktionen
      foreach (var funktion in antrag.Funktionen)
      {
        // First throws InvalidOperationException when a function refers to a person Id that is not
        // in antrag.Personen.
        var refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
        // The baseline function must have the same code and belong to a person whose PersKennung
        // equals that of refPerson. That person is resolved by Id inside original.Personen, so the
        // two Antrag objects are linked through PersKennung rather than through Id. A baseline
        // function whose person Id is missing from original.Personen makes the inner First throw.
        var original_funktion = original.Funktionen.FirstOrDefault(a =>
          a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung ==
          refPerson.PersKennung);
        // Each function code selects the generated type and the FUNKTION list it is added to.
        // Codes not listed here fall through the switch and are not sent. Besides the codes shared
        // with the EU builder, this list has AB, AU, AM, GF and GS.
        switch (funktion.Funktion)
        {
          case "BW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_BW_Typ>(funktion, original_funktion, antrag, original,
              out var fun_bw_typ))
            {
              // FUNKTION is created only before the first entry is added to it.
              EnsureFunktionExists();
              fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(fun_bw_typ);
            }

            break;

          case "EW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EW_Typ>(funktion, original_funktion, antrag, original,
              out var fun_ew_typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(fun_ew_typ);
            }

            break;

          case "EV":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EV_Typ>(funktion, original_funktion, antrag, original,
              out var fun_ev_typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(fun_ev_typ);
            }

            break;

          case "GV":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_GV_Typ>(funktion, original_funktion, antrag, original,
              out var fun_gv_typ))
            {
              EnsureFunktionExists();
              // Entries coded GV go into the list GESETZLICHERVERTRETER, only after ToFunktion
              // accepted them.
              fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(fun_gv_typ);
            }

            break;

          case "AB":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_AB_Typ>(funktion, original_funktion, antrag, original,
              out var fun_ab_typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.ABWICKLER.Add(fun_ab_typ);
            }

            break;

          case "IW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_IW_Typ>(funktion, original_funktion, antrag, original,
              out var funIwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(funIwTyp);
            }

            break;

          case "KK":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KK_Typ>(funktion, original_funktion, antrag, original,
              out var funKkTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(funKkTyp);
            }

            break;

          case "MW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_MW_Typ>(funktion, original_funktion, antrag, original,
              out var funMwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.MASSEVERWALTER.Add(funMwTyp);
            }

            break;

          case "AU":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_AU_Typ>(funktion, original_funktion, antrag, original,
              out var funAuTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(funAuTyp);
            }

            break;

          case "PR":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_PR_Typ>(funktion, original_funktion, antrag, original,
              out var funPrTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.PROKURIST.Add(funPrTyp);
            }

            break;

          case "RK":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_RK_Typ>(funktion, original_funktion, antrag, original,
              out var funRkTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(funRkTyp);
            }

            break;

          case "SW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SW_Typ>(funktion, original_funktion, antrag, original,
              out var funSwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.SACHWALTER.Add(funSwTyp);
            }

            break;

          case "SR":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SR_Typ>(funktion, original_funktion, antrag, original,
              out var funSrTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(funSrTyp);
            }

            break;

          case "TR":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_TR_Typ>(funktion, original_funktion, antrag, original,
              out var funTrTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.TREUHAENDER.Add(funTrTyp);
            }

            break;

          case "AM":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_AM_Typ>(funktion, original_funktion, antrag, original,
              out var funAmTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(funAmTyp);
            }

            break;

          case "VW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_VW_Typ>(funktion, original_funktion, antrag, original,
              out var funVwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(funVwTyp);
            }

            break;

          case "ZW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_ZW_Typ>(funktion, original_funktion, antrag, original,
              out var funZwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(funZwTyp);
            }

            break;

          case "GF":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_GF_Typ>(funktion, original_funktion, antrag, original,
              out var funGfTyp))
            {
              EnsureFunktionExists();
              // Entries coded GF and GS exist only in the GmbH list of this builder.
              fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(funGfTyp);
            }

            break;

          case "GS":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_GS_Typ>(funktion, original_funktion, antrag, original,
              out var funGsTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.GESELLSCHAFTER.Add(funGsTyp);
            }

            break;
        }

        // A local function declared inside the loop body that captures fbAntrag. It creates
        // FUNKTION only while isSetFUNKTION reports it unset, so later calls reuse the same
        // object, and an Antrag without changed functions sends no FUNKTION at all.
        void EnsureFunktionExists()
        {
          if (!fbAntrag.isSetFUNKTION())
            fbAntrag.FUNKTION = new AntragGmbH.FUN_Typ();
        }
      }

      // The Sachverhalt is added last whenever it has non-blank text, whether or not anything else
      // changed.
      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        fbAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var zeile in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          fbAntrag.SACHVERHALT.ZEILE.Add(zeile);
        }
      }

      return encoder;
    }

    /// <summary>
    /// Builds a change request for an EU company by the same diff pattern as GmbHAenderung, using
    /// the AntragEU types. Only name, address, seat, business line, homepage, duration,
    /// Rechtstatsachen, persons, branches, functions and Sachverhalt are compared. The publication
    /// type, balance sheet dates, financial statements, capital, other provisions and power of
    /// representation are never sent for an EU company.
    /// </summary>
    private com.objsys.xbinder.runtime.XBDocumentCodec EUAenderung(VivaFbAntrag antrag)
    {
      FBBegehrenEUAenderung_CC encoder = new FBBegehrenEUAenderung_CC
      {
        FBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM
        {
          FBAntrag = new AntragEU.FBAntrag_Typ(),
          SOFT = LxApp.Instance.SoftwareName,
          SOFT_VERS = LxApp.Instance.SoftwareVersion
        }
      };
      var (auszug, original) = GetAuszugAndOriginal(antrag);
      encoder.FBBegehrenEUAenderung.FBAuszug = auszug;
      encoder.FBBegehrenEUAenderung.FBAntrag.FNR = auszug.FNR;
      var fbAntrag = encoder.FBBegehrenEUAenderung.FBAntrag;
      var firma = new AntragEU.FIRMA_Typ();
      // Like the GmbH variant, each differing part fills the shared firma object and attaches it
      // to the request.
      if (antrag.Firmenwortlaut != original.Firmenwortlaut)
      {
        firma.FIRMENNAME = new FI_DKZ02_E_Typ
        {
          BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
        };

        fbAntrag.FIRMA = firma;
      }

      if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
      {
        firma.FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse();
        fbAntrag.FIRMA = firma;
      }

      if (antrag.Sitz != original.Sitz)
      {
        firma.FIRMENSITZ = antrag.Sitz.ToFirmenSitz();
        fbAntrag.FIRMA = firma;
      }

      if (antrag.Geschaeftszweig != original.Geschaeftszweig)
      {
        firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true)
        };

        fbAntrag.FIRMA = firma;
      }

      if (antrag.Homepage != original.Homepage)
      {
        firma.INTERNETSEITE = new FI_DKZ25_E_Typ
        {
          HOMEPAGE = antrag.Homepage
        };

        fbAntrag.FIRMA = firma;
      }

      if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
      {
        // The duration is converted with the flag false, where the GmbH builder passes true.
        firma.UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer(false);
        fbAntrag.FIRMA = firma;
      }

      // Rechtstatsachen are paired by Kennung exactly as in the GmbH builder.
      foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        var original_ECKZ = original.Rechtstatsache
          .FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == rechtstatsache.Kennung);
        if (VivaFbAntragSerializerHelper.ToRechtstatsache(rechtstatsache, original_ECKZ, out var rechtstatsache_Typ))
        {
          firma.RECHTSTATSACHE.Add(rechtstatsache_Typ);
          fbAntrag.FIRMA = firma;
        }
      }

      foreach (var person in antrag.Personen)
      {
        // Persons are paired by PersKennung and added only when ToPerson accepts them.
        var original_person = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
        if (VivaFbAntragSerializerHelper.ToPerson(person, original_person, antrag, original, out var fbTyp_PERSON))
        {
          fbAntrag.PERSON.Add(fbTyp_PERSON);
        }
      }

      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        var original_eckz = original.Zweigniederlassungen.FirstOrDefault(a =>
          a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
        if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, original_eckz, antrag, original,
          out var zweigniederlassung_Typ))
        {
          fbAntrag.ZWEIGNIEDERLASSUNG.Add(zweigniederlassung_Typ);
        }
      }

      // Funktionen
      foreach (var funktion in antrag.Funktionen)
      {
        // Same lookup rules as the GmbH builder: an unknown person Id makes First throw, and
        // baseline functions are matched by code and PersKennung.
        var refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
        var original_funktion = original.Funktionen.FirstOrDefault(a =>
          a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung ==
          refPerson.PersKennung);
        // The EU list has IN, PA and VN in place of the GmbH-only codes AB, AU, AM, GF and GS. Any
        // other code is skipped without an error.
        switch (funktion.Funktion)
        {
          case "BW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_BW_Typ>(funktion, original_funktion, antrag, original,
              out var fun_bw_typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(fun_bw_typ);
            }

            break;

          case "EW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EW_Typ>(funktion, original_funktion, antrag, original,
              out var fun_ew_typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(fun_ew_typ);
            }

            break;

          case "EV":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EV_Typ>(funktion, original_funktion, antrag, original,
              out var fun_ev_typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(fun_ev_typ);
            }

            break;

          case "GV":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_GV_Typ>(funktion, original_funktion, antrag, original,
              out var fun_gv_typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(fun_gv_typ);
            }

            break;

          case "IN":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_IN_Typ>(funktion, original_funktion, antrag, original,
              out var fun_IN_Typ))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.INHABER.Add(fun_IN_Typ);
            }

            break;

          case "IW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_IW_Typ>(funktion, original_funktion, antrag, original,
              out var funIwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(funIwTyp);
            }

            break;

          case "KK":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KK_Typ>(funktion, original_funktion, antrag, original,
              out var funKkTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(funKkTyp);
            }

            break;

          case "MW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_MW_Typ>(funktion, original_funktion, antrag, original,
              out var funMwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.MASSEVERWALTER.Add(funMwTyp);
            }

            break;

          case "PA":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_PA_Typ>(funktion, original_funktion, antrag, original,
              out var funPaTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.PAECHTER.Add(funPaTyp);
            }

            break;

          case "PR":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_PR_Typ>(funktion, original_funktion, antrag, original,
              out var funPrTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.PROKURIST.Add(funPrTyp);
            }

            break;

          case "RK":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_RK_Typ>(funktion, original_funktion, antrag, original,
              out var funRkTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(funRkTyp);
            }

            break;

          case "SW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SW_Typ>(funktion, original_funktion, antrag, original,
              out var funSwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.SACHWALTER.Add(funSwTyp);
            }

            break;

          case "SR":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SR_Typ>(funktion, original_funktion, antrag, original,
              out var funSrTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(funSrTyp);
            }

            break;

          case "TR":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_TR_Typ>(funktion, original_funktion, antrag, original,
              out var funTrTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.TREUHAENDER.Add(funTrTyp);
            }

            break;

          case "VN":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_VN_Typ>(funktion, original_funktion, antrag, original,
              out var funVnTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(funVnTyp);
            }

            break;

          case "VW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_VW_Typ>(funktion, original_funktion, antrag, original,
              out var funVwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(funVwTyp);
            }

            break;

          case "ZW":
            if (VivaFbAntragSerializerHelper.ToFunktion<FUN_ZW_Typ>(funktion, original_funktion, antrag, original,
              out var funZwTyp))
            {
              EnsureFunktionExists();
              fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(funZwTyp);
            }

            break;
        }

        // Same lazy creation as the GmbH builder, but with AntragEU.FUN_Typ.
        void EnsureFunktionExists()
        {
          if (!fbAntrag.isSetFUNKTION())
            fbAntrag.FUNKTION = new AntragEU.FUN_Typ();
        }
      }

      // Non-blank Sachverhalt text is split into ZEILE lines, as in every other builder.
      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        fbAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var zeile in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          fbAntrag.SACHVERHALT.ZEILE.Add(zeile);
        }
      }

      return encoder;
    }

    /// <summary>
    /// Builds a new-entry request for a GmbH. No extract is read and no FNR is set, because the
    /// company has no register entry yet. FIRMA is always built with address, name, seat, business
    /// line, homepage, duration and capital, while optional parts are added only when they hold a
    /// value.
    /// </summary>
    private com.objsys.xbinder.runtime.XBDocumentCodec GmbHNeuEintragung(VivaFbAntrag antrag)
    {
      var encoder = new FBBegehrenGmbHGruendung_CC
      {
        FBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM
        {
          FBAntrag = new AntragGmbH.FBAntrag_Gruendung_Typ(),
          SOFT = LxApp.Instance.SoftwareName,
          SOFT_VERS = LxApp.Instance.SoftwareVersion
        }
      };

      // ant is an alias for the request body, so the parts added below end up in the encoder.
      var ant = encoder.FBBegehrenGmbHGruendung.FBAntrag;
      // A missing capital amount becomes decimal.Zero. GSMIN, TEXT and ZAHLBAR are set to empty
      // strings, the same as in the change request.
      ant.FIRMA = new AntragGmbH.FIRMA_Gruendung_Typ
      {
        FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse(),
        FIRMENNAME = antrag.ToFirmenName(),
        FIRMENSITZ = antrag.Sitz.ToFirmenSitz(),
        GESCHAEFTSZWEIG = antrag.ToGeschäftszweig(),
        INTERNETSEITE = antrag.ToInternetSeite(),
        UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer(true),
        KAPITAL = new DKZ20_E_Typ
        {
          KAPITAL = antrag.Kapital.HasValue ? antrag.Kapital.Value : decimal.Zero,
          PRIVILEG = antrag.KapitalPrivileg,
          WHR = antrag.Waehrung,
          GSMIN = string.Empty,
          TEXT = new[]
          {
            string.Empty
          },
          ZAHLBAR = new[]
          {
            string.Empty
          }
        }
      };

      // Texts are added only when they have non-blank content, so empty fields produce no element
      // rather than empty lines.
      if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
      {
        ant.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
        };
      }

      if (!string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung))
      {
        ant.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
        };
      }

      // Only a non-blank date reaches this block, so isNilled is always false here, unlike the
      // change request, which can send a nilled element.
      if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
      {
        ant.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
        {
          JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>
          {
            elemValue = antrag.BilanzStichtag,
            isNilled = false
          }
        };
      }

      // Nullable dates are converted only when HasValue is true.
      if (antrag.JahresAbschluss.HasValue)
      {
        ant.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
        {
          JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString()
        };
      }

      if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
      {
        ant.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
        {
          KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>
          {
            elemValue = antrag.KonzernStichtag,
            isNilled = false
          }
        };
      }

      if (antrag.KonzernAbschluss.HasValue)
      {
        ant.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
        {
          KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString()
        };
      }

      // Every Rechtstatsache related to the company is sent without a newness check, because there
      // is no baseline to compare with.
      foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        ant.FIRMA.RECHTSTATSACHE.Add(rechtstatsache.ToRechtstatsacheGruendung());
      }

      // Every person is converted with the whole Antrag passed in.
      foreach (var person in antrag.Personen)
      {
        ant.PERSON.Add(person.ToPersonGruendung(antrag));
      }

      // FUNKTION is assigned even when Funktionen is empty, whereas the EU builder creates it only
      // when at least one function exists.
      ant.FUNKTION = new AntragGmbH.FUN_Gruendung_Typ();
      foreach (var funktion in antrag.Funktionen)
      {
        // Unknown codes are skipped without an error. Each known code goes into its list through
        // ToFunktionGruendung with the generated type for that code.
        switch (funktion.Funktion)
        {
          case "BW":
            ant.FUNKTION.BESONDERERVERWALTER.Add(funktion.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(antrag));
            break;

          case "EW":
            ant.FUNKTION.EINSTWEILIGERVERWALTER.Add(funktion.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(antrag));
            break;

          case "EV":
            ant.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(
              funktion.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(antrag));
            break;

          case "GV":
            ant.FUNKTION.GESETZLICHERVERTRETER.Add(funktion.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(antrag));
            break;

          case "AB":
            ant.FUNKTION.ABWICKLER.Add(funktion.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(antrag));
            break;

          case "IW":
            ant.FUNKTION.INSOLVENZVERWALTER.Add(funktion.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(antrag));
            break;

          case "KK":
            ant.FUNKTION.KAMMERKOMMISSAER.Add(funktion.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(antrag));
            break;

          case "MW":
            ant.FUNKTION.MASSEVERWALTER.Add(funktion.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(antrag));
            break;

          case "AU":
            ant.FUNKTION.AUFSICHTSPERSON.Add(funktion.ToFunktionGruendung<FUN_AU_Gruendung_Typ>(antrag));
            break;

          case "PR":
            ant.FUNKTION.PROKURIST.Add(funktion.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(antrag));
            break;

          case "RK":
            ant.FUNKTION.REGIERUNGSKOMMISSAER.Add(funktion.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(antrag));
            break;

          case "SW":
            ant.FUNKTION.SACHWALTER.Add(funktion.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(antrag));
            break;

          case "SR":
            ant.FUNKTION.SANIERUNGSVERWALTER.Add(funktion.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(antrag));
            break;

          case "TR":
            ant.FUNKTION.TREUHAENDER.Add(funktion.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(antrag));
            break;

          case "AM":
            ant.FUNKTION.AUFSICHTSRATSMITGLIED.Add(funktion.ToFunktionGruendung<FUN_AM_Gruendung_Typ>(antrag));
            break;

          case "VW":
            ant.FUNKTION.VORLAEUFIGERVERWALTER.Add(funktion.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(antrag));
            break;

          case "ZW":
            ant.FUNKTION.ZWANGSVERWALTER.Add(funktion.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(antrag));
            break;

          case "GF":
            ant.FUNKTION.GESCHAEFTSFUEHRER.Add(funktion.ToFunktionGruendung<FUN_GF_Gruendung_Typ>(antrag));
            break;

          case "GS":
            ant.FUNKTION.GESELLSCHAFTER.Add(funktion.ToFunktionGruendung<FUN_GS_Gruendung_Typ>(antrag));
            break;
        }
      }

      // Every branch is converted for the new entry, with the whole Antrag passed in.
      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        ant.ZWEIGNIEDERLASSUNG.Add(zweigniederlassung.ToZweigniederlassungGruendung(antrag));
      }

      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        ant.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var zeile in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          ant.SACHVERHALT.ZEILE.Add(zeile);
        }
      }

      return encoder;
    }

    /// <summary>
    /// Builds a new-entry request for an EU company. FIRMA contains only address, name, seat,
    /// business line, homepage and duration, converted with the flag false. There are no capital,
    /// balance sheet or other text parts.
    /// </summary>
    private com.objsys.xbinder.runtime.XBDocumentCodec EUNeuEintragung(VivaFbAntrag antrag)
    {
      var encoder = new FBBegehrenEUGruendung_CC
      {
        FBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM
        {
          FBAntrag = new AntragEU.FBAntrag_Gruendung_Typ(),
          SOFT = LxApp.Instance.SoftwareName,
          SOFT_VERS = LxApp.Instance.SoftwareVersion
        }
      };

      var ant = encoder.FBBegehrenEUGruendung.FBAntrag;
      ant.FIRMA = new AntragEU.FIRMA_Gruendung_Typ
      {
        FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse(),
        FIRMENNAME = antrag.ToFirmenName(),
        FIRMENSITZ = antrag.Sitz.ToFirmenSitz(),
        GESCHAEFTSZWEIG = antrag.ToGeschäftszweig(),
        INTERNETSEITE = antrag.ToInternetSeite(),
        UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer(false)
      };

      // All Rechtstatsachen related to the company are sent, as in the GmbH new entry.
      foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        ant.FIRMA.RECHTSTATSACHE.Add(rechtstatsache.ToRechtstatsacheGruendung());
      }

      foreach (var person in antrag.Personen)
      {
        ant.PERSON.Add(person.ToPersonGruendung(antrag));
      }

      // FUNKTION is created only when at least one function exists. The loop below dereferences
      // ant.FUNKTION only when entries exist, so this guard covers every access.
      if (antrag.Funktionen.Count > 0)
        ant.FUNKTION = new AntragEU.FUN_Gruendung_Typ();
      foreach (var funktion in antrag.Funktionen)
      {
        // The codes match those of EUAenderung, and unknown codes are skipped.
        switch (funktion.Funktion)
        {
          case "BW":
            ant.FUNKTION.BESONDERERVERWALTER.Add(funktion.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(antrag));
            break;

          case "EW":
            ant.FUNKTION.EINSTWEILIGERVERWALTER.Add(funktion.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(antrag));
            break;

          case "EV":
            ant.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(
              funktion.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(antrag));
            break;

          case "GV":
            ant.FUNKTION.GESETZLICHERVERTRETER.Add(funktion.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(antrag));
            break;

          case "IN":
            ant.FUNKTION.INHABER.Add(funktion.ToFunktionGruendung<FUN_IN_Gruendung_Typ>(antrag));
            break;

          case "IW":
            ant.FUNKTION.INSOLVENZVERWALTER.Add(funktion.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(antrag));
            break;

          case "KK":
            ant.FUNKTION.KAMMERKOMMISSAER.Add(funktion.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(antrag));
            break;

          case "MW":
            ant.FUNKTION.MASSEVERWALTER.Add(funktion.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(antrag));
            break;

          case "PA":
            ant.FUNKTION.PAECHTER.Add(funktion.ToFunktionGruendung<FUN_PA_Gruendung_Typ>(antrag));
            break;

          case "PR":
            ant.FUNKTION.PROKURIST.Add(funktion.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(antrag));
            break;

          case "RK":
            ant.FUNKTION.REGIERUNGSKOMMISSAER.Add(funktion.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(antrag));
            break;

          case "SW":
            ant.FUNKTION.SACHWALTER.Add(funktion.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(antrag));
            break;

          case "SR":
            ant.FUNKTION.SANIERUNGSVERWALTER.Add(funktion.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(antrag));
            break;

          case "TR":
            ant.FUNKTION.TREUHAENDER.Add(funktion.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(antrag));
            break;

          case "VN":
            ant.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(funktion.ToFunktionGruendung<FUN_VN_Gruendung_Typ>(antrag));
            break;

          case "VW":
            ant.FUNKTION.VORLAEUFIGERVERWALTER.Add(funktion.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(antrag));
            break;

          case "ZW":
            ant.FUNKTION.ZWANGSVERWALTER.Add(funktion.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(antrag));
            break;
        }
      }

      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        ant.ZWEIGNIEDERLASSUNG.Add(zweigniederlassung.ToZweigniederlassungGruendung(antrag));
      }

      // Non-blank Sachverhalt text is split into lines and added last.
      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        ant.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var zeile in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          ant.SACHVERHALT.ZEILE.Add(zeile);
        }
      }

      return encoder;
    }


    /// <summary>
    /// Creates a UTF-8 encoder on the stream and registers the prefixes xsi, fbTypen, fbAntrag,
    /// fbAuszug and fb for the company type. The EU and GmbH sets differ in the namespaces bound to
    /// fbAntrag and fb. Any other FirmenArt gets an encoder with no namespaces set, and
    /// SerizalizeAntrag throws for such an Antrag. The same Antrag should be passed here and to
    /// SerizalizeAntrag so that the prefixes match the codec being written.
    /// </summary>
    public com.objsys.xbinder.runtime.XBXmlEncoder GetEncoder(Stream stream, VivaFbAntrag antrag)
    {
      var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(stream, "UTF-8");
      switch (antrag.FirmenArt)
      {
        case VivaFirmenArt.EU:
          encoder.setNamespaces(new[]
          {
            new com.objsys.xbinder.runtime.XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU")
          });
          break;

        case VivaFirmenArt.GmbH:
          encoder.setNamespaces(new[]
          {
            new com.objsys.xbinder.runtime.XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH")
          });
          break;
      }

      return encoder;
    }

    /// <summary>
    /// Delegates the emptiness check of an extract stream to IWGAuszugParser.
    /// </summary>
    public bool IsIWGAuszugEmpty(Stream stream)
    {
      return IWGAuszugParser.IsEmpty(stream);
    }

    /// <summary>
    /// Delegates to the same parser that GetAuszugAndOriginal uses, but passes the caller's Antrag
    /// instead of a fresh baseline object.
    /// </summary>
    public com.objsys.xbinder.runtime.XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug)
    {
      return IWGAuszugParser.ParseAusug(antrag, iwgauszug);
    }

    /// <summary>
    /// FileMode.Open requires an existing file, otherwise FileNotFoundException is thrown.
    /// FileAccess.ReadWrite also needs write permission, so a read-only file throws
    /// UnauthorizedAccessException. The file stream is disposed as soon as WerteTabelleParser.Parse
    /// returns.
    /// </summary>
    public WerteTabelle ReadLocalWerteTabelle(string targetFile)
    {
      using (var fileStream = new FileStream(targetFile, FileMode.Open, FileAccess.ReadWrite))
      {
        return WerteTabelleParser.Parse(fileStream);
      }
    }
  }
}
