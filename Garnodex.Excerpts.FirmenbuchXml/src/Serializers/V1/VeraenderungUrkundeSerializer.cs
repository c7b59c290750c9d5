/*
 * Encodes a VeraenderungenUrkunde request that holds only the excerpt's Von–Bis range as XML into
 * the caller's stream. It follows the same steps as the other request serializers: build, encode,
 * flush, then rewind.
 */
using System.IO;
using Garnodex.Services.External.FB;
using veraenderungenfb = Garnodex.Services.External.FB.V1.veraenderungenUrkundenRequest;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
	public class VeraenderungUrkundeSerializer : RequestSerializer
	{
		public VeraenderungUrkundeSerializer(Entities.FirmenbuchXml excerpt) : base(excerpt)
		{
		}

		public override void SerializeTo(Stream stream)
		{
			var excerpt = Excerpt as Entities.VeraenderungenUrkunde;
			veraenderungenfb.VERAENDERUNGENURKUNDEREQUEST_CC reqMessage = new veraenderungenfb.VERAENDERUNGENURKUNDEREQUEST_CC();
			// Both dates go through SharedMethods.DatetimeToFBXmlString.
			reqMessage.VERAENDERUNGENURKUNDEREQUEST = new veraenderungenfb.VERAENDERUNGENURKUNDEREQUEST_ELEM
			{
				VON = SharedMethods.DatetimeToFBXmlString(excerpt.Von),
				BIS = SharedMethods.DatetimeToFBXmlString(excerpt.Bis)
			};
			var writer = new com.objsys.xbinder.runtime.XBXmlEncoder(stream);
			reqMessage.encodeDocument(writer);
			writer.Flush();
			stream.Flush();
			// Setting Position requires a seekable stream, and a non-seekable one throws here.
			stream.Position = 0;
		}
	}
}
