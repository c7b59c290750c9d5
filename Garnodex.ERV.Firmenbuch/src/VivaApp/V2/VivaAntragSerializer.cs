/*
 * Builds the XML filings for the company register and reads the register's processing reply back
 * into the same VivaFbAntrag, which serves as both input and output because the class keeps no
 * fields of its own. SerizalizeAntrag picks one of six builders by company type and request type.
 * The change and deletion builders first call GetAuszugAndOriginal to load the attached register
 * extract. The change builders then compare the filing field by field against a second
 * VivaFbAntrag parsed from that extract. The returned codec is not encoded here, and GetEncoder
 * supplies an encoder whose namespace prefixes match the same FirmenArt. After submission,
 * ParseVerarbeitungsRespone stores the messages and, on success, the returned files, display texts
 * and checksums on the filing.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1;
using AntragEU = Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU;
using AntragGmbH = Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH;
using Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenEU;
using Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenGmbH;
using Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
using RECHTSTATSACHE_Typ = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Typ;
using ZWL_Typ = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ;
using PER_Typ = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ;
using System;
using System.Linq;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.Infrastructure;
using com.objsys.xbinder;
using System.IO;
using Garnodex.Helpers.Extensions;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V2
{
  /// <summary>
  /// Turns a register filing into an XBinder document and back. It picks the schema by company type
  /// (EU or GmbH) and request type, and builds change filings from the difference to the attached
  /// register extract.
  /// </summary>
  class VivaAntragSerializer : IVivaApp
  {
    /// <summary>
    /// Reads the register's processing reply into the filing. All messages are always copied to
    /// ValidationMessage. Only if the result is Ok are the returned request, the extract PDF, the
    /// display texts and the four checksums stored. Returns the Ok flag.
    /// </summary>
    public bool ParseVerarbeitungsRespone(Stream stream, VivaFbAntrag antrag)
    {
      // Starts as false and changes only when the reply's Ok flag is read. Every other failure
      // leaves this method through an exception rather than through a false result.
      bool result = false;

      // The codec starts empty and is filled by decodeDocument below. Its set-flags are what the
      // check after decoding relies on.
      FBBegehrenVerarbeitungResponse_CC verarbeitungsRespone = new FBBegehrenVerarbeitungResponse_CC();
      using (XmlTextReader reader = new XmlTextReader(stream))
      {
        // A null resolver keeps the reader from loading external entities or DTDs named in the
        // reply.
        reader.XmlResolver = null;
        // The whole reply is decoded into the codec before anything is checked or copied. Nothing
        // on the filing changes until decoding has returned.
        verarbeitungsRespone.decodeDocument(reader);
        if (!verarbeitungsRespone.isSetFBBegehrenVerarbeitungResponse())
        {
          // A document without the expected root element is treated as an error, not as a failed
          // result.
          throw new NullReferenceException("Response contains no FBBegehrenVerarbeitungResponse");
        }

        // From here on, every access goes through this root element, which the isSet check above
        // has confirmed is present.
        FBBegehrenVerarbeitungResponse_ELEM response = verarbeitungsRespone.FBBegehrenVerarbeitungResponse;
        // Messages are appended to the filing's existing ValidationMessage list rather than
        // replacing it. Calling this method twice on one filing therefore keeps the messages from
        // both replies.
        foreach (var meldung in response.FBErgebnis.Meldung)
        {
          // The reply's Id is stored as Code. Kategorie and Text are copied unchanged.
          antrag.ValidationMessage.Add(new Models.Viva.ValidationMessage { Kategorie = meldung.Kategorie, Code = meldung.Id, Text = meldung.Text });
        }

        // Only this flag decides whether the returned documents and checksums are stored. A reply
        // that carries messages but has Ok false leaves the filing's files and checksums
        // untouched.
        result = response.FBErgebnis.Ok;
        if (result)
        {
          // The returned request element is written out as XML into a memory buffer so that it can
          // be attached to the filing as a file.
          using (MemoryStream begehrenStream = new MemoryStream())
          {
            response.Begehren.writeToStream(begehrenStream);
            // The stream is rewound to the start so that AddFile reads the whole written content.
            begehrenStream.Position = 0;
            // The buffer is disposed as soon as the using block ends, so AddFile has to read its
            // content during this call. The file is attached under the caption "ANTRAG".
            LxFileOperator.AddFile(antrag, "ANTRAG", "antrag.xml", "application/xml", null, begehrenStream, true);
          }
          using (MemoryStream auszugPdfStream = new MemoryStream())
          {
            // Same steps as for the request, this time writing the extract PDF into its own
            // buffer.
            response.AuszugPdf.writeToStream(auszugPdfStream);
            auszugPdfStream.Position = 0;
            // Attached under the caption "ANTRAG_PDF". The buffer is again rewound so that AddFile
            // reads it from the start.
            LxFileOperator.AddFile(antrag, "ANTRAG_PDF", "antrag_pdf.pdf", "application/pdf", null, auszugPdfStream, true);
          }
          // The display group is optional. When it is missing, every display field on the filing
          // keeps its previous value.
          if (response.isSetVisualisierung_Grp())
          {
            var visualisierung= response.Visualisierung_Grp;
            if (visualisierung.isSetAuszugKopf() && visualisierung.AuszugKopf.isSetZeile())
            {
              // Multi-line parts of the display text are joined with the platform newline. Each
              // part is set only when both it and its lines exist, so earlier values stay in place
              // otherwise.
              antrag.Auszugkopf = string.Join(Environment.NewLine, visualisierung.AuszugKopf.Zeile);
            }
            if (visualisierung.isSetAuszugText() && visualisierung.AuszugText.isSetZeile())
            {
              antrag.AuszugText = string.Join(Environment.NewLine, visualisierung.AuszugText.Zeile);
            }

            // The heading is a single value rather than a list of lines, so it is copied without
            // joining.
            if (visualisierung.isSetAuszugUeberschrift())
            {
              antrag.Ueberschrift = visualisierung.AuszugUeberschrift;
            }
            if (visualisierung.isSetSachverhalt() && visualisierung.Sachverhalt.isSetZeile())
            {
              antrag.AuszugSachverhalt = string.Join(Environment.NewLine, visualisierung.Sachverhalt.Zeile);
            }
            if (visualisierung.isSetSachverhaltUeberschrift())
            {
              antrag.AuszugSachverhaltUeberschrift = visualisierung.SachverhaltUeberschrift;
            }

          }
          

          // The four checksums are copied only after both files have been attached. If AddFile
          // throws, these assignments are never reached and the old checksums stay in place.
          antrag.PruefsummeAntrag = response.PruefsummeAntrag;
          antrag.PruefsummeAuszug = response.PruefsummeAuszug;
          antrag.PruefsummeAuszugPdf = response.PruefsummeAuszugPdf;
          antrag.PruefsummeBegehren = response.PruefsummeBegehren;
        }

      }
      // Returns the Ok flag even though the messages were already added in both cases. The caller
      // checks ValidationMessage for details.
      return result;
    }
    /// <summary>
    /// Dispatches on company type and then request type. Any combination without a builder throws
    /// NotImplementedException.
    /// </summary>
    public XBDocumentCodec SerizalizeAntrag(VivaFbAntrag antrag)
    {
      // The outer switch chooses the schema family, and the inner switch chooses the request form
      // within that family. The codec is returned unencoded, so the caller still has to write it
      // out.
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
            default:
              // The exception message names the unsupported request type, so a new VivaAntragArt
              // value fails right here instead of producing an empty document.
              throw new NotImplementedException(string.Format("Antragsart {0} ist nicht implementiert", antrag.AntragArt));
          }
        case VivaFirmenArt.GmbH:
          switch (antrag.AntragArt)
          {
            case VivaAntragArt.Neueintragung:
              return GmbHNeuEintragung(antrag);
            case VivaAntragArt.Aenderung:
              return GmbHAenderung(antrag);
            case VivaAntragArt.Loeschung:
              return GmbHLoeschung(antrag);
            default:
              throw new NotImplementedException(string.Format("Antragsart {0} ist nicht implementiert", antrag.AntragArt));
          }
        default:
          // The same applies to a FirmenArt value with no schema family.
          throw new NotImplementedException(string.Format("Firmenart {0} ist nicht implementiert", antrag.FirmenArt));
      }
    }


    /// <summary>
    /// Parses the attached file captioned "AUSZUG" twice over. It fills a fresh VivaFbAntrag with
    /// the register's current state for diffing, and returns the raw extract to embed in the
    /// filing. Only the first file with that caption is used, and having none throws.
    /// </summary>
    private (AUSZUGRESPONSE_Typ, VivaFbAntrag) GetAuszugAndOriginal(VivaFbAntrag antrag)
    {
      // A separate, fresh object receives the parsed extract, so the filing being sent is not
      // overwritten by the register's data.
      VivaFbAntrag original = new VivaFbAntrag();
      // The caption comparison is exact and case-sensitive. A file captioned "Auszug" would not be
      // found.
      LxFile f = antrag.LxFiles.FirstOrDefault(a=>a.Caption == "AUSZUG");
      if (f == null)
      {
        throw new NullReferenceException("Kein Auszug gefunden");
      }

      // The attachment stream is disposed once parsing returns. The parsed extract and the filled
      // original remain usable after that.
      using (var stream = LxFileOperator.GetAsStream(f))
      {
        var res = IWGAuszugParser.ParseAusug(original, stream);

        // The cast assumes the parser returns AUSZUG_V1_RESPONSE_CC. Any other codec type gives
        // null here and a NullReferenceException on member access.
        return ((res as AUSZUG_V1_RESPONSE_CC).AUSZUG_V1_RESPONSE, original);
      } 
    }

    private XBDocumentCodec GmbHLoeschung(VivaFbAntrag antrag)
    {
      // The root element and an empty FBAntrag are built in one step, so the assignments below can
      // go through FBAntrag without null checks.
      FBBegehrenGmbHLoeschung_CC encoder = new FBBegehrenGmbHLoeschung_CC()
      {
        FBBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_ELEM()
        {
          FBAntrag = new AntragGmbH.FBAntrag_Loeschung_Typ()
        }
      };
      // The application's software name and version are stamped on every request type in the same
      // way.
      encoder.FBBegehrenGmbHLoeschung.SOFT = LxApp.Instance.SoftwareName;
      encoder.FBBegehrenGmbHLoeschung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      // A deletion carries the current extract unchanged as FBAuszug and takes the register number
      // (FNR) from it, so an AUSZUG file must already be attached. Without one,
      // GetAuszugAndOriginal throws before anything is filled in.
      var ausgzugResponse= GetAuszugAndOriginal(antrag).Item1;
      encoder.FBBegehrenGmbHLoeschung.FBAuszug = ausgzugResponse;
      // The register number is taken from the extract rather than from the filing, so it always
      // matches the embedded FBAuszug.
      encoder.FBBegehrenGmbHLoeschung.FBAntrag.FNR = ausgzugResponse.FNR;



      var firmaLoeschung = new AntragGmbH.FIRMA_Loeschung_Typ();
      // Only company-level legal facts that count as new list entries go into a deletion. FIRMA is
      // set only when at least one such entry exists, so with none the element stays unset.
      foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        if (VivaRechtstatsacheLogic.IsListEntryNew(r))
        {
          // FIRMA is set to the same object on each match. Repeating the assignment changes
          // nothing after the first time.
          firmaLoeschung.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(r));
          encoder.FBBegehrenGmbHLoeschung.FBAntrag.FIRMA = firmaLoeschung;
        }
      }

      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        encoder.FBBegehrenGmbHLoeschung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        // Each piece of text returned by SplitTextIntoArray becomes one ZEILE entry, in the order
        // returned.
        foreach (var r in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenGmbHLoeschung.FBAntrag.SACHVERHALT.ZEILE.Add(r);
        }
      }

      return encoder;
    }

    private XBDocumentCodec EULoeschung(VivaFbAntrag antrag)
    {
      // Mirrors the GmbH deletion but uses the EU antrag types. SACHVERHALT_Typ, however, is
      // shared from the common types namespace.
      FBBegehrenEULoeschung_CC encoder = new FBBegehrenEULoeschung_CC()
      {
        FBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM()
        {
          FBAntrag = new AntragEU.FBAntrag_Loeschung_Typ()
        }
      };
      encoder.FBBegehrenEULoeschung.SOFT = LxApp.Instance.SoftwareName;
      encoder.FBBegehrenEULoeschung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      // As in the GmbH deletion, only the raw extract is used. The parsed original is built anyway
      // and then discarded.
      var ausgzugResponse = GetAuszugAndOriginal(antrag).Item1;
      encoder.FBBegehrenEULoeschung.FBAuszug = ausgzugResponse;
      // The FNR is taken from the extract, so a deletion without an attached AUSZUG fails in
      // GetAuszugAndOriginal before this point.
      encoder.FBBegehrenEULoeschung.FBAntrag.FNR = ausgzugResponse.FNR;



      AntragEU.FIRMA_Loeschung_Typ firmaLoeschung = new AntragEU.FIRMA_Loeschung_Typ();
      foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        if (VivaRechtstatsacheLogic.IsListEntryNew(r))
        {
          // Only entries that IsListEntryNew accepts are converted, and FIRMA is set only when at
          // least one of them exists.
          firmaLoeschung.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(r));
          encoder.FBBegehrenEULoeschung.FBAntrag.FIRMA = firmaLoeschung;
        }
      }

      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        encoder.FBBegehrenEULoeschung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var r in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenEULoeschung.FBAntrag.SACHVERHALT.ZEILE.Add(r);
        }
      }

      // The codec holds the extract, the register number and any new company-level facts or free
      // text.
      return encoder;
    }

    private XBDocumentCodec GmbHAenderung(VivaFbAntrag antrag)
    {
      // The root element and an empty FBAntrag_Typ are created together, so the diff code below
      // always has a target to write to.
      FBBegehrenGmbHAenderung_CC encoder = new FBBegehrenGmbHAenderung_CC()
      {
        FBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM()
        {
          FBAntrag = new AntragGmbH.FBAntrag_Typ()
        }
      };
      encoder.FBBegehrenGmbHAenderung.SOFT = LxApp.Instance.SoftwareName;
      encoder.FBBegehrenGmbHAenderung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      
      // A change filing holds only fields that differ from the parsed extract. Each branch sets
      // its own part of firmaAenderung, and FIRMA is attached only once some firm-level change
      // exists, so with no changes the element stays unset.
      var res = GetAuszugAndOriginal(antrag);
      var ausgzugResponse= res.Item1;
      var original = res.Item2;
      // The full current extract is embedded alongside the changes, whatever the diff below
      // produces.
      encoder.FBBegehrenGmbHAenderung.FBAuszug = ausgzugResponse;

      encoder.FBBegehrenGmbHAenderung.FBAntrag.FNR = ausgzugResponse.FNR;

      // This is an alias for the encoder's own FBAntrag object, so everything assigned through
      // fbAntrag ends up in the returned document.
      AntragGmbH.FBAntrag_Typ fbAntrag = encoder.FBBegehrenGmbHAenderung.FBAntrag;

      // One instance collects every firm-level change. Each branch below assigns FIRMA to this
      // same instance, so later branches add to it rather than replace it.
      var firmaAenderung = new AntragGmbH.FIRMA_Typ();

      // Firmenwortlaut
      if (antrag.Firmenwortlaut != original.Firmenwortlaut)
      {
        // String comparison with != is ordinal and case-sensitive. For example, an extract name of
        // "Muster GmbH" and a filing name of "muster GmbH" count as a change, and so do null in
        // one and "" in the other.
        firmaAenderung.FIRMENNAME = new FI_DKZ02_E_Typ()
        {
          BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Art der Bekanntmachung
      if (antrag.ArtDerBekanntmachung != original.ArtDerBekanntmachung)
      {
        // The notice type is compared as one string but sent as a split text array, like the
        // company name.
        firmaAenderung.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ() { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true) };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Adresse
      if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
      {
        // Whether the address differs is decided by VivaAdresseLogic on the two SubObject values.
        // When it does, the whole new address is sent, not just the fields that changed.
        firmaAenderung.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Sitz
      if (antrag.Sitz != original.Sitz)
      {
        // The seat is sent through the same helper that new registrations use.
        firmaAenderung.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Gegenstand des Unternehmens
      if (antrag.Geschaeftszweig != original.Geschaeftszweig)
      {
        // The business purpose is sent as a split text array whenever the two strings differ in
        // any character.
        firmaAenderung.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ() { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true) };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Internet
      if (antrag.Homepage != original.Homepage)
      {
        // The homepage is sent as a single string, without splitting. A homepage changed to null
        // is sent as a null HOMEPAGE.
        firmaAenderung.INTERNETSEITE = new FI_DKZ25_E_Typ()
        {
          HOMEPAGE = antrag.Homepage
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Stichtag Jub
      if (antrag.BilanzStichtag != original.BilanzStichtag)
      {
        // When the filing clears the date to null while the extract has one, the value is null and
        // isNilled is true, so the element is sent as nilled instead of being left out. With a
        // non-null value, isNilled is false.
        firmaAenderung.JAB_STICHTAG = new FI_DKZ31_E_Typ()
        {
          JJBILANZ = new XBNillableElem<string>() { elemValue = antrag.BilanzStichtag, isNilled = antrag.BilanzStichtag == null }
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Stichtag Kob
      if (antrag.KonzernStichtag != original.KonzernStichtag)
      {
        // Same nillable handling as the balance-sheet date. For example, filing null against
        // extract "x" gives a nilled KOBILANZ.
        firmaAenderung.KAB_STICHTAG = new FI_DKZ33_E_Typ()
        {
          KOBILANZ = new XBNillableElem<string>() { elemValue = antrag.KonzernStichtag, isNilled = antrag.KonzernStichtag == null }
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Kapital
      if (antrag.Kapital != original.Kapital || antrag.KapitalPrivileg != original.KapitalPrivileg || antrag.Waehrung != original.Waehrung)
      {
        // A change in any one of the three values sends all three together. For example, if only
        // Waehrung changed, Kapital and KapitalPrivileg are sent too. A null Kapital is sent as 0,
        // and GSMIN, TEXT and ZAHLBAR are always filled with empty strings.
        firmaAenderung.KAPITAL = new DKZ20_E_Typ()
        {
          KAPITAL = antrag.Kapital ?? 0,
          PRIVILEG = antrag.KapitalPrivileg,
          WHR = antrag.Waehrung,
          GSMIN = string.Empty,
          TEXT = new[] { string.Empty },
          ZAHLBAR = new[] { string.Empty },
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Jahresabschluss
      if (antrag.JahresAbschluss != original.JahresAbschluss)
      {
        // These values are nullable and compared with lifted !=, so going from a date to null
        // counts as a change. In that case JJZUM is set to null.
        firmaAenderung.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
        {
          JJZUM = antrag.JahresAbschluss?.ToXmlDateString()
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Konzernabschluss
      if (antrag.KonzernAbschluss != original.KonzernAbschluss)
      {
        // Same handling as the annual accounts date, applied to the group accounts date and KOZUM.
        firmaAenderung.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
        {
          KOZUM = antrag.KonzernAbschluss?.ToXmlDateString()
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      // Sonstige Bestimmungen
      if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
      {
        // Other provisions are sent as a split text array, as in a new registration.
        firmaAenderung.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ()
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      // Unternehmensdauer    
      if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
      {
        // The duration is compared by VivaUnternehmensdauerLogic, and the whole new duration is
        // sent when it differs.
        firmaAenderung.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
        fbAntrag.FIRMA = firmaAenderung;
      }

      // Vertretungsbefugnis
      if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis)
      {
        // Representation powers are compared as one string and sent as split text.
        firmaAenderung.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ()
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
        };
        fbAntrag.FIRMA = firmaAenderung;
      }


      foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        // Legal facts are matched by Kennung among company-level entries. With no match originalRs
        // is null, and ToRechtstatsache decides whether the entry is new; only entries it reports
        // as changed are added.
        VivaRechtstatsache originalRs = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == r.Kennung);
        if (VivaFbAntragSerializerHelper.ToRechtstatsache(r, originalRs, out RECHTSTATSACHE_Typ rechtstatsache))
        {
          // Each changed or new fact is added to the shared firmaAenderung, and FIRMA is attached,
          // so one fact alone is enough to create the FIRMA element.
          firmaAenderung.RECHTSTATSACHE.Add(rechtstatsache);
          fbAntrag.FIRMA = firmaAenderung;
        }
      }

      foreach (var person in antrag.Personen)
      {
        // People are matched with the extract by PersKennung. Only people the helper reports as
        // differing from their matched entry are added.
        VivaPerson originalPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
        // Only people listed in the filing are visited. Extract people without a counterpart in
        // the filing are not examined by this loop.
        if (VivaFbAntragSerializerHelper.ToPerson(person, originalPerson, antrag, original, out PER_Typ p))
        {
          // People go into PERSON on FBAntrag, not into FIRMA. A change to people alone therefore
          // leaves FIRMA unset.
          fbAntrag.PERSON.Add(p);
        }
      }

      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        // Branches are matched by Niederlassungskennung, in the same way as people.
        VivaZweigniederlassung originalZweig = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
        if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, originalZweig, antrag, original, out ZWL_Typ z))
        {
          // Changed branches go into ZWEIGNIEDERLASSUNG on FBAntrag and, like people, do not set
          // FIRMA.
          fbAntrag.ZWEIGNIEDERLASSUNG.Add(z);
        }

      }

      foreach (var funktion in antrag.Funktionen)
      {
        // Roles are matched through the person's PersKennung, because Id values are local to each
        // VivaFbAntrag. First throws if a role refers to a person Id that is not in its own list,
        // in the filing or in the extract.
        var refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
        // Because && short-circuits, the inner First lookup runs only for extract roles whose code
        // matches. A dangling person Id on an extract role with a different code therefore does
        // not throw.
        VivaFunktion originalFunktion = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b=>b.Id == a.Person).PersKennung == refPerson.PersKennung);

        // The role codes differ by schema. This GmbH list has AB, AU, AM, GF and GS but no IN, PA
        // or VN. Unknown codes are skipped without notice.
        switch (funktion.Funktion)
        {
          case "BW":
            // The type of the out variable decides which role element the helper produces. Each
            // case differs only in that type and in the target list.
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_BW_Typ bw))
            {
              // FUNKTION has to exist before the Add, so EnsureFunktion is called only after the
              // helper has reported a change.
              EnsureFunktion();
              fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(bw);
            }
            break;
          case "EW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_EW_Typ ew))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(ew);
            }
            break;
          case "EV":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_EV_Typ ev))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(ev);
            }
            break;
          case "GV":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_GV_Typ gv))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(gv);
            }
            break;
          case "AB":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_AB_Typ ab))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.ABWICKLER.Add(ab);
            }
            break;
          case "IW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_IW_Typ iw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(iw);
            }
            break;
          case "KK":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_KK_Typ kk))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(kk);
            }
            break;
          case "MW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_MW_Typ mw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.MASSEVERWALTER.Add(mw);
            }
            break;
          case "AU":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_AU_Typ au))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(au);
            }
            break;
          case "PR":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_PR_Typ pr))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.PROKURIST.Add(pr);
            }
            break;
          case "RK":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_RK_Typ rk))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(rk);
            }
            break;
          case "SW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_SW_Typ sw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.SACHWALTER.Add(sw);
            }
            break;
          case "SR":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_SR_Typ sr))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(sr);
            }
            break;
          case "TR":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_TR_Typ tr))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.TREUHAENDER.Add(tr);
            }
            break;
          case "AM":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_AM_Typ am))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(am);
            }
            break;
          case "VW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_VW_Typ vw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(vw);
            }
            break;
          case "ZW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_ZW_Typ zw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(zw);

            }
            break;
          case "GF":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_GF_Typ gf))
            {
              EnsureFunktion();
              // The managing-director and shareholder lists exist only in the GmbH role container.
              fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(gf);

            }
            break;
          case "GS":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_GS_Typ gs))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.GESELLSCHAFTER.Add(gs);

            }
            break;
          // Unknown role codes fall through here without an error, and such roles are left out of
          // the filing.
          default:
            break;
        }

        // Creates FUNKTION only the first time a changed role is added, so a filing without role
        // changes has no empty FUNKTION element.
        void EnsureFunktion()
        {
          // The local function reads fbAntrag from the enclosing method. Declaring it inside the
          // loop body does not reset FUNKTION between iterations, because the check looks at the
          // document itself.
          if (!fbAntrag.isSetFUNKTION())
            fbAntrag.FUNKTION = new AntragGmbH.FUN_Typ();
        }
      }

      // Free-text facts are sent as lines and only when the text is not blank. The same rule
      // applies in every request type.
      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        // The free text is added after all the diff blocks. It does not depend on whether any
        // change was found.
        encoder.FBBegehrenGmbHAenderung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var r in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenGmbHAenderung.FBAntrag.SACHVERHALT.ZEILE.Add(r);
        }
      }



    

      // If nothing differs and Sachverhalt is blank, the document holds only the software fields,
      // the extract and the FNR.
      return encoder;
    }
    
    private XBDocumentCodec EUAenderung(VivaFbAntrag antrag)
    {
      // Same structure as the GmbH change filing, using the EU antrag types for FBAntrag, FIRMA
      // and FUNKTION.
      FBBegehrenEUAenderung_CC encoder = new FBBegehrenEUAenderung_CC()
      {
        FBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM()
        {
          FBAntrag = new AntragEU.FBAntrag_Typ()
        }
      };
      encoder.FBBegehrenEUAenderung.SOFT = LxApp.Instance.SoftwareName;
      encoder.FBBegehrenEUAenderung.SOFT_VERS = LxApp.Instance.SoftwareVersion;


      // Both the raw extract and the parsed original come from the same AUSZUG attachment, so the
      // embedded extract and the comparison basis always match.
      var res = GetAuszugAndOriginal(antrag);
      var ausgzugResponse = res.Item1;

      var original = res.Item2;

      encoder.FBBegehrenEUAenderung.FBAuszug = ausgzugResponse;

      // The FNR is taken from the extract, as in every request type that has one.
      encoder.FBBegehrenEUAenderung.FBAntrag.FNR = ausgzugResponse.FNR;

      var fbAntrag = encoder.FBBegehrenEUAenderung.FBAntrag;

      // The EU change filing compares fewer company fields than GmbH. It has no capital,
      // balance-sheet dates, notice type, other provisions or representation powers.
      var firmaAenderung = new AntragEU.FIRMA_Typ();

      // Firmenwortlaut
      if (antrag.Firmenwortlaut != original.Firmenwortlaut)
      {
        // The same ordinal comparison as in GmbH applies here, so differences in letter case or
        // spacing count as a change.
        firmaAenderung.FIRMENNAME = new FI_DKZ02_E_Typ()
        {
          BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
        };
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Adresse
      if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
      {
        // The address comparison and the address output use the same helpers as the GmbH change
        // filing.
        firmaAenderung.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
        fbAntrag.FIRMA = firmaAenderung;
      }

      //Sitz
      if (antrag.Sitz != original.Sitz)
      {
        // The seat is compared as one string and converted by the shared helper.
        firmaAenderung.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
        fbAntrag.FIRMA = firmaAenderung;
      }

      //GESCHAEFTSZWEIG
      if (antrag.Geschaeftszweig != original.Geschaeftszweig)
      {
        // The business purpose is sent as split text whenever it differs.
        firmaAenderung.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ() { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true) };
        fbAntrag.FIRMA = firmaAenderung;
      }



      //Internet
      if (antrag.Homepage != original.Homepage)
      {
        // The homepage is sent unsplit, and a null value is passed through as it is.
        firmaAenderung.INTERNETSEITE = new FI_DKZ25_E_Typ()
        {
          HOMEPAGE = antrag.Homepage
        };
        fbAntrag.FIRMA = firmaAenderung;
      }



      // Unternehmensdauer    
      if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
      {
        // false selects the EU form of the duration element, and true is used for GmbH. The same
        // flag is passed in new registrations.
        firmaAenderung.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, false);
        fbAntrag.FIRMA = firmaAenderung;
      }

      foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        // Facts are matched by Kennung among company-level entries, exactly as in the GmbH change
        // filing.
        VivaRechtstatsache originalRs = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == r.Kennung);
        if (VivaFbAntragSerializerHelper.ToRechtstatsache(r, originalRs, out RECHTSTATSACHE_Typ rechtstatsache))
        {
          firmaAenderung.RECHTSTATSACHE.Add(rechtstatsache);
          fbAntrag.FIRMA = firmaAenderung;
        }
      }

      foreach (var person in antrag.Personen)
      {
        VivaPerson originalPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
        // People are matched by PersKennung, and only those the helper reports as changed are
        // added to PERSON.
        if (VivaFbAntragSerializerHelper.ToPerson(person, originalPerson, antrag, original, out PER_Typ p))
        {
          fbAntrag.PERSON.Add(p);
        }
      }

      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        VivaZweigniederlassung originalZweig = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
        // Branches are matched by Niederlassungskennung and added only when the helper reports a
        // change.
        if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, originalZweig, antrag, original, out ZWL_Typ z))
        {
          fbAntrag.ZWEIGNIEDERLASSUNG.Add(z);
        }

      }

      foreach (var funktion in antrag.Funktionen)
      {
        // First throws when a role's Person Id is not among the filing's people, before any role
        // output is built.
        var refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
        // As in GmbH, the extract's own person list resolves extract role Ids, and the match is
        // made on PersKennung.
        VivaFunktion originalFunktion = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);

        // This EU role list adds IN, PA and VN and leaves out the GmbH-only codes AB, AU, AM, GF
        // and GS.
        switch (funktion.Funktion)
        {
          case "BW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_BW_Typ bw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(bw);
            }
            break;
          case "EW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_EW_Typ ew))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(ew);
            }
            break;
          case "EV":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_EV_Typ ev))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(ev);
            }
            break;
          case "GV":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_GV_Typ gv))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(gv);
            }
            break;
          case "IN":
            // The variable is named inh because "in" is a C# keyword.
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_IN_Typ inh))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.INHABER.Add(inh);
            }
            break;
          case "IW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_IW_Typ iw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(iw);
            }
            break;
          case "KK":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_KK_Typ kk))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(kk);
            }
            break;
          case "MW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_MW_Typ mw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.MASSEVERWALTER.Add(mw);
            }
            break;
          case "PA":
            // PAECHTER exists only in the EU role container.
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_PA_Typ com))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.PAECHTER.Add(com);
            }
            break;
          case "PR":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_PR_Typ pr))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.PROKURIST.Add(pr);
            }
            break;
          case "RK":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_RK_Typ rk))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(rk);
            }
            break;
          case "SW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_SW_Typ sw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.SACHWALTER.Add(sw);
            }
            break;
          case "SR":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_SR_Typ sr))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(sr);
            }
            break;
          case "TR":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_TR_Typ tr))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.TREUHAENDER.Add(tr);
            }
            break;
          case "VN":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_VN_Typ vn))
            {
              EnsureFunktion();
              // VN roles go into VERTRETERDESRUHENDENNACHLASSES, which this EU container has and
              // the GmbH container lacks.
              fbAntrag.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(vn);
            }
            break;
          case "VW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_VW_Typ vw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(vw);
            }
            break;

          case "ZW":
            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_ZW_Typ zw))
            {
              EnsureFunktion();
              fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(zw);

            }
            break;

          // Unknown codes, including the GmbH-only ones, are skipped without notice here.
          default:
            break;
        }

        void EnsureFunktion()
        {
          // This creates the EU role container type, which differs from the GmbH FUN_Typ, so the
          // two local functions cannot be shared.
          if (!fbAntrag.isSetFUNKTION())
            fbAntrag.FUNKTION = new AntragEU.FUN_Typ();
        }
      }

      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        // Free text is handled as in every other request type: nothing is sent for blank or
        // whitespace-only text.
        encoder.FBBegehrenEUAenderung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var r in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenEUAenderung.FBAntrag.SACHVERHALT.ZEILE.Add(r);
        }
      }

      // If no field differs, FIRMA and FUNKTION stay unset in the returned EU document.
      return encoder;
    }



    /// <summary>
    /// A new registration has no extract to compare with. Every field is sent as given, and
    /// optional parts only when they are not blank.
    /// </summary>
    private XBDocumentCodec GmbHNeuEintragung(VivaFbAntrag antrag)
    {
      // The GmbH founding form uses its own Gruendung types for FBAntrag, FIRMA and the role
      // container.
      FBBegehrenGmbHGruendung_CC encoder = new FBBegehrenGmbHGruendung_CC()
      {
        FBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM()
        {
          FBAntrag = new AntragGmbH.FBAntrag_Gruendung_Typ()
        }
      };
      encoder.FBBegehrenGmbHGruendung.SOFT = LxApp.Instance.SoftwareName;
      encoder.FBBegehrenGmbHGruendung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      // An alias for the encoder's FBAntrag, so later writes through it end up in the returned
      // document.
      AntragGmbH.FBAntrag_Gruendung_Typ fbAntrag = encoder.FBBegehrenGmbHGruendung.FBAntrag;

      // The required parts are built unconditionally from the filing. Adresse.SubObject and
      // Dauer.SubObject are read directly, with no blank check.
      var firma = new AntragGmbH.FIRMA_Gruendung_Typ
      {
        FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
        FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
        FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
        GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
        INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
        UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),
        KAPITAL = new DKZ20_E_Typ
        {
          KAPITAL = antrag.Kapital.HasValue ? antrag.Kapital.Value : decimal.Zero,
          PRIVILEG = antrag.KapitalPrivileg,
          WHR = antrag.Waehrung,
          GSMIN = string.Empty,
          TEXT = new[] { string.Empty },
          ZAHLBAR = new[] { string.Empty },
        },
      };

      // FIRMA is assigned before the optional parts, because the lines below write through
      // fbAntrag.FIRMA.
      fbAntrag.FIRMA = firma;

      //Sonst Bestimmugen
      if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
      {
        // Blank or whitespace-only text is skipped, so "   " produces no element. The change
        // filing, in contrast, sends any string that differs.
        fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ()
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
        };
      }
      //Art der Bekanntmachung
      if (!string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung))
      {
        fbAntrag.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ()
        {
          TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
        };
      }

      //Stichtag Jub
      if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
      {
        // isNilled is fixed to false because blank values have already been excluded by the check
        // above.
        fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ()
        {
          JJBILANZ = new XBNillableElem<string>() { elemValue = antrag.BilanzStichtag, isNilled = false }
        };
      }
      //Jahresabschluss
      if (antrag.JahresAbschluss != null)
      {
        // Calling .Value is reached only after the null check, so it cannot throw here.
        fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ() { JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString() };
      }

      //Stichtag Kob
      if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
      {
        // The group balance-sheet date follows the same rule: it is sent only when not blank, and
        // never as nilled.
        fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ()
        {
          KOBILANZ = new XBNillableElem<string>() { elemValue = antrag.KonzernStichtag, isNilled = false }
        };
      }

      //Konzernabschluss
      if (antrag.KonzernAbschluss != null)
      {
        // Sent only when the group accounts date is present, using the same date conversion as the
        // change filing.
        fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ() { KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString() };
      }

      //Rechtstatsache
      foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        // Every company-level fact is sent, with no check for new entries, because there is no
        // extract to compare with.
        fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(r));
      }
      //Person
      foreach (var person in antrag.Personen)
      {
        // Every person in the filing is sent. ToPersonGruendung also receives the whole filing.
        fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
      }

      //Funktion
      fbAntrag.FUNKTION = new AntragGmbH.FUN_Gruendung_Typ();
      // FUNKTION was created just above, whether or not roles exist, so a GmbH founding document
      // always carries the element, even when it is empty.
      foreach (var funktion in antrag.Funktionen)
      {
        // The GmbH founding role list matches the GmbH change list. IN, PA and VN are not handled
        // and fall to default.
        switch (funktion.Funktion)
        {
          case "BW":
            // The generic argument chooses the founding element type. Each case differs only in
            // that type and in the target list.
            fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(funktion, antrag));
            break;
          case "EW":
            fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(funktion, antrag));
            break;
          case "EV":
            fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(funktion, antrag));
            break;
          case "GV":
            fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(funktion, antrag));
            break;
          case "AB":
            fbAntrag.FUNKTION.ABWICKLER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(funktion, antrag));
            break;
          case "IW":
            fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(funktion, antrag));
            break;
          case "KK":
            fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(funktion, antrag));
            break;
          case "MW":
            fbAntrag.FUNKTION.MASSEVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(funktion, antrag));
            break;
          case "AU":
            fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AU_Gruendung_Typ>(funktion, antrag));
            break;
          case "PR":
            fbAntrag.FUNKTION.PROKURIST.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(funktion, antrag));
            break;
          case "RK":
            fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(funktion, antrag));
            break;
          case "SW":
            fbAntrag.FUNKTION.SACHWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(funktion, antrag));
            break;
          case "SR":
            fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(funktion, antrag));
            break;
          case "TR":
            fbAntrag.FUNKTION.TREUHAENDER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(funktion, antrag));
            break;
          case "AM":
            fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AM_Gruendung_Typ>(funktion, antrag));
            break;
          case "VW":
            fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
            break;
          case "ZW":
            fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
            break;
          case "GF":
            fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GF_Gruendung_Typ>(funktion, antrag));
            break;
          case "GS":
            fbAntrag.FUNKTION.GESELLSCHAFTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GS_Gruendung_Typ>(funktion, antrag));
            break;

          default:
            // Roles with unknown codes are dropped without an error.
            break;
        }
      }

      //Zweigieserlassung
      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        // Every branch is sent, converted with the founding helper.
        fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
      }

      // Free text follows the same blank rule as in the other request types.
      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        encoder.FBBegehrenGmbHGruendung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var r in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenGmbHGruendung.FBAntrag.SACHVERHALT.ZEILE.Add(r);
        }
      }

      // Unlike the change filing, no extract is embedded, and FNR is not set here.
      return encoder;
    }

    private XBDocumentCodec EUNeuEintragung(VivaFbAntrag antrag)
    {
      // The EU founding form builds FIRMA without KAPITAL and has no optional text, date or
      // accounts parts.
      FBBegehrenEUGruendung_CC encoder = new FBBegehrenEUGruendung_CC()
      {
        FBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM()
        {
          FBAntrag = new AntragEU.FBAntrag_Gruendung_Typ()
        }
      };
      encoder.FBBegehrenEUGruendung.SOFT = LxApp.Instance.SoftwareName;
      encoder.FBBegehrenEUGruendung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

      AntragEU.FBAntrag_Gruendung_Typ fbAntrag = encoder.FBBegehrenEUGruendung.FBAntrag;

      // The EU duration form is chosen with false, matching the EU change filing.
      fbAntrag.FIRMA = new AntragEU.FIRMA_Gruendung_Typ
      {
        FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
        FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
        FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
        GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
        INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
        UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, false),
      };


      //Rechtstatsache
      foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
      {
        // Every company-level fact is sent, as in the GmbH founding form.
        fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(r));
      }
      //Person
      foreach (var person in antrag.Personen)
      {
        // Every person in the filing is converted and sent.
        fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
      }

      //Funktion
      if (antrag.Funktionen.Count > 0)
        fbAntrag.FUNKTION = new AntragEU.FUN_Gruendung_Typ();

      // FUNKTION was created above only when Funktionen is not empty, so it is never null whenever
      // this loop runs. If every role has an unknown code, it stays empty.
      foreach (var funktion in antrag.Funktionen)
      {
        // The EU founding role list matches the EU change list. The GmbH-only codes AB, AU, AM, GF
        // and GS fall to default.
        switch (funktion.Funktion)
        {
          case "BW":
            fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(funktion, antrag));
            break;
          case "EW":
            fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(funktion, antrag));
            break;
          case "EV":
            fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(funktion, antrag));
            break;
          case "GV":
            fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(funktion, antrag));
            break;
          case "IN":
            fbAntrag.FUNKTION.INHABER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IN_Gruendung_Typ>(funktion, antrag));
            break;
          case "IW":
            fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(funktion, antrag));
            break;
          case "KK":
            fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(funktion, antrag));
            break;
          case "MW":
            fbAntrag.FUNKTION.MASSEVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(funktion, antrag));
            break;
          case "PA":
            fbAntrag.FUNKTION.PAECHTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PA_Gruendung_Typ>(funktion, antrag));
            break;
          case "PR":
            fbAntrag.FUNKTION.PROKURIST.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(funktion, antrag));
            break;
          case "RK":
            fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(funktion, antrag));
            break;
          case "SW":
            fbAntrag.FUNKTION.SACHWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(funktion, antrag));
            break;
          case "SR":
            fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(funktion, antrag));
            break;
          case "TR":
            fbAntrag.FUNKTION.TREUHAENDER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(funktion, antrag));
            break;
          case "VN":
            fbAntrag.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VN_Gruendung_Typ>(funktion, antrag));
            break;
          case "VW":
            fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
            break;
          case "ZW":
            fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
            break;

          default:
            break;
        }
      }



      //Zweigieserlassung
      foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
      {
        // Every branch is sent, as in the GmbH founding form.
        fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
      }

      // Free text is sent as lines only when it is not blank.
      if (!string.IsNullOrWhiteSpace(antrag.Sachverhalt))
      {
        encoder.FBBegehrenEUGruendung.FBAntrag.SACHVERHALT = new SACHVERHALT_Typ();
        foreach (var r in VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Sachverhalt, true))
        {
          encoder.FBBegehrenEUGruendung.FBAntrag.SACHVERHALT.ZEILE.Add(r);
        }
      }

      // The returned EU founding document carries no extract and no FNR.
      return encoder;
    }
    /// <summary>
    /// Writes UTF-8 and sets the namespace prefixes for the chosen schema. The EU request uses the
    /// v1 antrag and begehren namespaces and GmbH uses v2. For any other company type no prefixes
    /// are set.
    /// </summary>
    public XBXmlEncoder GetEncoder(Stream stream, VivaFbAntrag antrag)
    {
      // The encoder writes into the caller's stream and does not dispose it, so the caller keeps
      // ownership of that stream.
      var encoder = new XBXmlEncoder(stream, "UTF-8");
      // The prefixes should match the FirmenArt used in SerizalizeAntrag, since each builder
      // produces elements from the matching schema family.
      switch (antrag.FirmenArt)
      {
        case VivaFirmenArt.EU:
          // The types and extract namespaces are the same for both families. Only the antrag and
          // begehren namespaces differ.
          encoder.setNamespaces(
                                   new XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                                   new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                                   new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
                                   new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                                   new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"));
          break;
        case VivaFirmenArt.GmbH:
          encoder.setNamespaces(
                                     new XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                                     new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                                     new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
                                     new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                                     new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"));
          break;
        // Unknown company types get an encoder without any prefixes, and no exception is thrown
        // here, unlike in SerizalizeAntrag.
        default:
          break;
      }

      return encoder;
    }
    /// <summary>
    /// The check is passed straight to the extract parser's IsEmpty.
    /// </summary>
    public bool IsIWGAuszugEmpty(Stream stream) => IWGAuszugParser.IsEmpty(stream);
    /// <summary>
    /// Fills the given filing from the extract and returns the parser's codec. GetAuszugAndOriginal
    /// uses the same parser.
    /// </summary>
    public XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug) => IWGAuszugParser.ParseAusug(antrag, iwgauszug);
    public WerteTabelle ReadLocalWerteTabelle(string targetFile)
    {
      // Opens with write access but only reads. A read-only or locked file therefore fails to
      // open.
      using (FileStream stream = new FileStream(targetFile, FileMode.Open, FileAccess.ReadWrite))
      {
        // FileMode.Open throws when the file does not exist. The stream is closed after parsing,
        // whether Parse returns or throws.
        return WerteTabelleParser.Parse(stream);

      }
    }
  }
}
