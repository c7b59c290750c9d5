/*
 * Converts VIVA company-register applications (VivaFbAntrag) to and from XBinder documents for the
 * V3 interface. SerizalizeAntrag picks a per-company-type serializer from FirmenArt and AntragArt.
 * GetEncoder builds a UTF-8 encoder whose namespace prefixes are chosen by the same FirmenArt.
 * ParseVerarbeitungsRespone decodes the processing response back into the application: messages
 * always, and stored documents, display text and checksums only when the result is Ok. The
 * remaining methods hand auszug and value-table reading to IWGAuszugParser and WerteTabelleParser.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch;
using Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenVerarbeitungResponse;
using System;
using System.IO;
using System.Xml;
using ValidationMessage = Garnodex.ERV.Firmenbuch.Models.Viva.ValidationMessage;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V3
{
    /// <summary>
    /// Holds no fields, so each method works only on its arguments and the static helpers it calls.
    /// </summary>
    class VivaAntragSerializer : IVivaApp
    {
        /// <summary>
        /// Returns FBErgebnis.Ok. Messages are appended to antrag.ValidationMessage before the
        /// result is checked, so a caller receiving false still has the rejection reasons on the
        /// application. Existing entries are not cleared, so parsing twice into one application
        /// duplicates them. Errors thrown while decoding are not caught and reach the caller.
        /// </summary>
        public bool ParseVerarbeitungsRespone(Stream stream, VivaFbAntrag antrag)
        {
            bool success = false;
            FBBegehrenVerarbeitungResponse_CC response = new FBBegehrenVerarbeitungResponse_CC();
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                // With DTD processing prohibited, the reader throws as soon as the response
                // contains a DTD, so no entities declared in the stream are ever expanded.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                response.decodeDocument(reader);
                // A response without the root element is reported by throwing rather than by
                // returning false, so callers must handle both outcomes.
                if (!response.isSetFBBegehrenVerarbeitungResponse())
                {
                    throw new NullReferenceException("Response contains no FBBegehrenVerarbeitungResponse");
                }

                FBBegehrenVerarbeitungResponse_ELEM verarbeitungsResponse = response.FBBegehrenVerarbeitungResponse;
                // Each Meldung becomes one ValidationMessage, and its Id is carried over as Code.
                foreach (var item in verarbeitungsResponse.FBErgebnis.Meldung)
                {
                    antrag.ValidationMessage.Add(new ValidationMessage()
                    {
                        Kategorie = item.Kategorie,
                        Code = item.Id,
                        Text = item.Text
                    });
                }
                success = verarbeitungsResponse.FBErgebnis.Ok;

                // Files, display text and checksums are written only on success; on false the
                // application keeps whatever values it already had for them.
                if (success)
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        verarbeitungsResponse.Begehren.writeToStream(memoryStream);
                        // Writing leaves the memory stream positioned at its end, so it is rewound
                        // to let AddFile read the encoded Begehren from the first byte.
                        memoryStream.Position = 0;
                        // The memory stream is disposed when this using block ends, so AddFile
                        // cannot hold on to it for reading later.
                        LxFileOperator.AddFile(antrag, "ANTRAG", $"antrag.xml", "application/xml", cacheFilename: null, stream: memoryStream);
                    }

                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        // Same write, rewind and store sequence as the Begehren above, this time
                        // for the PDF extract under the ANTRAG_PDF kind.
                        verarbeitungsResponse.AuszugPdf.writeToStream(memoryStream);
                        memoryStream.Position = 0;
                        LxFileOperator.AddFile(antrag, "ANTRAG_PDF", $"antrag_pdf.pdf", "application/pdf", cacheFilename: null, stream: memoryStream);
                    }
                    // The visualisation group is optional, and so is each part inside it; a part
                    // that is not set leaves the matching application property unchanged.
                    if (verarbeitungsResponse.isSetVisualisierung_Grp())
                    {
                        Visualisierung_Grp_Group visualisierung = verarbeitungsResponse.Visualisierung_Grp;
                        if (visualisierung.isSetAuszugKopf() && visualisierung.AuszugKopf.isSetZeile())
                        {
                            // Lines are joined with the platform newline, so the lines "A" and "B"
                            // become "A\r\nB" on Windows. The same joining is used for the text
                            // and Sachverhalt blocks below.
                            antrag.Auszugkopf = string.Join(Environment.NewLine, visualisierung.AuszugKopf.Zeile);
                        }
                        if (visualisierung.isSetAuszugText() && visualisierung.AuszugText.isSetZeile())
                        {
                            antrag.AuszugText = string.Join(Environment.NewLine, visualisierung.AuszugText.Zeile);
                        }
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
                    // The four checksums from the response are copied unchanged onto the
                    // application.
                    antrag.PruefsummeAntrag = verarbeitungsResponse.PruefsummeAntrag;
                    antrag.PruefsummeAuszug = verarbeitungsResponse.PruefsummeAuszug;
                    antrag.PruefsummeAuszugPdf = verarbeitungsResponse.PruefsummeAuszugPdf;
                    antrag.PruefsummeBegehren = verarbeitungsResponse.PruefsummeBegehren;
                }
            }
            return success;
        }

        /// <summary>
        /// The outer switch selects the company type (EU, GmbH, KG, OG) and the inner switch
        /// selects the application type (Neueintragung, Aenderung, Loeschung), giving twelve
        /// supported pairs. For example, GmbH with Loeschung goes to GmbHSerializer.GmbHLoeschung.
        /// Any other value at either level throws NotImplementedException naming that value.
        /// </summary>
        public XBDocumentCodec SerizalizeAntrag(VivaFbAntrag antrag)
        {
            switch (antrag.FirmenArt)
            {
                case VivaFirmenArt.EU:
                    switch (antrag.AntragArt)
                    {
                        case VivaAntragArt.Neueintragung:
                            return EUSerializer.EUNeuEintragung(antrag);
                        case VivaAntragArt.Aenderung:
                            return EUSerializer.EUAenderung(antrag);
                        case VivaAntragArt.Loeschung:
                            return EUSerializer.EULoeschung(antrag);
                        default:
                            throw new NotImplementedException($"Antragsart {antrag.AntragArt} ist nicht implementiert");
                    }
                case VivaFirmenArt.GmbH:
                    switch (antrag.AntragArt)
                    {
                        case VivaAntragArt.Neueintragung:
                            return GmbHSerializer.GmbHNeuEintragung(antrag);
                        case VivaAntragArt.Aenderung:
                            return GmbHSerializer.GmbHAenderung(antrag);
                        case VivaAntragArt.Loeschung:
                            return GmbHSerializer.GmbHLoeschung(antrag);
                        default:
                            throw new NotImplementedException($"Antragsart {antrag.AntragArt} ist nicht implementiert");
                    }
                case VivaFirmenArt.KG:
                    switch (antrag.AntragArt)
                    {
                        case VivaAntragArt.Neueintragung:
                            return KGSerializer.KGNeuEintragung(antrag);
                        case VivaAntragArt.Aenderung:
                            return KGSerializer.KGAenderung(antrag);
                        case VivaAntragArt.Loeschung:
                            return KGSerializer.KGLoeschung(antrag);
                        default:
                            throw new NotImplementedException($"Antragsart {antrag.AntragArt} ist nicht implementiert");
                    }
                case VivaFirmenArt.OG:
                    switch (antrag.AntragArt)
                    {
                        case VivaAntragArt.Neueintragung:
                            return OGSerializer.OGNeuEintragung(antrag);
                        case VivaAntragArt.Aenderung:
                            return OGSerializer.OGAenderung(antrag);
                        case VivaAntragArt.Loeschung:
                            return OGSerializer.OGLoeschung(antrag);
                        default:
                            throw new NotImplementedException($"Antragsart {antrag.AntragArt} ist nicht implementiert");
                    }

                default:
                    throw new NotImplementedException($"Firmenart {antrag.FirmenArt} ist nicht implementiert");
            }


        }

        public XBXmlEncoder GetEncoder(Stream stream, VivaFbAntrag antrag)
        {
            // The encoder writes UTF-8 into the caller's stream and does not take over disposing
            // it.
            XBXmlEncoder encoder = new XBXmlEncoder(stream, "UTF-8");
            // All four cases declare the same xsi, fbTypen and fbAuszug namespaces and differ only
            // in the fbAntrag and fb ones. GmbH points those two at v2 schemas, while EU, OG and
            // KG point them at v1. A FirmenArt that is not listed does not throw here, unlike in
            // SerizalizeAntrag; the encoder is returned without any namespaces set.
            switch (antrag.FirmenArt)
            {
                case VivaFirmenArt.EU:
                    encoder.setNamespaces(new XBXmlNamespace[]
                                   {
                        new XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                        new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                        new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
                        new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU")
                                   });
                    break;
                case VivaFirmenArt.GmbH:
                    encoder.setNamespaces(new XBXmlNamespace[]
                                   {
                        new XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                        new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                        new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
                        new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH")
                                   });
                    break;
                case VivaFirmenArt.OG:
                    encoder.setNamespaces(new XBXmlNamespace[]
                                   {
                        new XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                        new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                        new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
                        new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG")
                                   });
                    break;
                case VivaFirmenArt.KG:
                    encoder.setNamespaces(new XBXmlNamespace[]
                                   {
                        new XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                        new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                        new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
                        new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG")
                                   });
                    break;
            }
            return encoder;
        }

        /// <summary>
        /// Delegates the emptiness check of an IWG extract stream entirely to IWGAuszugParser.
        /// </summary>
        public bool IsIWGAuszugEmpty(Stream stream)
        {
            return IWGAuszugParser.IsEmpty(stream);
        }

        /// <summary>
        /// Delegates to IWGAuszugParser and returns its codec unchanged; what is read from the
        /// stream, and whether the application is changed, is decided there.
        /// </summary>
        public XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug)
        {
            return IWGAuszugParser.ParseAusug(antrag, iwgauszug);
        }

        public WerteTabelle ReadLocalWerteTabelle(string targetFile)
        {
            // FileMode.Open throws if the file does not exist, and ReadWrite access also needs
            // write permission even though the file is only parsed. The stream is closed as soon
            // as Parse returns, so the result cannot depend on reading the file later.
            using (FileStream xmlFile = new FileStream(targetFile, FileMode.Open, FileAccess.ReadWrite))
            {
                return WerteTabelleParser.Parse(xmlFile);
            }

        }
    }
}
