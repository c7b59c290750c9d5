/*
 * Reads an FBErgebnis result document from the payload file and copies its messages into the
 * Informations, Warnings and Errors lists of an existing Schriftsatz. Parse replaces all three
 * lists only when the result contains Meldung entries; otherwise the message is left as it was.
 */
namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
    using System;
    using System.IO;

    using Garnodex.ERV.ErvAttachments;
    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.Models;
    using Garnodex.ERV.Parsers;
    using Garnodex.Helpers;
    using Garnodex.Infrastructure;
    using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;
    using System.Xml;

    /// <summary>
    /// FBErgebnis parser.
    /// </summary>
    public class FbErgebnisParser : IErvResultParser
    {
        /// <summary>
        /// The parser info that created this parser, returned unchanged by Info.
        /// </summary>
        private IErvParserInfo _Info;

        /// <summary>
        /// Initializes a new instance of the <see cref="FbErgebnisParser"/> class.
        /// </summary>
        /// <param name="info">Info object.</param>
        public FbErgebnisParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Parse message.
        /// </summary>
        /// <param name="messageData">Message data as used by ErvAttachments.</param>
        /// <param name="message">Target message object.</param>
        public void Parse(MessageData messageData, Schriftsatz message)
        {
            var fbErgebnisCc = new FBErgebnis_CC();
            using (var fileStream = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                // XmlResolver is null, so no external DTDs or entities referenced by the payload
                // are resolved.
                using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                {
                    fbErgebnisCc.decodeDocument(xmlReader);
                }
            }

            var ergebnis = fbErgebnisCc.FBErgebnis;

            if (ergebnis.isSetMeldung())
            {
                // All list changes, both clearing and refilling, happen inside the single delegate
                // passed to InvokeOnDispatcher rather than on the calling code path.
                InvokeOnDispatcher.Invoke(() =>
                {
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();

                    foreach (FBErgebnis_ELEM_Meldung meldung in ergebnis.Meldung)
                    {
                        if (string.Equals(meldung.Kategorie, "I", StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Informations.Add(new DetailedMessage(MessageType.Information, meldung.Id, meldung.Text));
                        }
                        else if (string.Equals(meldung.Kategorie, "W", StringComparison.InvariantCultureIgnoreCase))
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

        /// <summary>
        /// Gets info.
        /// </summary>
        public IErvParserInfo Info => _Info;
    }
}
