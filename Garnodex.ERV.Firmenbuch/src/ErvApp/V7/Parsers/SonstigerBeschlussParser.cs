/*
 * Turns an incoming Firmenbuch decision document into a new SonstigerBeschluss entity. After
 * decoding the payload XML, it fills the shared delivery fields through
 * CommonMethods.ParseZustellstueckdaten. It then records the main document and every further
 * attachment through CommonMethods.AddAnhang.
 */
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Parsers
{
    public class SonstigerBeschlussParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;

        public SonstigerBeschlussParser(IErvParserInfo info)
        {
           _Info = info;
        }

        public IErvParserInfo Info
        {
            get { return _Info; }
        }

        #region IErvParser Members

        public Schriftsatz Parse(MessageData data)
        {
            FBSonstigerBeschluss_CC beschluss = new FBSonstigerBeschluss_CC();

            using (FileStream stream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                reader.XmlResolver = null;
                beschluss.decodeDocument(reader);
            }

            SonstigerBeschlussTyp zustellstueck = beschluss.FBSonstigerBeschluss;

            SonstigerBeschluss entity = new SonstigerBeschluss();

            CommonMethods.ParseZustellstueckdaten(entity, zustellstueck);
            // The payload is added first, so the main document entry comes before the attachment
            // entries in FbAnhaenge.
            CommonMethods.AddAnhang(entity, data.Payload);

            // A null attachment list is skipped; otherwise attachments are added in list order.
            if (data.Attachments != null)
            {
                foreach (Attachment attachment in data.Attachments)
                {
                    CommonMethods.AddAnhang(entity, attachment);
                }
            }
            
            return entity;
        }

        #endregion

    }
}
