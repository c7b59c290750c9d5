/*
 * Reads a Firmenbuch result document (FBErgebnis, decoded with the V9 ErvFdbErgebnis bindings)
 * from the payload file. It sorts the result's messages into the information, warning and error
 * lists of an existing Schriftsatz. Unlike the incoming parsers, it returns nothing and changes
 * the message it is given. The clearing and refilling of the three lists run inside
 * InvokeOnDispatcher.Invoke.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Parsers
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
            FBErgebnis_CC ergebnisDocument = new FBErgebnis_CC();
            using (FileStream stream = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                reader.XmlResolver = null;
                ergebnisDocument.decodeDocument(reader);
            }

            FBErgebnis_ELEM ergebnis = ergebnisDocument.FBErgebnis;

            // Without a Meldung element the three lists are left untouched, so earlier entries
            // remain.
            if (ergebnis.isSetMeldung())
            {
                Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                {
                    // All three lists are cleared before refilling, so parsing a second result
                    // replaces the entries instead of adding to them.
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();
                
                    foreach (FBErgebnis_ELEM_Meldung meldung in ergebnis.Meldung)
                    {
                        // Categories compare case-insensitively: "I" or "i" becomes an
                        // information, "W" or "w" a warning. Anything else, including "E", an
                        // empty string or null, becomes an error.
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

        public IErvParserInfo Info
        {
            get { return _Info; }
        }
    }
}
