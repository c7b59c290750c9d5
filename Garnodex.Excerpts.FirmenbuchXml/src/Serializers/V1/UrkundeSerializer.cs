/*
 * Encodes an Urkunde excerpt as a V1 URKUNDEREQUEST whose only field, KEY, is copied from the
 * excerpt's Key.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V1.urkundeRequest;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    public class UrkundeSerializer : RequestSerializer
    {
        public UrkundeSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            var excerpt = Excerpt as Urkunde;
            var fbRequest = new URKUNDEREQUEST_CC();
            fbRequest.URKUNDEREQUEST = new URKUNDEREQUEST_ELEM
            {
                KEY = excerpt.Key
            };

            // The encoder is flushed before the stream, then Position is set to 0, so the caller
            // reads the whole document. A non-seekable stream throws on that assignment.
            var encoder = new XBXmlEncoder(stream);
            fbRequest.encodeDocument(encoder);
            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
