/*
 * Decodes a FBSonstigerBeschluss payload file into a new SonstigerBeschluss message. It fills the
 * header through CommonMethods.ParseZustellstueckdaten, then turns the payload and every
 * attachment into files and FbAnhang entries through CommonMethods.AddAnhang.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Parsers
{
    public class SonstigerBeschlussParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;

        public SonstigerBeschlussParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public IErvParserInfo Info => _Info;

        public Schriftsatz Parse(MessageData data)
        {
            var serializer = new FBSonstigerBeschluss_CC();
            using (var fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (var xr = new XmlTextReader(fs) { XmlResolver = null })
                serializer.decodeDocument(xr);

            var sonstigerBeschluss = serializer.FBSonstigerBeschluss;

            var msg = new SonstigerBeschluss();

            // The header fields are filled before any attachments are added.
            CommonMethods.ParseZustellstueckdaten(msg, sonstigerBeschluss);

            // The payload goes through AddAnhang first, so its main document, if any, becomes the
            // first FbAnhang.
            CommonMethods.AddAnhang(msg, data.Payload);

            // A null Attachments collection leaves the message with only the payload's entry.
            if (data.Attachments != null)
            {
                foreach (var attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(msg, attachment);
                }
            }

            return msg;
        }
    }
}
