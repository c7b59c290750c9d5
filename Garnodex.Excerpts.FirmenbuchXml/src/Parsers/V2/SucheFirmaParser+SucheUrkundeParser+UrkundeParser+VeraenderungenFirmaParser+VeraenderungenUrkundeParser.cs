/*
 * Five parsers turn XML responses into data on their excerpt. Each one rewinds the stream, decodes
 * it with a generated *_CC reader, and then, on the dispatcher, casts the excerpt to its entity
 * type and fills answer objects or, for a single document, a temp file. All but the company search
 * also add a hashed data fingerprint. SharedMethods.ParseDate converts the response's date strings
 * for them. Any error in decoding or mapping becomes a ParsingFailed warning on result, and
 * ParseFrom still returns true in every case.
 */
using System;
using System.IO;
using System.Linq;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.External.FB.V2.sucheFirmaResponse;
using Garnodex.Services.External.FB.V2.sucheUrkundeResponse;
using Garnodex.Services.External.FB.V2.urkundeResponse;
using Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse;
using Garnodex.Services.External.FB.V2.veraenderungenUrkundenResponse;

namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V2
{
  public static class SharedMethods
  {
    /// <summary>
    /// ParseExact accepts an input only if it matches one of these exactly: eight digits with no
    /// separators, dashed year-month-day, or dashed year-month-day followed by an offset or Z (the
    /// K specifier).
    /// </summary>
    static string[] _DateFormats = new string[]{ "yyyyMMdd", 
                                                 "yyyy-MM-dd",
                                                 "yyyy-MM-ddK"};
    /// <summary>
    /// Parses with the invariant culture, and .DateTime keeps the date as written, dropping any
    /// offset rather than converting it. A string in none of the formats throws FormatException and
    /// null throws ArgumentNullException; the parsers' catch blocks turn both into warnings.
    /// </summary>
    public static DateTime ParseDate( this string date )
    {
      return DateTimeOffset.ParseExact( date, _DateFormats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None ).DateTime;
    }
  }

  /// <summary>
  /// Fills the company search answer with one hit per ERGEBNIS entry; unlike the other parsers
  /// here, it adds no data fingerprint.
  /// </summary>
  public class SucheFirmaParser : BaseResponseParser
  {
    #region [ constructor ]

    public SucheFirmaParser(Garnodex.Excerpts.Entities.Excerpt excerpt)
      : base(excerpt)
    { }
    #endregion [/ constructor ]

    public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
    {
      bool ret = true;
      try
      {
        // Rewinds because the stream may already have been read. A stream that cannot seek throws
        // here, and the exception ends up in the outer catch.
        stream.Position = 0;
        SUCHEFIRMARESPONSE_CC antwortCC = new SUCHEFIRMARESPONSE_CC();
        // With XmlResolver set to null, the reader fetches no external resources such as DTDs or
        // external entities while decoding.
        antwortCC.decodeDocument( new System.Xml.XmlTextReader( stream ) { XmlResolver = null } );
        // The as-cast yields null for any other entity type; the resulting null access happens
        // inside the dispatcher block and is reported by the inner catch.
        var suche = this.Excerpt as Entities.SucheFirma;
        // Entity changes run through InvokeOnDispatcher, while the decoding above stays on the
        // calling thread.
        InvokeOnDispatcher.Invoke( () =>
        {
          try
          {
            // Antwort is set to null before its SubObject is read, so the hits go into whatever
            // the property yields after that reset.
            suche.Antwort = null;
            var antwort = suche.Antwort.SubObject;
            if ( antwortCC.isSetSUCHEFIRMARESPONSE() )
            {
              foreach ( var t in antwortCC.SUCHEFIRMARESPONSE.ERGEBNIS )
              {
                var v = new SubObjects.Treffer();
                // Each hit is added to the list before its fields are set, so an exception midway
                // leaves a partly filled hit in place and skips the remaining entries.
                antwort.Treffer.Add( v );
                v.Nummer = t.FNR;
                v.Status = t.STATUS;
                // Optional elements are guarded by isSet checks, while FNR, STATUS, SITZ and
                // RECHTSEIGENSCHAFT are copied unchecked. The name parts are joined with single
                // spaces, so the parts 'X' and 'Y Z' give 'X Y Z'.
                if (t.isSetNAME())
                  v.Name = String.Join(" ", t.NAME);
                v.Sitz = t.SITZ;
                if ( t.isSetRECHTSFORM() )
                {
                  v.RechtsformCode = t.RECHTSFORM.CODE;
                  v.RechtsformText = t.RECHTSFORM.TEXT;
                }
                v.Rechtseigentschaft = t.RECHTSEIGENSCHAFT;
                if ( t.isSetGERICHT() )
                {
                  v.GerichtCode = t.GERICHT.CODE;
                  v.GerichtText = t.GERICHT.TEXT;
                }
              }
            }
          }
          catch (Exception exp)
          {
            // Reports mapping errors from inside the dispatcher call.
            result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
          }
        } );
      }
      catch (Exception exp)
      {
        // Covers rewinding and decoding. Because ret stays true, a failure shows up only as this
        // warning.
        result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
      }
      return ret;
    }
  }
  /// <summary>
  /// Fills the document search answer with one UrkundeMeta per ERGEBNIS entry and fingerprints the
  /// search by number or by case reference.
  /// </summary>
  public class SucheUrkundeParser : BaseResponseParser
  {
    #region [ constructor ]

    public SucheUrkundeParser(Garnodex.Excerpts.Entities.Excerpt excerpt)
      : base(excerpt)
    { }
    #endregion [/ constructor ]

    public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
    {
      bool ret = true;
      try
      {
        stream.Position = 0;
        SUCHEURKUNDERESPONSE_CC antwortCC = new SUCHEURKUNDERESPONSE_CC();
        antwortCC.decodeDocument( new System.Xml.XmlTextReader( stream ) { XmlResolver = null } );
        var suche = this.Excerpt as Entities.SucheUrkunde;
        InvokeOnDispatcher.Invoke( () =>
        {
          try
          {
            suche.Antwort = null;
            var antwort = suche.Antwort.SubObject;
            if ( antwortCC.isSetSUCHEURKUNDERESPONSE() )
            {
              foreach ( var t in antwortCC.SUCHEURKUNDERESPONSE.ERGEBNIS )
              {
                var v = new SubObjects.UrkundeMeta();
                antwort.Urkunden.Add( v );
                v.Nummer = t.FNR;
                v.Aktenzeichen = t.AZ;
                v.Key = t.KEY;
                if ( t.isSetBEMERKUNG() )
                {
                  v.Bemerkung = t.BEMERKUNG;
                }
                if ( t.isSetDOKUMENTART() )
                {
                  v.DokumentArtCode = t.DOKUMENTART.CODE;
                  v.DokumentArtText = t.DOKUMENTART.TEXT;
                }
                if ( t.isSetDOKUMENTENDATUM() )
                  v.Datum = SharedMethods.ParseDate( t.DOKUMENTENDATUM );
                if ( t.isSetEINGEREICHT() )
                  v.Eingereicht = SharedMethods.ParseDate( t.EINGEREICHT );
                if ( t.isSetGKL() ) 
                  v.Groessenklasse = t.GKL;
                if ( t.isSetGROESSE() )
                  v.Groesse = t.GROESSE;
                if ( t.isSetSTICHTAG() )
                  v.Stichtag = SharedMethods.ParseDate( t.STICHTAG );
                if (t.isSetVNR())
                  v.Vollzugsnummer = t.VNR;
              }
            }
            // The fingerprint depends on the search input, not on the response, and it is added
            // even when the response has no SUCHEURKUNDERESPONSE. For example, the number '123abc'
            // hashes the text 'FN 123ABC'. Search modes other than these two add no fingerprint,
            // and a null Nummer or Aktenzeichen throws into the catch below.
            switch ( suche.SucheUeber )
            {
              case Entities.SucheUeber.Nummer:
                this.Excerpt.DataFingerprints.Add( new Excerpts.SubObjects.DataFingerprint { Fingerprint = ("FN " + suche.Nummer.ToUpperInvariant()).ComputeHash() } );
                break;
              case Entities.SucheUeber.Aktenzeichen:
                this.Excerpt.DataFingerprints.Add( new Excerpts.SubObjects.DataFingerprint { Fingerprint = ("AZ " + suche.Aktenzeichen.ToUpperInvariant()).ComputeHash() } );
                break;
            }
          }
          catch (Exception exp)
          {
            result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
          }
        } );
      }
      catch (Exception exp)
      {
        result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
      }
      return ret;
    }
  }
  /// <summary>
  /// Saves the document content of a single-document response to a temp file and attaches that file
  /// to the excerpt.
  /// </summary>
  public class UrkundeParser : BaseResponseParser
  {
    #region [ constructor ]

    public UrkundeParser(Garnodex.Excerpts.Entities.Excerpt excerpt)
      : base(excerpt)
    { }
    #endregion [/ constructor ]

    public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
    {
      bool ret = true;
      try
      {
        stream.Position = 0;
        URKUNDERESPONSE_CC antwortCC = new URKUNDERESPONSE_CC();
        antwortCC.decodeDocument( new System.Xml.XmlTextReader( stream ) { XmlResolver = null } );
        var urkunde = this.Excerpt as Entities.Urkunde;
        InvokeOnDispatcher.Invoke( () =>
        {
          try
          {
            // This default content type is kept when the response carries no DOKUMENT; otherwise
            // DOKUMENT's CONTENTTYPE replaces it.
            urkunde.ContentType = "application/pdf";
            if (antwortCC.isSetURKUNDERESPONSE())
            {
              if ( antwortCC.URKUNDERESPONSE.isSetDOKUMENT() )
              {
                urkunde.ContentType = antwortCC.URKUNDERESPONSE.DOKUMENT.CONTENTTYPE;
                if ( antwortCC.URKUNDERESPONSE.DOKUMENT.isSetCONTENT() )
                {
                  // The temp file name is requested for the app's temp directory, with an FBU_
                  // prefix and a .pdf extension.
                  var fn = TempFileHelper.GetTempFileName( LxApp.Instance.TempDir, ".pdf", "FBU_" );
                  // The using block closes the file before AddFile receives its path, so all of
                  // the content is written by then.
                  using ( var fs = new FileStream( fn, FileMode.Create, FileAccess.ReadWrite ) )
                  {
                    antwortCC.URKUNDERESPONSE.DOKUMENT.CONTENT.writeToStream( fs );
                    fs.Flush();
                  }
                  // The attachment is registered as '<ObjectType.Name>_0.pdf' with type
                  // application/pdf, whatever ContentType was read above. Because the 0 is fixed,
                  // every call produces the same file name.
                  Base.LxFileOperator.AddFile( this.Excerpt, "Urkunde", string.Format( "{0}_{1}.pdf", this.Excerpt.ObjectType.Name, 0 ), "application/pdf", null, fn );
                }
              }
            }
            // This fingerprint is added even when there is no document content. Its text is 'KEY '
            // plus the uppercased key, and a null Key throws into the catch below.
            this.Excerpt.DataFingerprints.Add( new Excerpts.SubObjects.DataFingerprint { Fingerprint = ("KEY " + urkunde.Key.ToUpperInvariant()).ComputeHash() } );
          }
          catch (Exception exp)
          {
            result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
          }
        } );
      }
      catch (Exception exp)
      {
        result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
      }
      return ret;
    }
  }
  /// <summary>
  /// Lists company changes from the response, keeping only entries of the kind selected in
  /// Veraenderungsart.
  /// </summary>
  public class VeraenderungenFirmaParser : BaseResponseParser
  {
    #region [ constructor ]

    public VeraenderungenFirmaParser(Garnodex.Excerpts.Entities.Excerpt excerpt)
      : base(excerpt)
    { }
    #endregion [/ constructor ]

    public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
    {
      bool ret = true;
      try
      {
        stream.Position = 0;
        VERAENDERUNGENFIRMARESPONSE_CC antwortCC = new VERAENDERUNGENFIRMARESPONSE_CC();
        antwortCC.decodeDocument( new System.Xml.XmlTextReader( stream ) { XmlResolver = null } );
        var v = this.Excerpt as Entities.VeraenderungenFirma;
        InvokeOnDispatcher.Invoke( () =>
        {
          try
          {
            v.Antwort = null;
            var antwort = v.Antwort.SubObject;
            if ( antwortCC.isSetVERAENDERUNGENFIRMARESPONSE() )
            {
              if ( antwortCC.VERAENDERUNGENFIRMARESPONSE.isSetVERAENDERUNG() )
              {
                foreach ( var t in antwortCC.VERAENDERUNGENFIRMARESPONSE.VERAENDERUNG )
                {
                  // va is created before the filter, so a skipped entry simply discards it without
                  // adding it.
                  var va = new SubObjects.VeraenderungFirma();
                  // Each chosen kind accepts only the exact German text in ARTDERVERAENDERUNG; for
                  // example, Loeschung keeps only entries reading 'Löschung'. Here continue moves
                  // on to the next entry. A Veraenderungsart value not listed here matches no
                  // case, so every entry is kept.
                  switch ( v.Veraenderungsart )
                  {
                    case Entities.Veraenderungsart.Loeschung:
                      if ( t.ARTDERVERAENDERUNG != "Löschung" )
                        continue;
                      break;
                    case Entities.Veraenderungsart.Neueintragung:
                      if ( t.ARTDERVERAENDERUNG != "Neueintragung" )
                        continue;
                      break;
                    case Entities.Veraenderungsart.Veraenderung:
                      if ( t.ARTDERVERAENDERUNG != "Änderung" )
                        continue;
                      break;
                  }
                  antwort.Veraenderungen.Add( va );
                  va.Nummer = t.FNR;
                  va.Art = t.ARTDERVERAENDERUNG;
                  // VOLLZUGSDATUM is parsed without an isSet check, so a missing or malformed date
                  // throws and ends the loop.
                  va.Vollzugsdatum = SharedMethods.ParseDate( t.VOLLZUGSDATUM );
                  va.Vollzugsnummer = t.VNR;
                }
              }
            }
            // Hashes the requested period, not the response. ToShortDateString follows the current
            // culture, so the same dates give different text under another culture. With both
            // bounds null, the text is 'VON  BIS '.
            this.Excerpt.DataFingerprints.Add( new Excerpts.SubObjects.DataFingerprint { Fingerprint = ("VON " + v.Von?.ToShortDateString() + " BIS " + v.Bis?.ToShortDateString()).ComputeHash() } );
          }
          catch (Exception exp)
          {
            result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
          }
        } );
      }
      catch (Exception exp)
      {
        result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
      }
      return ret;
    }
  }
  /// <summary>
  /// Lists document changes from the response, with no filtering by kind.
  /// </summary>
  public class VeraenderungenUrkundeParser : BaseResponseParser
  {
    #region [ constructor ]

    public VeraenderungenUrkundeParser(Garnodex.Excerpts.Entities.Excerpt excerpt)
      : base(excerpt)
    { }
    #endregion [/ constructor ]

    public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
    {
      bool ret = true;
      try
      {
        stream.Position = 0;
        VERAENDERUNGENURKUNDERESPONSE_CC antwortCC = new VERAENDERUNGENURKUNDERESPONSE_CC();
        antwortCC.decodeDocument( new System.Xml.XmlTextReader( stream ) { XmlResolver = null } );
        var v = this.Excerpt as Entities.VeraenderungenUrkunde;
        InvokeOnDispatcher.Invoke( () =>
        {
          try
          {
            v.Antwort = null;
            var antwort = v.Antwort.SubObject;
            if ( antwortCC.isSetVERAENDERUNGENURKUNDERESPONSE() )
            {
              if ( antwortCC.VERAENDERUNGENURKUNDERESPONSE.isSetVERAENDERUNG() )
              {
                foreach ( var t in antwortCC.VERAENDERUNGENURKUNDERESPONSE.VERAENDERUNG )
                {
                  var va = new SubObjects.VeraenderungUrkunde();
                  // Every entry is added. Only DOKUMENTART is optional; KEY and VOLLZUGSDATUM are
                  // read unchecked.
                  antwort.Veraenderungen.Add( va );
                  va.Key = t.KEY;
                  if ( t.isSetDOKUMENTART() )
                  {
                    va.DokumentArtCode = t.DOKUMENTART.CODE;
                    va.DokumentArtText = t.DOKUMENTART.TEXT;
                  }
                  va.Vollzugsdatum = SharedMethods.ParseDate( t.VOLLZUGSDATUM );
                }
              }
            }
            // Builds the same period text as the company change parser, so equal Von and Bis
            // values give equal text in both.
            this.Excerpt.DataFingerprints.Add( new Excerpts.SubObjects.DataFingerprint { Fingerprint = ( "VON " + v.Von?.ToShortDateString() + " BIS " + v.Bis?.ToShortDateString() ).ComputeHash() } );
          }
          catch (Exception exp)
          {
            result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
          }
        } );
      }
      catch (Exception exp)
      {
        result.AddWarning( new Garnodex.Infrastructure.DetailedMessage( null, Resources.FirmenbuchXmlRes.ParsingFailed, exp.ToString() ) );
      }
      return ret;
    }
  }
}
