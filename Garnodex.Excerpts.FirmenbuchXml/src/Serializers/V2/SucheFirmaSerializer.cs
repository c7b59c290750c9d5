/*
 * Builds the V2 company-search request from a SucheFirma excerpt, including the exact-search flag,
 * encodes it as XML into the given stream and rewinds the stream so the caller reads it from the
 * start.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V2.sucheFirmaRequest;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V2
{
    /// <summary>
    /// Company search for V2. It adds EXAKTESUCHE and uses the V2 encodings for legal form and
    /// legal property.
    /// </summary>
    public class SucheFirmaSerializer : RequestSerializer
    {
        public SucheFirmaSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            // Any other excerpt type gives null here, and the initializer below then throws a
            // NullReferenceException.
            var suche = Excerpt as SucheFirma;

            var fbRequest = new SUCHEFIRMAREQUEST_CC();
            // SharedMethods here is the V2 copy. No legal property is sent as an empty string
            // rather than a space, and FlexibleKapitalgesellschaft and OffeneHandelsgesellschaft
            // get codes instead of throwing.
            fbRequest.SUCHEFIRMAREQUEST = new SUCHEFIRMAREQUEST_ELEM
            {
                EXAKTESUCHE = suche.ExakteSuche,
                FIRMENWORTLAUT = suche.Firmenwortlaut,
                SUCHBEREICH = (int)suche.SuchBereich,
                GERICHT = (suche.Gericht == Gericht.KeineEinschraenkung) ? " " : ((int)suche.Gericht).ToString(),
                RECHTSFORM = SharedMethods.RechtsformToString(suche.Rechtsform),
                RECHTSEIGENSCHAFT = SharedMethods.RechtseigenschaftToString(suche.Rechtseigenschaft),
                ORTNR = SharedMethods.GetOrtNr(suche)
            };
            var encoder = new XBXmlEncoder(stream);

            fbRequest.encodeDocument(encoder);

            encoder.Flush();
            stream.Flush();
            stream.Position = 0;
        }
    }
}
