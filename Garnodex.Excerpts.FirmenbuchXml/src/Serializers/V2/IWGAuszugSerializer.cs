/*
 * Encodes an IWGAuszug excerpt with the same AUSZUG_V2_REQUEST type the V2 AuszugSerializer uses.
 * The two requests differ only in how UMFANG is filled.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.External.FB.V2.auszugRequest_v2;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V2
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
            var fbRequest = new AUSZUG_V2_REQUEST_CC();
            // UMFANG is always the historical-scope literal, whatever the excerpt holds. The
            // number is normalized, and a missing key date throws ArgumentNullException.
            fbRequest.AUSZUG_V2_REQUEST = new AUSZUG_V2_REQUEST_ELEM
            {
                FNR = ObjectLogic.NormalizeFnr(excerpt.Nummer),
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
