/*
 * Encodes a VeraenderungenFirma excerpt as a V1 change request, bounded by two dates and filtered
 * by court and legal form, all converted through SharedMethods.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V1.veraenderungenFirmaRequest;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    public class VeraenderungFirmaSerializer : RequestSerializer
    {
        public VeraenderungFirmaSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            var excerpt = Excerpt as VeraenderungenFirma;
            var fbRequest = new VERAENDERUNGENFIRMAREQUEST_CC();
            // Von and Bis must both be set, because DatetimeToFBXmlString throws
            // ArgumentNullException on a missing date. A Rechtsform without a mapping throws
            // NotImplementedException before anything reaches the stream.
            fbRequest.VERAENDERUNGENFIRMAREQUEST = new VERAENDERUNGENFIRMAREQUEST_ELEM
            {
                VON = SharedMethods.DatetimeToFBXmlString(excerpt.Von),
                BIS = SharedMethods.DatetimeToFBXmlString(excerpt.Bis),
                GERICHT = SharedMethods.GerichtToString(excerpt.Gericht),
                RECHTSFORM = SharedMethods.RechtsformToString(excerpt.Rechtsform)
            };

            var encoder = new XBXmlEncoder(stream);
            fbRequest.encodeDocument(encoder);
            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
