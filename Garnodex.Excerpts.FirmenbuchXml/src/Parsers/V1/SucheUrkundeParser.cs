/*
 * Decodes a document-search XML response into UrkundeMeta entries on the SucheUrkunde excerpt and
 * records a data fingerprint of the search term. Decoding runs first on the calling thread.
 * Mapping and fingerprinting then run together inside InvokeOnDispatcher, so a failure in either
 * one stops both. Errors become ParsingFailed warnings on result, and the method still returns
 * true.
 */
using System.IO;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.FB.V1.sucheUrkundeResponse;
using System;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Helpers.Extensions;
namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public class SucheUrkundeParser: BaseResponseParser
    {
        public SucheUrkundeParser(Excerpt excerpt)
            :base(excerpt)
        { 
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            Boolean parseResult = true;

            try
            {
                SucheUrkunde suche;
                SUCHEURKUNDERESPONSE_CC antwortCC;
              
                // Rewinds so that decoding sees the whole response regardless of earlier reads.
                stream.Position = 0;
                antwortCC = new SUCHEURKUNDERESPONSE_CC();
                // A null XmlResolver keeps the reader from fetching external DTDs or entities.
                antwortCC.decodeDocument(new XmlTextReader(stream) { XmlResolver = null });

                suche = Excerpt as SucheUrkunde;

                InvokeOnDispatcher.Invoke(() => //weil wir ObservableCollections (DokA) im Subthread füllen
                    {
                        try
                        {
                            suche.Antwort = null;
                            var antwort = suche.Antwort.SubObject;
                            if (antwortCC.isSetSUCHEURKUNDERESPONSE())
                            {
                                // Each ERGEBNIS entry becomes one UrkundeMeta, added before its
                                // fields are filled. FNR, AZ and KEY are copied as given; every
                                // other element is copied only when its isSet check passes.
                                foreach (var urkunde in antwortCC.SUCHEURKUNDERESPONSE.ERGEBNIS)
                                {
                                    var u = new UrkundeMeta();
                                    antwort.Urkunden.Add(u);
                                    u.Nummer = urkunde.FNR;
                                    u.Aktenzeichen = urkunde.AZ;
                                    u.Key = urkunde.KEY;

                                    if(urkunde.isSetBEMERKUNG())
                                        u.Bemerkung = urkunde.BEMERKUNG;
                                    if (urkunde.isSetDOKUMENTART())
                                    {
                                        u.DokumentArtCode = urkunde.DOKUMENTART.CODE;
                                        u.DokumentArtText = urkunde.DOKUMENTART.TEXT;
                                    }
                                    if (urkunde.isSetDOKUMENTENDATUM())
                                        u.Datum = SharedMethods.ParseDate(urkunde.DOKUMENTENDATUM);
                                    if (urkunde.isSetEINGEREICHT())
                                        u.Eingereicht = SharedMethods.ParseDate(urkunde.EINGEREICHT);
                                    if (urkunde.isSetGKL())
                                        u.Groessenklasse = urkunde.GKL;
                                    if (urkunde.isSetGROESSE())
                                        u.Groesse = urkunde.GROESSE;
                                    if (urkunde.isSetSTICHTAG())
                                        u.Stichtag = SharedMethods.ParseDate(urkunde.STICHTAG);
                                    if (urkunde.isSetVNR())
                                        u.Vollzugsnummer = urkunde.VNR;
                                }
                            }

                            // The fingerprint is the hash of a prefixed, upper-cased search term,
                            // so the same term typed in another casing hashes alike. For example,
                            // Aktenzeichen "ab 12" hashes the text "AZ AB 12". SucheUeber values
                            // other than these two add no fingerprint.
                            switch (suche.SucheUeber)
                            {
                                case Entities.SucheUeber.Aktenzeichen:
                                    Excerpt.DataFingerprints.Add(new Garnodex.Excerpts.SubObjects.DataFingerprint { Fingerprint = ("AZ " + suche.Aktenzeichen.ToUpperInvariant()).ComputeHash() });
                                    break;

                                case Entities.SucheUeber.Nummer:
                                    Excerpt.DataFingerprints.Add(new Garnodex.Excerpts.SubObjects.DataFingerprint { Fingerprint = ("FN " + suche.Nummer.ToUpperInvariant()).ComputeHash() });
                                    break;
                            }
                }
                        catch (System.Exception ee) 
                        {   
                            // Catches mapping, date-parsing and fingerprint failures raised inside
                            // the dispatched block.
                            result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, ee.ToString()));
                         }
                    }
                );

            }
           catch (System.Exception e) 
            {   
                // Catches stream and decoding failures, in which case the excerpt is not changed.
                result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, e.ToString()));
             }

            return parseResult;
       }

    }
}
