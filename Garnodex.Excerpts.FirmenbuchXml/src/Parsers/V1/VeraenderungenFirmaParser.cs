/*
 * Decodes a company-changes XML response into VeraenderungFirma entries on the VeraenderungenFirma
 * excerpt, keeping only entries whose kind matches the excerpt's Veraenderungsart. It also
 * fingerprints the requested period. The response is decoded on the calling thread, while
 * filtering, mapping and fingerprinting run inside InvokeOnDispatcher. Any failure is added to
 * result as a ParsingFailed warning, and the method returns true.
 */
using System.IO;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.FB.V1.veraenderungenFirmaResponse;
using System;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Helpers.Extensions;
namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public class VeraenderungenFirmaParser: BaseResponseParser
    {
        public VeraenderungenFirmaParser(Excerpt excerpt)
            :base(excerpt)
        { 
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            Boolean parseResult = true;

            try
            {
                VeraenderungenFirma v;
                VERAENDERUNGENFIRMARESPONSE_CC antwortCC;

                // Rewound so that decoding starts at the beginning of the response. The null
                // XmlResolver below stops resolution of external DTDs or entities.
                stream.Position = 0;
                antwortCC = new VERAENDERUNGENFIRMARESPONSE_CC();
                antwortCC.decodeDocument(new XmlTextReader(stream) { XmlResolver = null });


                v = Excerpt as VeraenderungenFirma;

                InvokeOnDispatcher.Invoke(() => //weil wir ObservableCollections (DokA) im Subthread füllen
                {
                    try
                    {

                        v.Antwort = null;
                        var antwort = v.Antwort.SubObject;
                        // Without a response element or any VERAENDERUNG entries, the answer stays
                        // empty, but the period fingerprint is still added.
                        if (antwortCC.isSetVERAENDERUNGENFIRMARESPONSE() && antwortCC.VERAENDERUNGENFIRMARESPONSE.isSetVERAENDERUNG())
                        {
                            foreach (var veraenderung in antwortCC.VERAENDERUNGENFIRMARESPONSE.VERAENDERUNG)
                            {
                                var veraenderungFirma = new VeraenderungFirma();



                                // Filters on the exact, case-sensitive ARTDERVERAENDERUNG text:
                                // Loeschung keeps only "Löschung", Neueintragung only
                                // "Neueintragung", and Veraenderung only "Änderung". The continue
                                // jumps to the next foreach entry, so the new VeraenderungFirma is
                                // dropped unadded. Any other Veraenderungsart value matches no
                                // case and keeps every entry.
                                switch (v.Veraenderungsart)
                                {
                                    case Entities.Veraenderungsart.Loeschung:
                                        if (veraenderung.ARTDERVERAENDERUNG != "Löschung")
                                        {
                                            continue;
                                        }
                                        break;
                                    case Entities.Veraenderungsart.Neueintragung:
                                        if (veraenderung.ARTDERVERAENDERUNG != "Neueintragung")
                                        {
                                            continue;
                                        }
                                        break;
                                    case Entities.Veraenderungsart.Veraenderung:
                                        if (veraenderung.ARTDERVERAENDERUNG != "Änderung")
                                        {
                                            continue;
                                        }
                                        break;
                                }

                                antwort.Veraenderungen.Add(veraenderungFirma);
                                veraenderungFirma.Nummer = veraenderung.FNR;
                                veraenderungFirma.Art = veraenderung.ARTDERVERAENDERUNG;
                                // VOLLZUGSDATUM is parsed without an isSet check. An unparsable
                                // value throws, stops the loop and skips the fingerprint, while
                                // entries already added remain.
                                veraenderungFirma.Vollzugsdatum = SharedMethods.ParseDate(veraenderung.VOLLZUGSDATUM);
                                veraenderungFirma.Vollzugsnummer = veraenderung.VNR;
                            }
                        }

                        // ToShortDateString follows the current culture, so the hashed text
                        // depends on it. A missing Von or Bis leaves an empty slot; for example,
                        // with only Bis set the text is "VON  BIS " followed by the Bis date.
                        Excerpt.DataFingerprints.Add(new Garnodex.Excerpts.SubObjects.DataFingerprint { Fingerprint = ("VON " + v.Von?.ToShortDateString() + " BIS " + v.Bis?.ToShortDateString()).ComputeHash() });
                    }
                    catch (System.Exception ee)
                    {
                        // Catches failures from filtering, mapping, date parsing and
                        // fingerprinting.
                        result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, ee.ToString()));
                    }
                }
                );

            }
            catch (System.Exception e)
            {
                // Catches stream and decoding failures, which happen before the excerpt is
                // changed.
                result.AddWarning(new DetailedMessage(null, Resources.FirmenbuchXmlRes.ParsingFailed, e.ToString()));
            }

            return parseResult;
        }
    }
}
