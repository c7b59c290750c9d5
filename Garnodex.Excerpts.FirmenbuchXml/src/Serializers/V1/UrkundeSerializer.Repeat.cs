/*
 * Encodes an Urkunde request that carries only the excerpt's Key as XML into the given stream,
 * then rewinds the stream so the caller reads it from the start.
 */
using System.IO;
using Garnodex.Services.External.FB;
using urkunde = Garnodex.Services.External.FB.V1.urkundeRequest;
namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
	public class UrkundeSerializer : RequestSerializer
	{
		public UrkundeSerializer(Entities.FirmenbuchXml excerpt) : base(excerpt)
		{
		}

		public override void SerializeTo(Stream stream)
		{
			// The cast gives null for any excerpt that is not an Urkunde, so the Key read below
			// throws.
			var excerpt = Excerpt as Entities.Urkunde;

			urkunde.URKUNDEREQUEST_CC reqMessage = new urkunde.URKUNDEREQUEST_CC();
			reqMessage.URKUNDEREQUEST = new urkunde.URKUNDEREQUEST_ELEM
			{
				KEY = excerpt.Key
			};
			var writer = new com.objsys.xbinder.runtime.XBXmlEncoder(stream);
			reqMessage.encodeDocument(writer);
			writer.Flush();
			stream.Flush();
			stream.Position = 0;
		}
	}
}
