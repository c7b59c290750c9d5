/*
 * Converts between Firmenbuch VIVA V4 XML messages and the VivaFbAntrag model. SerizalizeAntrag
 * picks a document codec by company type and application kind, and GetEncoder builds a UTF-8 XML
 * encoder with that company type's namespace prefixes. ParseVerarbeitungsRespone decodes the
 * processing response back into the application: it records messages, and on success it attaches
 * the returned request XML and PDF extract as files and copies display text and checksums. IWG
 * extract parsing goes to IWGAuszugParser and value-table parsing to WerteTabelleParser. The class
 * has no fields, so each call works only on its arguments.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Services.ERV.External.VIVA.V4;
using Garnodex.Services.ERV.External.VIVA.V4.ErvFdbErgebnis;
using Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenVerarbeitungResponse;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{

    class VivaAntragSerializer : IVivaApp
    {
        /// <summary>
        /// Decodes the whole response from the stream and returns the FBErgebnis.Ok flag. Messages
        /// are copied before that flag is read, so a rejected application still carries the reasons
        /// for the rejection. Files, display text and checksums are written only when the flag is
        /// true.
        /// </summary>
        public bool ParseVerarbeitungsRespone(Stream stream, VivaFbAntrag antrag)
        {
            bool ret = false;

            FBBegehrenVerarbeitungResponse_CC fdbCC = new FBBegehrenVerarbeitungResponse_CC();

            using (XmlTextReader xr = new XmlTextReader(stream))
            {
                fdbCC.decodeDocument(xr);

                // A document without the root response element stops here with an exception,
                // before the application is changed at all.
                if (!fdbCC.isSetFBBegehrenVerarbeitungResponse())
                    throw new NullReferenceException("Response contains no FBBegehrenVerarbeitungResponse");

                var resp = fdbCC.FBBegehrenVerarbeitungResponse;

                // Each Meldung becomes one ValidationMessage, with Id mapped to Code. The list is
                // appended to and not cleared, so calling this twice on the same application keeps
                // the messages of both calls.
                foreach (FBErgebnis_ELEM_Meldung res in resp.FBErgebnis.Meldung)
                {
                    antrag.ValidationMessage.Add(new ValidationMessage
                    {
                        Kategorie = res.Kategorie,
                        Code = res.Id,
                        Text = res.Text
                    });
                }

                ret = resp.FBErgebnis.Ok;

                if (ret)
                {
                    // Each attachment is written into its own MemoryStream, which is disposed once
                    // AddFile returns.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        resp.Begehren.writeToStream(ms);
                        // writeToStream leaves the position at the end of the written bytes.
                        // Without this rewind, AddFile would start reading at the end and get no
                        // content.
                        ms.Position = 0;
                        // The request comes back as XML and is stored under the file kind ANTRAG.
                        // The extract PDF below is stored the same way under ANTRAG_PDF. The two
                        // true/false flags are passed unchanged to LxFileOperator.
                        LxFileOperator.AddFile(antrag, "ANTRAG", "antrag.xml", "application/xml", null, ms, true, false);
                    }

                    using (MemoryStream ms = new MemoryStream())
                    {
                        resp.AuszugPdf.writeToStream(ms);
                        ms.Position = 0;
                        LxFileOperator.AddFile(antrag, "ANTRAG_PDF", "antrag_pdf.pdf", "application/pdf", null, ms, true, false);
                    }

                    // The visualisation group is optional. Each part is copied only when both it
                    // and its line list are present. Otherwise the matching property on the
                    // application keeps its earlier value.
                    if (resp.isSetVisualisierung_Grp())
                    {
                        var vu = resp.Visualisierung_Grp;

                        if (vu.isSetAuszugKopf() && vu.AuszugKopf.isSetZeile())
                        {
                            // Multi-line blocks are flattened into one string. For example, Zeile
                            // lines "Kopf1" and "Kopf2" become "Kopf1" + Environment.NewLine +
                            // "Kopf2".
                            antrag.Auszugkopf = string.Join(Environment.NewLine, vu.AuszugKopf.Zeile);
                        }

                        if (vu.isSetAuszugText() && vu.AuszugText.isSetZeile())
                        {
                            antrag.AuszugText = string.Join(Environment.NewLine, vu.AuszugText.Zeile);
                        }

                        if (vu.isSetAuszugUeberschrift())
                        {
                            antrag.Ueberschrift = vu.AuszugUeberschrift;
                        }

                        if (vu.isSetSachverhalt() && vu.Sachverhalt.isSetZeile())
                        {
                            antrag.AuszugSachverhalt = string.Join(Environment.NewLine, vu.Sachverhalt.Zeile);
                        }

                        if (vu.isSetSachverhaltUeberschrift())
                        {
                            antrag.AuszugSachverhaltUeberschrift = vu.SachverhaltUeberschrift;
                        }
                    }

                    // The four checksums are copied only on success. After a failed response the
                    // application keeps whatever checksum values it already had.
                    antrag.PruefsummeAntrag = resp.PruefsummeAntrag;
                    antrag.PruefsummeAuszug = resp.PruefsummeAuszug;
                    antrag.PruefsummeAuszugPdf = resp.PruefsummeAuszugPdf;
                    antrag.PruefsummeBegehren = resp.PruefsummeBegehren;
                }
            }

            return ret;
        }

        /// <summary>
        /// Chooses the codec in two steps: first by FirmenArt, then by AntragArt. For example, GmbH
        /// with Aenderung goes to GmbHSerializer.GmbHAenderung, and FKG with Loeschung goes to
        /// FlexKapGSerializer.FlexKapGLoeschung. Each of the five company types supports
        /// Neueintragung, Aenderung and Loeschung. Any other value at either step throws
        /// NotImplementedException, with a message that names the value.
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

                case VivaFirmenArt.FKG:

                    switch (antrag.AntragArt)
                    {
                        case VivaAntragArt.Neueintragung:
                            return FlexKapGSerializer.FlexKapGNeuEintragung(antrag);
                        case VivaAntragArt.Aenderung:
                            return FlexKapGSerializer.FLexKapGAenderung(antrag);
                        case VivaAntragArt.Loeschung:
                            return FlexKapGSerializer.FlexKapGLoeschung(antrag);
                        default:
                            throw new NotImplementedException($"Antragsart {antrag.AntragArt} ist nicht implementiert");
                    }
                default:
                    throw new NotImplementedException($"Firmenart {antrag.FirmenArt} ist nicht implementiert");
            }
        }

        /// <summary>
        /// Binds the prefixes xsi, fbTypen, fbAntrag, fbAuszug and fb. For EU, GmbH, OG and KG,
        /// fbAntrag and fb point to that company type's own application and request schemas. The
        /// GmbH entries use a different schema version from the other three. For any other
        /// FirmenArt, including FKG, the switch matches no case and the encoder is returned with no
        /// namespaces set. The encoder writes into the stream the caller passes in.
        /// </summary>
        public XBXmlEncoder GetEncoder(Stream stream, VivaFbAntrag antrag)
        {
            //Creates an XML output encoder.
            XBXmlEncoder xmlEncoder = new XBXmlEncoder(stream, "UTF-8");

            switch (antrag.FirmenArt)
            {
                case VivaFirmenArt.EU:
                    xmlEncoder.setNamespaces(new XBXmlNamespace[]{new XBXmlNamespace("xsi","http://www.w3.org/2001/XMLSchema-instance"),
                                                                  new XBXmlNamespace("fbTypen","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                                                                  new XBXmlNamespace("fbAntrag","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
                                                                  new XBXmlNamespace("fbAuszug","ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                                                                  new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU")});
                    break;
                case VivaFirmenArt.GmbH:
                    xmlEncoder.setNamespaces(new XBXmlNamespace[]{new XBXmlNamespace("xsi","http://www.w3.org/2001/XMLSchema-instance"),
                                                                  new XBXmlNamespace("fbTypen","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                                                                  new XBXmlNamespace("fbAntrag","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
                                                                  new XBXmlNamespace("fbAuszug","ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                                                                  new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH")});
                    break;
                case VivaFirmenArt.OG:
                    xmlEncoder.setNamespaces(new XBXmlNamespace[] {new XBXmlNamespace("xsi","http://www.w3.org/2001/XMLSchema-instance"),
                                                                   new XBXmlNamespace("fbTypen","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                                                                   new XBXmlNamespace("fbAntrag","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
                                                                   new XBXmlNamespace("fbAuszug","ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                                                                   new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG")});
                    break;
                case VivaFirmenArt.KG:
                    xmlEncoder.setNamespaces(new XBXmlNamespace[] {new XBXmlNamespace("xsi","http://www.w3.org/2001/XMLSchema-instance"),
                                                                   new XBXmlNamespace("fbTypen","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                                                                   new XBXmlNamespace("fbAntrag","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
                                                                   new XBXmlNamespace("fbAuszug","ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                                                                   new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG")});
                    break;
            }

            return xmlEncoder;
        }

        /// <summary>
        /// Only forwards to IWGAuszugParser.IsEmpty. Whether the stream is read or moved is decided
        /// there.
        /// </summary>
        public bool IsIWGAuszugEmpty(Stream stream)
        {
            return IWGAuszugParser.IsEmpty(stream);
        }

        /// <summary>
        /// Only forwards to IWGAuszugParser.ParseAusug, passing the application and the extract
        /// stream through unchanged.
        /// </summary>
        public XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug)
        {
            return IWGAuszugParser.ParseAusug(antrag, iwgauszug);
        }

        /// <summary>
        /// Opens an existing file; FileMode.Open throws if the path does not exist. The file stream
        /// is disposed after WerteTabelleParser.Parse returns, so the parser must finish reading
        /// before the using block ends.
        /// </summary>
        public WerteTabelle ReadLocalWerteTabelle(string targetFile)
        {
            using (var fs = new FileStream(targetFile, FileMode.Open, FileAccess.ReadWrite))
            {
                return WerteTabelleParser.Parse(fs);
            }
        }
    }
}
