/*
 * Turns a filing into message data; Info describes the serializer and can create new instances.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Serializers {
    public interface IErvSerializer {
        IErvSerializerInfo Info { get; }
        MessageData Serialize(Schriftsatz schriftsatz);
    }
}
