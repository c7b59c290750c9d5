/*
 * Builds a SonstigerBeschluss model from an incoming Firmenbuch decision: the payload XML is
 * decoded, its delivery data mapped through CommonMethods, and then the payload and each
 * attachment registered as files and attachment entries.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers
{
    public class SonstigerBeschlussParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;

        public SonstigerBeschlussParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public IErvParserInfo Info => _Info;

        /// <summary>
        /// Errors from opening or decoding the payload file propagate to the caller, unlike
        /// attachment decoding inside AddAnhang.
        /// </summary>
        public Schriftsatz Parse(MessageData data)
        {
            var sonstigerBeschlussListResponse = new FBSonstigerBeschluss_CC();

            using (var fileStream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                {
                    sonstigerBeschlussListResponse.decodeDocument(xmlReader);
                }
            }

            var sonstigerBeschluss = sonstigerBeschlussListResponse.FBSonstigerBeschluss;

            var schriftsatz = new SonstigerBeschluss();
            CommonMethods.ParseZustellstueckdaten(schriftsatz, sonstigerBeschluss);

            // The payload is added first, so the main document precedes the attachments in
            // FbAnhaenge; a null Attachments collection means no attachments are added.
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
