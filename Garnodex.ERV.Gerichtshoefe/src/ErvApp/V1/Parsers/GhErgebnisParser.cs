/*
 * Turns an XML Ergebnis attachment into the information, warning and error lists of a Schriftsatz.
 * Parse decodes the payload file into an Ergebnis_CC. If the result has any Meldung, it then
 * replaces the three lists through InvokeOnDispatcher. GhErgebnisParserInfo is exported through
 * MEF and declares the Ergebnis root element in the Ausgang_GH V1_2 namespace for GH ERV app V1.
 * It creates the parser with itself as Info.
 */
using System;
using System.ComponentModel.Composition;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

using Garnodex.Helpers;



using Garnodex.Base;

using Garnodex.Infrastructure;

using Garnodex.ERV.Parsers;
using Garnodex.ERV.ErvAttachments;

using Garnodex.ERV.Models;

using Garnodex.Services.ERV.External.Gerichtshoefe.V1;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Ausgang_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
    public class GhErgebnisParser : IErvResultParser
    {
        private IErvParserInfo _Info;

        public GhErgebnisParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public void Parse(MessageData messageData, Schriftsatz message)
        {
            var result = new Ergebnis_CC();

            // The payload must be an AttachmentBase with a file path; any other payload type fails
            // the cast. The stream is closed as soon as decoding ends, before the lists are
            // touched.
            using (FileStream fs = new FileStream(((AttachmentBase)messageData.Payload).FilePath, FileMode.Open, FileAccess.Read))
            {
                using (XmlTextReader reader = new XmlTextReader(fs))
                {
                    // With no resolver, the reader fetches no external DTDs or entities that the
                    // file refers to.
                    reader.XmlResolver = null;
                    result.decodeDocument(reader);
                }
            }

            ErgebnisTyp ergebnis = result.Ergebnis;

            // When the result has no Meldung, the lists are left untouched, so entries from an
            // earlier result stay.
            if (ergebnis.isSetMeldung())
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    // All three lists are cleared before refilling, so a second result replaces
                    // the first rather than adding to it.
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();

                    foreach (ErgebnisTyp_2_Meldung meldung in ergebnis.Meldung)
                    {
                        if (meldung.Kategorie == KategorieArt.I)
                        {
                            message.Informations.Add(new DetailedMessage(MessageType.Information, meldung.Id, meldung.Text, null));
                        }
                        else if (meldung.Kategorie == KategorieArt.W)
                        {
                            message.Warnings.Add(new DetailedMessage(MessageType.Warning, meldung.Id, meldung.Text, null));
                        }
                        else
                        {
                            message.Errors.Add(new DetailedMessage(MessageType.Error, meldung.Id, meldung.Text, null));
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
        internal const String FirstTag = "Ergebnis";

        private AttachmentInfo[] _AttachmentInfos;
        public Guid ErvAppVersionInfoId { get { return ErvAppConstants.GhErvAppV1Id; } }
        public IEnumerable<AttachmentInfo> AttachmentInfos { get { return _AttachmentInfos; } }

        public GhErgebnisParserInfo()
        {
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.Xml, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_2"))
            };
        }

        public IErvParser CreateParser()
        {
            return new GhErgebnisParser(this);
        }
    }
}
