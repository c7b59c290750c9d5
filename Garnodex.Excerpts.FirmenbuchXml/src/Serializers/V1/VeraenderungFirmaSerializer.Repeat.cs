/*
 * Encodes a VeraenderungenFirma request as XML into the caller's stream. It takes the excerpt's
 * Von and Bis dates, court and Rechtsform, each converted by a SharedMethods helper, then flushes
 * and rewinds the stream so the caller can read it from the start.
 */
using System.IO;
using Garnodex.Services.External.FB;
using veraenderungenFirma = Garnodex.Services.External.FB.V1.veraenderungenFirmaRequest;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
	public class VeraenderungFirmaSerializer : RequestSerializer
	{
		public VeraenderungFirmaSerializer(Entities.FirmenbuchXml excerpt) : base(excerpt)
		{
		}

		public override void SerializeTo(Stream stream)
		{
			var excerpt = Excerpt as Entities.VeraenderungenFirma;

			veraenderungenFirma.VERAENDERUNGENFIRMAREQUEST_CC reqMessage = new veraenderungenFirma.VERAENDERUNGENFIRMAREQUEST_CC();
			reqMessage.VERAENDERUNGENFIRMAREQUEST = new veraenderungenFirma.VERAENDERUNGENFIRMAREQUEST_ELEM
			{
				VON = SharedMethods.DatetimeToFBXmlString(excerpt.Von),
				BIS = SharedMethods.DatetimeToFBXmlString(excerpt.Bis),
				GERICHT = SharedMethods.GerichtToString(excerpt.Gericht),
				RECHTSFORM = SharedMethods.RechtsformToString(excerpt.Rechtsform)
			};
			var writer = new com.objsys.xbinder.runtime.XBXmlEncoder(stream);
			reqMessage.encodeDocument(writer);
			// The encoder is flushed first so that all of its buffered output reaches the stream
			// before the rewind.
			writer.Flush();
			stream.Flush();
			stream.Position = 0;
		}
	}
}
