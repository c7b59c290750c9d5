/*
 * Turns an incoming FBSonstigerBeschluss message into a SonstigerBeschluss model. The payload XML
 * is decoded and its delivery data is mapped by CommonMethods.ParseZustellstueckdaten.
 * CommonMethods.AddAnhang then registers the payload, followed by every further attachment.
 */
namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
    using System.IO;

    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.ErvAttachments;
    using Garnodex.ERV.Models;
    using Garnodex.ERV.Parsers;
    using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang;
    using System.Xml;

    /// <summary>
    /// FBSonstigerBeschluss parser.
    /// </summary>
    public class SonstigerBeschlussParser : IErvIncomingParser
    {
        /// <summary>
        /// The parser info passed in at construction, exposed through Info.
        /// </summary>
        private IErvParserInfo _Info;

        /// <summary>
        /// Initializes a new instance of the <see cref="SonstigerBeschlussParser"/> class.
        /// </summary>
        /// <param name="info">Info object.</param>
        public SonstigerBeschlussParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Gets info.
        /// </summary>
        public IErvParserInfo Info => _Info;

        /// <summary>
        /// Parse message data.
        /// </summary>
        /// <param name="data">Message data as used by ErvAttachments.</param>
        public Schriftsatz Parse(MessageData data)
        {
            var fbSonstigerBeschlussCc = new FBSonstigerBeschluss_CC();
            using (var fileStream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                // XmlResolver is null, so references to external DTDs or entities in the payload
                // are not resolved.
                using (var xmlReader = new XmlTextReader(fileStream) { XmlResolver = null })
                {
                    fbSonstigerBeschlussCc.decodeDocument(xmlReader);
                }
            }

            var fbSonstigerBeschluss = fbSonstigerBeschlussCc.FBSonstigerBeschluss;
            var sonstigerBeschluss = new SonstigerBeschluss();
            CommonMethods.ParseZustellstueckdaten(sonstigerBeschluss, fbSonstigerBeschluss);

            // The payload goes first, so its main document becomes the first FbAnhang. Attachments
            // follow in their given order, and a null Attachments collection adds none.
            CommonMethods.AddAnhang(sonstigerBeschluss, data.Payload);
            if (data.Attachments != null)
            {
                foreach (var attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(sonstigerBeschluss, attachment);
                }
            }

            return sonstigerBeschluss;
        }
    }
}
