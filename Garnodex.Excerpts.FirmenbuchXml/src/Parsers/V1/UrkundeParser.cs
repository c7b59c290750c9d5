/*
 * Reads a document response for an Urkunde excerpt, taking only the document's content type from
 * it and adding a fingerprint of the document key. Decoding happens on the calling thread, with a
 * null XmlResolver so that no external DTDs or entities are resolved. The excerpt is then updated
 * inside InvokeOnDispatcher. Every failure becomes a ParsingFailed warning, and the method returns
 * true.
 */
using System.IO;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.FB.V1.urkundeResponse;
using System;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Helpers.Extensions;
namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public class UrkundeParser:BaseResponseParser
    {
        public UrkundeParser(Excerpt excerpt)
            : base(excerpt)
        {
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            Boolean parseResult = true;

            try
            {
                stream.Position = 0;
                Urkunde urkunde;
                URKUNDERESPONSE_CC antwortCC;
                antwortCC = new URKUNDERESPONSE_CC();
                antwortCC.decodeDocument(new XmlTextReader(stream) { XmlResolver = null });

                urkunde = Excerpt as Urkunde;
                InvokeOnDispatcher.Invoke(() => //weil wir ObservableCollections (DokA) im Subthread füllen
                    {
                        try
                        {
                            // application/pdf is the default. It is replaced only when the
                            // response has both URKUNDERESPONSE and DOKUMENT.
                            urkunde.ContentType = "application/pdf";
                            if (antwortCC.isSetURKUNDERESPONSE() && antwortCC.URKUNDERESPONSE.isSetDOKUMENT())
                            {
                                urkunde.ContentType = antwortCC.URKUNDERESPONSE.DOKUMENT.CONTENTTYPE;
                            }
                            // Added whether or not a document element was present. For example,
                            // Key "ab1" hashes the text "KEY AB1".
                            Excerpt.DataFingerprints.Add(new Garnodex.Excerpts.SubObjects.DataFingerprint { Fingerprint = ("KEY " + urkunde.Key.ToUpperInvariant()).ComputeHash() });

                        }
                        catch (System.Exception ee)
                        {
                            result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, ee.ToString()));
                        }
                    }
                );

            }
            catch (System.Exception e)
            {
                result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, e.ToString()));
            }

            return parseResult;
        }
    }
}
