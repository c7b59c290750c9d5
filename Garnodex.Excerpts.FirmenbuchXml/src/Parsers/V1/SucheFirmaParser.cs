/*
 * Decodes a company-search XML response into Treffer entries on the SucheFirma excerpt. ParseFrom
 * rewinds the stream and decodes it on the calling thread with the generated SUCHEFIRMARESPONSE_CC
 * reader. It then fills the excerpt's answer inside InvokeOnDispatcher. Failures in either stage
 * become ParsingFailed warnings on result rather than exceptions, and the method returns true in
 * every case.
 */
using System.IO;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.FB.V1.sucheFirmaResponse;
using System;
using System.Linq;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;

namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public class SucheFirmaParser: BaseResponseParser
    {
        public SucheFirmaParser(Excerpt excerpt)
            :base(excerpt)
        { 
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {

            Boolean parseResult = true;
            try
            {
                SucheFirma suche;
                SUCHEFIRMARESPONSE_CC antwortCC;
              
                // Rewinding makes decoding start at the first byte wherever earlier reads left the
                // position. A stream that cannot seek throws here, and that ends up as a warning.
                stream.Position = 0;
                antwortCC = new SUCHEFIRMARESPONSE_CC();
                // With XmlResolver set to null, the reader resolves no external DTDs or entities
                // that the response refers to.
                antwortCC.decodeDocument(new XmlTextReader(stream) { XmlResolver = null });

                // If Excerpt is not a SucheFirma, suche is null, and the dispatched block fails
                // into its own catch.
                suche = Excerpt as SucheFirma;

                InvokeOnDispatcher.Invoke(() => //weil wir ObservableCollections(Items der SubObjects sind ObservableCollections) im Subthread füllen
                    {
                        try
                        {
                            suche.Antwort = null;
                            var antwort = suche.Antwort.SubObject;
                            if (antwortCC.isSetSUCHEFIRMARESPONSE())
                            {
                                // Each ERGEBNIS entry becomes one Treffer, which is added to the
                                // collection before its fields are set. FNR, STATUS, SITZ and
                                // RECHTSEIGENSCHAFT are copied without any isSet check.
                                foreach (var treffer in antwortCC.SUCHEFIRMARESPONSE.ERGEBNIS)
                                {
                                    var t = new Treffer();
                                    antwort.Treffer.Add(t);
                                    t.Nummer = treffer.FNR;
                                    t.Status = treffer.STATUS;
                                    if (treffer.isSetNAME())
                                        t.Name = String.Join(" ", treffer.NAME);
                                    t.Sitz = treffer.SITZ;
                                    // The legal-form and court code/text pairs are copied only
                                    // when present. If one is absent, both of its halves stay
                                    // unset.
                                    if (treffer.isSetRECHTSFORM())
                                    {
                                        t.RechtsformCode = treffer.RECHTSFORM.CODE;
                                        t.RechtsformText = treffer.RECHTSFORM.TEXT;
                                    }
                                    t.Rechtseigentschaft = treffer.RECHTSEIGENSCHAFT;
                                    if (treffer.isSetGERICHT())
                                    {
                                        t.GerichtCode = treffer.GERICHT.CODE;
                                        t.GerichtText = treffer.GERICHT.TEXT;
                                    }
                                }
                            }
                         }
                        catch (System.Exception ee) 
                        {   
                            // Covers failures while filling the answer. Treffer added before the
                            // failure stay in the collection.
                            result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, ee.ToString()));
                         }
                    }
                );

            }
           catch (System.Exception e) 
            {   
                // Covers stream and decoding failures, which happen before the excerpt is changed.
                result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, e.ToString()));
             }

            return parseResult;
       }
    }
}
