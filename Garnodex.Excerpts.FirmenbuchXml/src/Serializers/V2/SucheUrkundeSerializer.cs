/*
 * Encodes a SucheUrkunde search as a V2 SUCHEURKUNDEREQUEST document. Its inner element carries a
 * file reference or a company number, chosen by the search's SucheUeber value.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V2.sucheUrkundeRequest;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V2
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
            fbRequest.SUCHEURKUNDEREQUEST = new SUCHEURKUNDEREQUEST_ELEM
            {
                SUCHEURKUNDEREQUEST_ELEM_1 = new SUCHEURKUNDEREQUEST_ELEM_1()
            };

            // There is no default case, so a SucheUeber value other than Aktenzeichen or Nummer
            // sets neither AZ nor FNR on the inner element.
            switch (suche.SucheUeber)
            {
                case SucheUeber.Aktenzeichen:
                    fbRequest.SUCHEURKUNDEREQUEST.SUCHEURKUNDEREQUEST_ELEM_1.AZ = suche.Aktenzeichen;
                    break;
                case SucheUeber.Nummer:
                    fbRequest.SUCHEURKUNDEREQUEST.SUCHEURKUNDEREQUEST_ELEM_1.FNR = suche.Nummer;
                    break;
            }

            // Encoder output is flushed before the stream, so the rewind to 0 covers the whole
            // document for the caller.
            var encoder = new XBXmlEncoder(stream);

            fbRequest.encodeDocument(encoder);

            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
