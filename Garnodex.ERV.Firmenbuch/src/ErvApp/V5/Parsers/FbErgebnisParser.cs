/*
 * Reads the court's result XML from the payload file and decodes it as FBErgebnis. If it reports
 * Meldung entries, the parser replaces the info, warning and error lists of an existing message
 * with them. FbErgebnisParserInfo.CreateParser builds the parser and passes itself in as Info.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;
using System;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
{
    public class FbErgebnisParser : IErvResultParser
    {
        private IErvParserInfo _Info;

        public FbErgebnisParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public void Parse(MessageData messageData, Schriftsatz message)
        {
            var serializer = new FBErgebnis_CC();
            using (var fs = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (var xr = new XmlTextReader(fs) { XmlResolver = null })
                serializer.decodeDocument(xr);
            var result = serializer.FBErgebnis;

            // Without Meldung entries, the message's three lists stay exactly as they were.
            if (result.isSetMeldung())
            {
                // Clearing and refilling run inside one InvokeOnDispatcher call, so all three
                // collections are changed in the dispatcher's context.
                InvokeOnDispatcher.Invoke(() =>
                {
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();

                    foreach (var resultMessage in result.Meldung)
                    {
                        // Kategorie "I" or "i" maps to info, and "W" or "w" maps to warning.
                        // Anything else, including null, an empty string or "E", falls through to
                        // Errors.
                        if (String.Equals(resultMessage.Kategorie, "I", StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Informations.Add(new DetailedMessage(MessageType.Info, resultMessage.Id,
                                resultMessage.Text, null));
                        }
                        else if (String.Equals(resultMessage.Kategorie, "W", StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Warnings.Add(new DetailedMessage(MessageType.Warning, resultMessage.Id,
                                resultMessage.Text, null));
                        }
                        else
                        {
                            message.Errors.Add(new DetailedMessage(MessageType.Error, resultMessage.Id,
                                resultMessage.Text, null));
                        }
                    }
                });
            }
        }

        public IErvParserInfo Info => _Info;
    }
}
