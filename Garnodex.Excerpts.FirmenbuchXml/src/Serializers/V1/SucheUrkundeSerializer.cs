/*
 * Builds a SucheUrkunde request from the excerpt and encodes it as XML into the caller's stream.
 * SerializeTo sets exactly one nested field, chosen by the excerpt's SucheUeber mode, then encodes
 * the message and rewinds the stream so it can be read from the start.
 */
using System.IO;
using Garnodex.Services.External.FB;
using sucheUrkunde = Garnodex.Services.External.FB.V1.sucheUrkundeRequest;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
	public class SucheUrkundeSerializer : RequestSerializer
	{
		public SucheUrkundeSerializer(Entities.FirmenbuchXml excerpt) : base(excerpt)
		{
		}

		public override void SerializeTo(Stream stream)
		{
			// The excerpt must be a SucheUrkunde, because for any other type the cast gives null
			// and reading SucheUeber throws.
			var excerpt = Excerpt as Entities.SucheUrkunde;

			sucheUrkunde.SUCHEURKUNDEREQUEST_CC reqMessage = new sucheUrkunde.SUCHEURKUNDEREQUEST_CC
			{
				SUCHEURKUNDEREQUEST = new sucheUrkunde.SUCHEURKUNDEREQUEST_ELEM
				{
					SUCHEURKUNDEREQUEST_ELEM_1 = new sucheUrkunde.SUCHEURKUNDEREQUEST_ELEM_1()
				}
			};

			switch (excerpt.SucheUeber)
			{
				case Entities.SucheUeber.Nummer:
					reqMessage.SUCHEURKUNDEREQUEST.SUCHEURKUNDEREQUEST_ELEM_1.FNR = excerpt.Nummer;
					break;

				case Entities.SucheUeber.Aktenzeichen:
					reqMessage.SUCHEURKUNDEREQUEST.SUCHEURKUNDEREQUEST_ELEM_1.AZ = excerpt.Aktenzeichen;
					break;
			}
			var writer = new com.objsys.xbinder.runtime.XBXmlEncoder(stream);
			reqMessage.encodeDocument(writer);
			// The writer is flushed before the stream so the encoder's buffered output reaches it
			// before the rewind.
			writer.Flush();
			stream.Flush();
			stream.Position = 0;
		}
	}
}
