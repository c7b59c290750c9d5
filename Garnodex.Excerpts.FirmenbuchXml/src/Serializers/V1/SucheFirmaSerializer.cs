/*
 * Builds the V1 company-search request from a SucheFirma excerpt, encodes it as XML into the given
 * stream and rewinds the stream so the caller reads it from the start.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.External.FB.V1.sucheFirmaRequest;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    /// <summary>
    /// Company search for V1. This generation has no exact-search field, so ExakteSuche is not
    /// sent.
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
            // A court is sent as a space when there is no restriction, otherwise as its enum
            // number (12 becomes "12"). The V1 legal-form mapping throws for
            // FlexibleKapitalgesellschaft and OffeneHandelsgesellschaft before anything is written
            // to the stream.
            fbRequest.SUCHEFIRMAREQUEST = new SUCHEFIRMAREQUEST_ELEM
            {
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
