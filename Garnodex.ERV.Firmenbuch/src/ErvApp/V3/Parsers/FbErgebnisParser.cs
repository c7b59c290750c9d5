/*
 * Reads an FBErgebnis result document and turns its Meldung entries into the information, warning
 * and error lists of a Schriftsatz that already exists. Unlike the incoming parsers it returns
 * nothing; it only updates the message it is given.
 */
using System;
using System.IO;
using System.Xml;
using Garnodex.Helpers;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Models;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V3.Parsers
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
            FBErgebnis_CC ergebnisCc = new FBErgebnis_CC();
            using (FileStream fs = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(fs))
                {
                    // With XmlResolver null, the reader does not resolve external DTDs or entities
                    // referenced by the result file.
                    xmlReader.XmlResolver = null;
                    ergebnisCc.decodeDocument(xmlReader);
                }
            }

            FBErgebnis_ELEM ergebnis = ergebnisCc.FBErgebnis;

            // Without any Meldung the three lists are left untouched. With at least one, all three
            // are cleared first, so the message then holds only this result's entries.
            if (ergebnis.isSetMeldung())
            {
                Action action = new Action(() =>
                {
                    message.Informations.Clear();
                    message.Warnings.Clear();
                    message.Errors.Clear();
                    foreach (FBErgebnis_ELEM_Meldung meldung in ergebnis.Meldung)
                    {
                        // Kategorie is compared case-insensitively: "I" or "i" gives an
                        // information and "W" or "w" a warning. Anything else, including null or a
                        // code such as "E", is filed as an error.
                        if (string.Equals(meldung.Kategorie, "I", StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Informations.Add(new DetailedMessage(MessageType.Information, meldung.Id, meldung.Text, null));
                        }
                        else if (string.Equals(meldung.Kategorie, "W", StringComparison.InvariantCultureIgnoreCase))
                        {
                            message.Warnings.Add(new DetailedMessage(MessageType.Warning, meldung.Id, meldung.Text, null));
                        }
                        else
                        {
                            message.Errors.Add(new DetailedMessage(MessageType.Error, meldung.Id, meldung.Text, null));
                        }
                    }
                });

                // The clearing and filling are wrapped in one action so that they run together as
                // a single call through InvokeOnDispatcher.
                InvokeOnDispatcher.Invoke(action);
            }

            return;
        }

        public IErvParserInfo Info
        {
            get { return _Info; }
        }
    }
}
