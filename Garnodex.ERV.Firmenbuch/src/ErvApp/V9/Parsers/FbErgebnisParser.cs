/*
 * Reads an FBErgebnis result message and turns its entries into the Schriftsatz's information,
 * warning and error lists. FbErgebnisParserInfo is exported for discovery and names the payload
 * root element it handles. It creates an FbErgebnisParser bound to itself, which Info then
 * returns. Parse decodes the payload file and, if any Meldung is present, rebuilds all three lists
 * inside a single InvokeOnDispatcher.Invoke call.
 */
using Garnodex.ERV.Parsers;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Microsoft.Extensions.Logging;
using System.ComponentModel.Composition;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;
using System;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using Garnodex.Helpers;
using Garnodex.ERV.Firmenbuch.ErvApp.V9;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Parsers
{
    public class FbErgebnisParser : IErvResultParser
    {
        private IErvParserInfo _Info;

        public FbErgebnisParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// When the result has no Meldung the existing lists are left untouched; otherwise all
        /// three are cleared first, so each call replaces rather than appends.
        /// </summary>
        public void Parse(MessageData messageData, Schriftsatz message)
        {
            var eingang = new FBErgebnis_CC();
            using (var fs = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (XmlTextReader reader = new XmlTextReader(fs))
            { 
                reader.XmlResolver = null;
                eingang.decodeDocument(reader);
            }
            
            var ergebnis = eingang.FBErgebnis;
            if (ergebnis.isSetMeldung())
            {
                InvokeOnDispatcher.Invoke(()=>
                {
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();
                    foreach (var meldung in ergebnis.Meldung)
                    {
                        // "I" and "W" match in any letter case; any other Kategorie, including
                        // null, lands in Errors.
                        if (String.Equals(meldung.Kategorie, "I",
                                          StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Informations.Add(new DetailedMessage(MessageType.Information, meldung.Id, meldung.Text));
                        }
                        else if (String.Equals(meldung.Kategorie, "W",
                                               StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Warnings.Add(new DetailedMessage(MessageType.Warning, meldung.Id, meldung.Text));
                        }
                        else
                        {
                            message.Errors.Add(new DetailedMessage(MessageType.Error, meldung.Id, meldung.Text));
                        }
                    }
                });
            }
        }

        public IErvParserInfo Info
        {
            get { return _Info; }
        }
    }

    /// <summary>
    /// The Export attribute lets composition pick this class up as an IErvParserInfo without
    /// explicit registration.
    /// </summary>
    [Export(typeof(IErvParserInfo))]
    public class FbErgebnisParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Local name of the payload's root element, paired below with its namespace in the
        /// AttachmentInfo.
        /// </summary>
        internal const string FirstTag = "FBErgebnis";
        private AttachmentInfo[] _AttachmentInfos;

        public FbErgebnisParserInfo()
        {
            _AttachmentInfos = new[] { new AttachmentInfo(AttachmentInfoKind.PayloadFile, 
                                                         XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0")) };
        }

        /// <summary>
        /// Ties this parser to the Firmenbuch V9 application version.
        /// </summary>
        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV9Id; }
        }

        public System.Collections.Generic.IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        /// <summary>
        /// Passes itself in, so the created parser's Info returns this same instance.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new FbErgebnisParser(this);
        }
    }
}
