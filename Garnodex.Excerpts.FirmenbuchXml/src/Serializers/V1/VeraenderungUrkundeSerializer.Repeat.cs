/*
 * Encodes a VeraenderungenUrkunde excerpt as a V1 VERAENDERUNGENURKUNDEREQUEST limited only by its
 * Von and Bis dates.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V1.veraenderungenUrkundenRequest;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    public class VeraenderungUrkundeSerializer : RequestSerializer
    {
        public VeraenderungUrkundeSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            var excerpt = Excerpt as VeraenderungenUrkunde;
            var fbRequest = new VERAENDERUNGENURKUNDEREQUEST_CC();
            // Both dates are required. A null Von or Bis throws ArgumentNullException while the
            // request object is built, so the stream is left untouched.
            fbRequest.VERAENDERUNGENURKUNDEREQUEST = new VERAENDERUNGENURKUNDEREQUEST_ELEM
            {
                VON = SharedMethods.DatetimeToFBXmlString(excerpt.Von),
                BIS = SharedMethods.DatetimeToFBXmlString(excerpt.Bis)
            };

            // The encoder writes into the caller's stream and is flushed first, so the rewind to 0
            // covers all of its output.
            var encoder = new XBXmlEncoder(stream);
            fbRequest.encodeDocument(encoder);
            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
