/*
 * Reads an Ergebnis document from the payload file and copies its messages into the Informations,
 * Warnings and Errors lists of a Schriftsatz. Parse decodes the file with Ergebnis_CC. When
 * Meldung is set, it clears all three lists and refills them inside one InvokeOnDispatcher call.
 * GhErgebnisParserInfo, exported through MEF, recognises the document by its Ergebnis element in
 * the Ausgang_GH V1_22 namespace and creates the parser.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using System.Xml.Linq;



namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    public class GhErgebnisParser : IErvResultParser
    {
        /// <summary>
        /// Info object that created this parser, returned through the Info property.
        /// </summary>
        private IErvParserInfo _Info;

        public GhErgebnisParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// When the document has no Meldung, the message's existing lists are left as they were.
        /// </summary>
        public void Parse(MessageData messageData, Schriftsatz message)
        {
            var xml = new Ergebnis_CC();
            // The payload file is opened read-only and closed as soon as decoding ends, before any
            // list is touched.
            using (var fileStream = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (var reader = new XmlTextReader(fileStream))
            {
                // With no resolver, the reader does not fetch external resources such as DTDs or
                // entities referenced by the file.
                reader.XmlResolver = null;
                xml.decodeDocument(reader);
            }
            var ergebnis = xml.Ergebnis;
            if (ergebnis.isSetMeldung())
            {
                // Clearing and refilling run in one dispatcher call, so the three lists are
                // replaced together rather than step by step from this thread.
                InvokeOnDispatcher.Invoke(() =>
                {
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();
                    foreach (var result in ergebnis.Meldung)
                    {
                        if (result.Kategorie == KategorieArt.I)
                        {
                            message.Informations.Add(new DetailedMessage(MessageType.Info, result.Id, result.Text, null));
                        }
                        else if (result.Kategorie == KategorieArt.W)
                        {
                            message.Warnings.Add(new DetailedMessage(MessageType.Warning, result.Id, result.Text, null));
                        }
                        else
                        {
                            message.Errors.Add(new DetailedMessage(MessageType.Error, result.Id, result.Text, null));
                        }
                    }
                });
            }
        }

        public IErvParserInfo Info => _Info;
    }


    [Export(typeof(IErvParserInfo))]
    public class GhErgebnisParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Root element name used to recognise a result document.
        /// </summary>
        internal const string FirstTag = "Ergebnis";

        private AttachmentInfo[] _AttachmentInfos;


        public GhErgebnisParserInfo()
        {

            // The single attachment entry pairs the Ergebnis name with the Ausgang_GH V1_22
            // namespace.
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.XPathGeneric,XName.Get(FirstTag,"ns://brz.gv.at/erv/Ausgang_GH/V1_22"))
            };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        /// <summary>
        /// Returns a new parser bound to this info on every call.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new GhErgebnisParser(this);
        }
    }
}
