/*
 * Encodes a SucheUrkunde search as a V1 SUCHEURKUNDEREQUEST document. Its inner element carries
 * either a file reference or a company number, chosen by the search's SucheUeber value.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V1.sucheUrkundeRequest;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    public class SucheUrkundeSerializer : RequestSerializer
    {
        public SucheUrkundeSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            var suche = Excerpt as SucheUrkunde;
            var fbRequest = new SUCHEURKUNDEREQUEST_CC();
            // The inner element is created up front, so the switch below can set AZ or FNR on it
            // directly without a null check.
            fbRequest.SUCHEURKUNDEREQUEST = new SUCHEURKUNDEREQUEST_ELEM
            {
                SUCHEURKUNDEREQUEST_ELEM_1 = new SUCHEURKUNDEREQUEST_ELEM_1()
            };

            switch (suche.SucheUeber)
            {
                case SucheUeber.Aktenzeichen:
                    fbRequest.SUCHEURKUNDEREQUEST.SUCHEURKUNDEREQUEST_ELEM_1.AZ = suche.Aktenzeichen;
                    break;
                case SucheUeber.Nummer:
                // Any value other than Aktenzeichen, including an undefined enum value, falls
                // through to a search by number.
                default:
                    fbRequest.SUCHEURKUNDEREQUEST.SUCHEURKUNDEREQUEST_ELEM_1.FNR = suche.Nummer;
                    break;
            }

            var encoder = new XBXmlEncoder(stream);

            fbRequest.encodeDocument(encoder);

            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
