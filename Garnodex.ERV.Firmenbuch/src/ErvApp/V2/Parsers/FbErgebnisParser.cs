/*
 * Reads a Firmenbuch result document from the payload file and turns its messages into the
 * informations, warnings and errors of an existing Schriftsatz. The decode runs on the calling
 * thread; only the collection updates are marshalled through InvokeOnDispatcher.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbErgebnis;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers
{
    public class FbErgebnisParser : IErvResultParser
    {
        private IErvParserInfo _Info;

        public FbErgebnisParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Replaces the message lists only when the result contains Meldung entries; without them
        /// the previous lists are kept unchanged. Decoding errors propagate to the caller.
        /// </summary>
        public void Parse(MessageData messageData, Schriftsatz message)
        {
            var responseListResponse = new FBErgebnis_CC();

            using (var fileStream = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                {
                    responseListResponse.decodeDocument(xmlReader);
                }
            }

            var ergebnis = responseListResponse.FBErgebnis;

            if (ergebnis.isSetMeldung())
            {
                // Clearing and refilling happen inside one dispatcher invocation, so the three
                // lists are updated together on the dispatcher.
                InvokeOnDispatcher.Invoke(() =>
                {
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();

                    foreach (var meldung in ergebnis.Meldung)
                    {
                        if (string.Equals(meldung.Kategorie, "I", System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Informations.Add(new Garnodex.Infrastructure.DetailedMessage(MessageType.Information, meldung.Id, meldung.Text));
                        }
                        else if (string.Equals(meldung.Kategorie, "W", System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Warnings.Add(new Garnodex.Infrastructure.DetailedMessage(MessageType.Warning, meldung.Id, meldung.Text));
                        }
                        else
                        {
                            message.Errors.Add(new Garnodex.Infrastructure.DetailedMessage(MessageType.Error, meldung.Id, meldung.Text));
                        }
                    }
                });
            }
        }

        public IErvParserInfo Info => _Info;
    }
}
