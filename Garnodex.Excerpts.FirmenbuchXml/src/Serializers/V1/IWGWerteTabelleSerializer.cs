/*
 * Create returns this serializer for IWGWerteTabelle excerpts under V1. Its SerializeTo throws
 * NotImplementedException on every call and writes nothing to the stream.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using System;
using System.IO;

namespace Garnodex.Excerpts.FirmenbuchXml.Serializers.V1
{
    public class IWGWerteTabelleSerializer : RequestSerializer
    {
        public IWGWerteTabelleSerializer(Entities.FirmenbuchXml excerpt)
            : base(excerpt)
        {
        }

        public override void SerializeTo(Stream stream)
        {
            throw new NotImplementedException();
        }
    }
}
