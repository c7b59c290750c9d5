/*
 * Encodes an Auszug excerpt as a V1 AUSZUGREQUEST XML document in a caller's stream. The number
 * goes into FNR unchanged, and the key date and scope are converted through SharedMethods.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V1.auszugRequest;
using Garnodex.Services.External.IWG.V1.auszugRequest_v1;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    public class AuszugSerializer : RequestSerializer
    {
        public AuszugSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            // Create only pairs this class with an Auszug. Given any other type, the as cast
            // yields null and the field reads below throw NullReferenceException.
            var excerpt = Excerpt as Auszug;
            var fbRequest = new AUSZUGREQUEST_CC();
            fbRequest.AUSZUGREQUEST = new AUSZUGREQUEST_ELEM
            {
                FNR = excerpt.Nummer,
                STICHTAG = SharedMethods.DatetimeToFBXmlString(excerpt.StichTag),
                UMFANG = SharedMethods.UmfangToFBXmlString(excerpt.Umfang)
            };

            var encoder = new XBXmlEncoder(stream);
            fbRequest.encodeDocument(encoder);
            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
