/*
 * Implements the V5 IVivaApp steps for a company-register filing. It builds the filing document
 * from a VivaFbAntrag by choosing a serializer for the company type and a method for the kind of
 * filing. It sets up an XML encoder whose namespace prefixes match that company type. It reads the
 * court's processing response back into the same VivaFbAntrag, adding messages and, on success,
 * replacing the request XML, the PDF extract, display texts and checksums. IWG extract and
 * value-table parsing are passed to IWGAuszugParser and WerteTabelleParser. SerizalizeAntrag and
 * GetEncoder each switch on FirmenArt, so a new company type needs a case in both.
 */
using com.objsys.xbinder.runtime;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenVerarbeitungResponse;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrennInIWGFormat.FbAntrag;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{
    /// <summary>
    /// Holds no state, so one instance can be reused across filings; each call works only on the
    /// VivaFbAntrag and streams it is given.
    /// </summary>
    class VivaAntragSerializer : IVivaApp
    {
        /// <summary>
        /// Decodes the response XML from the stream and writes the results into antrag. It returns
        /// FBErgebnis.Ok, and antrag's files, texts and checksums are changed only when that value
        /// is true.
        /// </summary>
        public bool ParseVerarbeitungsRespone(Stream stream, VivaFbAntrag antrag)
        {
            bool result = false;
            FBBegehrenVerarbeitungResponse_CC fbBegehrenVerarbeitungResponse_CC = new FBBegehrenVerarbeitungResponse_CC();
            using (XmlTextReader xmlTextReader = new XmlTextReader(stream))
            {
                fbBegehrenVerarbeitungResponse_CC.decodeDocument(xmlTextReader);
                // A response without the root element ends the call here with an exception, before
                // antrag has been touched.
                if (!fbBegehrenVerarbeitungResponse_CC.isSetFBBegehrenVerarbeitungResponse())
                    throw new System.NullReferenceException("Response contains no FBBegehrenVerarbeitungResponse");
                FBBegehrenVerarbeitungResponse_ELEM fbBegehrenVerarbeitungResponse = fbBegehrenVerarbeitungResponse_CC.FBBegehrenVerarbeitungResponse;

                // Messages are copied whether or not the result is Ok, so a rejected filing still
                // carries its reasons. They are appended rather than replacing the list, so
                // calling this twice on one antrag collects both sets.
                foreach (var meldung in fbBegehrenVerarbeitungResponse.FBErgebnis.Meldung)
                {
                    antrag.ValidationMessage.Add(new ValidationMessage()
                    {
                        Kategorie = meldung.Kategorie,
                        Code = meldung.Id,
                        Text = meldung.Text,
                    });
                }

                result = fbBegehrenVerarbeitungResponse.FBErgebnis.Ok;

                // Everything below replaces data on antrag and runs only for an accepted filing.
                if (result)
                {
                    //Das Begehren als Antrag überschreiben
                    using (MemoryStream begehrenXml = new MemoryStream())
                    {
                        fbBegehrenVerarbeitungResponse.Begehren.writeToStream(begehrenXml);
                        // writeToStream leaves the position at the end; without rewinding, AddFile
                        // would read an empty stream.
                        begehrenXml.Position = 0;
                        // overrideFile: true asks for the stored ANTRAG entry to be overwritten
                        // with the court's version of the request rather than kept alongside it.
                        LxFileOperator.AddFile(antrag, "ANTRAG", "antrag.xml", "application/xml", begehrenXml, overrideFile: true);
                    }
                    //Den IWG Auszug als PDF überschreiben
                    using (MemoryStream iwgAuszugPdf = new MemoryStream())
                    {
                        fbBegehrenVerarbeitungResponse.AuszugPdf.writeToStream(iwgAuszugPdf);
                        // Rewound for the same reason as the request XML above; the PDF bytes come
                        // straight from AuszugPdf.
                        iwgAuszugPdf.Position = 0;
                        LxFileOperator.AddFile(antrag, "ANTRAG_PDF", "antrag_pdf.pdf", "application/pdf", iwgAuszugPdf, overrideFile: true);
                    }
                    // The display group is optional. Each part below is copied only when present,
                    // so a missing part leaves the value antrag already had.
                    if (fbBegehrenVerarbeitungResponse.isSetVisualisierung_Grp())
                    {
                        Visualisierung_Grp_Group visualisierung = fbBegehrenVerarbeitungResponse.Visualisierung_Grp;
                        if (visualisierung.isSetAuszugKopf() && visualisierung.AuszugKopf.isSetZeile())
                            antrag.Auszugkopf = string.Join(Environment.NewLine, visualisierung.AuszugKopf.Zeile);
                        if (visualisierung.isSetAuszugText() && visualisierung.AuszugText.isSetZeile())
                            antrag.AuszugText = string.Join(Environment.NewLine, visualisierung.AuszugText.Zeile);
                        if (visualisierung.isSetAuszugUeberschrift())
                            antrag.Ueberschrift = visualisierung.AuszugUeberschrift;
                        if (visualisierung.isSetSachverhalt() && visualisierung.Sachverhalt.isSetZeile())
                            antrag.AuszugSachverhalt = string.Join(Environment.NewLine, visualisierung.Sachverhalt.Zeile);
                        if (visualisierung.isSetSachverhaltUeberschrift())
                            antrag.AuszugSachverhaltUeberschrift = visualisierung.SachverhaltUeberschrift;
                    }
                    //Die Prüfsummen im Antrag speichern
                    antrag.PruefsummeAntrag = fbBegehrenVerarbeitungResponse.PruefsummeAntrag;
                    antrag.PruefsummeAuszug = fbBegehrenVerarbeitungResponse.PruefsummeAuszug;
                    antrag.PruefsummeAuszugPdf = fbBegehrenVerarbeitungResponse.PruefsummeAuszugPdf;
                    antrag.PruefsummeBegehren = fbBegehrenVerarbeitungResponse.PruefsummeBegehren;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the company type to a new serializer instance on every call. A FirmenArt without a
        /// case throws NotImplementedException.
        /// </summary>
        static IVivaSerializer GetVivaSerializer(VivaFbAntrag antrag)
        {
            switch (antrag.FirmenArt)
            {
                case VivaFirmenArt.EU: return new EUSerializer();
                case VivaFirmenArt.GmbH: return new GmbHSerializer();
                case VivaFirmenArt.KG: return new KGSerializer();
                case VivaFirmenArt.OG: return new OGSerializer();
                case VivaFirmenArt.FKG: return new FlexKapGSerializer();
                case VivaFirmenArt.AG: return new AGSerializer();
                case VivaFirmenArt.GEN: return new GENSerializer();
                case VivaFirmenArt.PST: return new PSTSerializer();
                default: throw new NotImplementedException($"Firmenart {antrag.FirmenArt} ist nicht implementiert");
            }
        }

        /// <summary>
        /// The serializer is chosen first, so an unsupported FirmenArt throws before AntragArt is
        /// looked at. An AntragArt without a case falls out of the switch and reaches the throw
        /// below.
        /// </summary>
        public XBDocumentCodec SerizalizeAntrag(VivaFbAntrag antrag)
        {
            var serilizer = GetVivaSerializer(antrag);
            switch (antrag.AntragArt)
            {
                case VivaAntragArt.Neueintragung: return serilizer.NeuEintragung(antrag);
                case VivaAntragArt.Aenderung: return serilizer.Aenderung(antrag);
                case VivaAntragArt.Loeschung: return serilizer.Loeschung(antrag);
            }

            throw new NotImplementedException($"Antragsart {antrag.AntragArt} ist nicht implementiert");
        }

        /// <summary>
        /// Creates a UTF-8 encoder on the caller's stream and registers prefixes for the shared
        /// schemas: xsi, fbTypen and fbAuszug. The company type then adds fbAntrag and fb.
        /// </summary>
        public XBXmlEncoder GetEncoder(Stream stream, VivaFbAntrag antrag)
        {
            var encoder = new XBXmlEncoder(stream, "UTF-8");
            var namespaces = new List<XBXmlNamespace>
            {
                new XBXmlNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                new XBXmlNamespace("fbTypen", Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.P_ELEM.XSD_TYPE.NamespaceURI),
                new XBXmlNamespace("fbAuszug", Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ.XSD_TYPE.NamespaceURI),
            };
            // The fbAntrag and fb URIs are read from the Gruendung types for every AntragArt. A
            // FirmenArt without a case here gets only the three shared prefixes.
            switch (antrag.FirmenArt)
            {
                case VivaFirmenArt.EU:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU.FBBegehrenEUGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
                case VivaFirmenArt.GmbH:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGmbH.FBBegehrenGmbHGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
                case VivaFirmenArt.OG:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG.FBBegehrenOGGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
                case VivaFirmenArt.KG:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenKG.FBBegehrenKGGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
                case VivaFirmenArt.FKG:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenFlexKapG.FBBegehrenFlexKapGGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
                case VivaFirmenArt.AG:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG.FBBegehrenAGGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
                case VivaFirmenArt.GEN:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN.FBBegehrenGENGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
                case VivaFirmenArt.PST:
                    namespaces.Add(new XBXmlNamespace("fbAntrag", Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST.FIRMA_Gruendung_Typ.XSD_TYPE.NamespaceURI));
                    namespaces.Add(new XBXmlNamespace("fb", Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenPST.FBBegehrenPSTGruendung_ELEM.XSD_TYPE.NamespaceURI));
                    break;
            }
            // Prefixes must be set before anything is encoded; the caller writes the document with
            // the returned encoder.
            encoder.setNamespaces(namespaces.ToArray());
            return encoder;
        }

        /// <summary>
        /// Passes the check straight to IWGAuszugParser; the stream's position afterwards depends
        /// on that parser.
        /// </summary>
        public bool IsIWGAuszugEmpty(Stream stream)
        {
            return IWGAuszugParser.IsEmpty(stream);
        }

        /// <summary>
        /// Builds the document from an existing IWG extract for antrag, handing the work to
        /// IWGAuszugParser.
        /// </summary>
        public XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug)
        {
            return IWGAuszugParser.ParseAusug(antrag, iwgauszug);
        }

        public WerteTabelle ReadLocalWerteTabelle(string targetFile)
        {
            // FileMode.Open throws if the file does not exist. ReadWrite also needs write
            // permission, even though the file is only parsed.
            using (var ws = new System.IO.FileStream(targetFile, FileMode.Open, FileAccess.ReadWrite))
            {
                // The file stream is disposed once Parse returns, so Parse must finish reading
                // before then.
                return WerteTabelleParser.Parse(ws);
            }
        }
    }
}
