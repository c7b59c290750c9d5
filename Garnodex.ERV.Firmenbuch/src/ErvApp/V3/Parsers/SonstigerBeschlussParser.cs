/*
 * Turns an incoming FBSonstigerBeschluss document into a SonstigerBeschluss model. It decodes the
 * payload XML, lets CommonMethods copy the shared delivery fields, then adds the payload and every
 * further attachment as FbAnhang entries.
 */
using System.Xml;
using System.IO;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Base;
using Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V3.Parsers
{
    public class SonstigerBeschlussParser : IErvIncomingParser
    {
        private IErvParserInfo mInfo;

        public SonstigerBeschlussParser(IErvParserInfo info)
        {
            mInfo = info;
        }

        public IErvParserInfo Info
        {
            get { return mInfo; }
        }

        public Schriftsatz Parse(MessageData data)
        {
            FBSonstigerBeschluss_CC sonstigerBeschlussCc = new FBSonstigerBeschluss_CC();
            using (FileStream fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(fs))
                {
                    xmlReader.XmlResolver = null;
                    sonstigerBeschlussCc.decodeDocument(xmlReader);
                }
            }

            SonstigerBeschlussTyp sonstigerBeschlussTyp = sonstigerBeschlussCc.FBSonstigerBeschluss;

            FbRueckverkehr schriftsatz = new SonstigerBeschluss();
            // The decoded element is handed over as Zustellstueckdaten, so only the fields shared
            // by all deliveries are copied; this parser reads no further fields of its own.
            CommonMethods.ParseZustellstueckdaten(schriftsatz, sonstigerBeschlussTyp);

            // The payload goes first, so its Hauptdokument entry heads FbAnhaenge. A null
            // Attachments list simply adds no further entries.
            CommonMethods.AddAnhang(schriftsatz, data.Payload);

            if (data.Attachments != null)
            {
                foreach (var attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(schriftsatz, attachment);
                }
            }

            return schriftsatz;
        }
    }
}
