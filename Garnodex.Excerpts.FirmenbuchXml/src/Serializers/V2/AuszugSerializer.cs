/*
 * Encodes an Auszug excerpt as an AUSZUG_V2_REQUEST document. The number passes through
 * ObjectLogic.NormalizeFnr, and the key date and scope are converted with this namespace's
 * SharedMethods.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.External.FB.V2.auszugRequest_v2;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V2
{
    public class AuszugSerializer : RequestSerializer
    {
        public AuszugSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            var excerpt = Excerpt as Auszug;
            var fbRequest = new AUSZUG_V2_REQUEST_CC();
            // FNR is sent as NormalizeFnr returns it rather than as entered on the excerpt. A null
            // StichTag throws ArgumentNullException here, before the encoder touches the stream.
            fbRequest.AUSZUG_V2_REQUEST = new AUSZUG_V2_REQUEST_ELEM
            {
                FNR = ObjectLogic.NormalizeFnr(excerpt.Nummer),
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
