/*
 * Describes a serializer: its app version id, the object type it handles, and a factory.
 */
using System;

namespace Garnodex.ERV.Serializers {
    public interface IErvSerializerInfo {
        Guid ErvAppVersionInfoId { get; }
        Type ObjectType { get; }
        IErvSerializer CreateSerializer();
    }
}
