/*
 * Encodes an IWGAuszug excerpt as an AUSZUG_V1_REQUEST document from the IWG namespace. The number
 * is sent unchanged and the key date is formatted, while the scope is fixed to the historical one.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V1.auszugRequest;
using Garnodex.Services.External.IWG.V1.auszugRequest_v1;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    public class IWGAuszugSerializer : RequestSerializer
    {
        public IWGAuszugSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            var excerpt = Excerpt as IWGAuszug;
            var fbRequest = new AUSZUG_V1_REQUEST_CC();
            // UMFANG is the literal historical-scope text, not read from the excerpt, so no
            // excerpt field can ask for a current excerpt here. A null StichTag throws before
            // anything is written.
            fbRequest.AUSZUG_V1_REQUEST = new AUSZUG_V1_REQUEST_ELEM
            {
                FNR = excerpt.Nummer,
                STICHTAG = SharedMethods.DatetimeToFBXmlString(excerpt.StichTag),
                UMFANG = "historischer Auszug"
            };

            var encoder = new XBXmlEncoder(stream);
            fbRequest.encodeDocument(encoder);
            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
