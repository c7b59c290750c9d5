/*
 * Decodes a document-changes XML response into VeraenderungUrkunde entries on the
 * VeraenderungenUrkunde excerpt and fingerprints the requested period. Unlike the company-changes
 * parser, it keeps every VERAENDERUNG entry. Decoding runs on the calling thread and mapping
 * inside InvokeOnDispatcher. Failures become ParsingFailed warnings, and the method returns true.
 */
using System.IO;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.FB.V1.veraenderungenUrkundenResponse;
using System;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Helpers.Extensions;
namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public class VeraenderungenUrkundeParser:BaseResponseParser
    {
        public VeraenderungenUrkundeParser(Excerpt excerpt)
            : base(excerpt)
        {
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            Boolean parseResult = true;

            try
            {
                VeraenderungenUrkunde v;
                VERAENDERUNGENURKUNDERESPONSE_CC antwortCC;

                // Rewound so that decoding starts at the first byte. The null XmlResolver below
                // stops resolution of external DTDs or entities.
                stream.Position = 0;
                antwortCC = new VERAENDERUNGENURKUNDERESPONSE_CC();
                antwortCC.decodeDocument(new XmlTextReader(stream) { XmlResolver = null });


                v = Excerpt as VeraenderungenUrkunde;

                InvokeOnDispatcher.Invoke(() => //weil wir ObservableCollections (DokA) im Subthread füllen
                {
                    try
                    {
                        v.Antwort = null;
                        var antwort = v.Antwort.SubObject;
                        if (antwortCC.isSetVERAENDERUNGENURKUNDERESPONSE() && antwortCC.VERAENDERUNGENURKUNDERESPONSE.isSetVERAENDERUNG())
                        {
                            // Each entry is added before its fields are set. KEY is copied as
                            // given, and the document-type code and text are copied only when
                            // DOKUMENTART is present.
                            foreach (var veraenderung in antwortCC.VERAENDERUNGENURKUNDERESPONSE.VERAENDERUNG)
                            {
                                var veraenderungUrkunde = new VeraenderungUrkunde();

                                antwort.Veraenderungen.Add(veraenderungUrkunde);
                                veraenderungUrkunde.Key = veraenderung.KEY;
                                if (veraenderung.isSetDOKUMENTART())
                                {
                                    veraenderungUrkunde.DokumentArtCode = veraenderung.DOKUMENTART.CODE;
                                    veraenderungUrkunde.DokumentArtText = veraenderung.DOKUMENTART.TEXT;
                                }
                                // VOLLZUGSDATUM is parsed unconditionally. A value that
                                // SharedMethods.ParseDate rejects ends the loop, keeps the earlier
                                // entries and skips the fingerprint.
                                veraenderungUrkunde.Vollzugsdatum = SharedMethods.ParseDate(veraenderung.VOLLZUGSDATUM);
                            }
                        }

                        // Builds the same period text as the company-changes parser, "VON " plus
                        // Von plus " BIS " plus Bis in current-culture short dates. The same
                        // period therefore hashes alike for both kinds.
                        Excerpt.DataFingerprints.Add(new Garnodex.Excerpts.SubObjects.DataFingerprint { Fingerprint = ("VON " + v.Von?.ToShortDateString() + " BIS " + v.Bis?.ToShortDateString()).ComputeHash() });
                    }
                    catch (System.Exception ee)
                    {
                        // Catches mapping, date-parsing and fingerprint failures raised inside the
                        // dispatched block.
                        result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, ee.ToString()));
                    }
                }
                );

            }
            catch (System.Exception e)
            {
                // Catches stream and decoding failures, which leave the excerpt unchanged.
                result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, e.ToString()));
            }

            return parseResult;
        }
    }
}
