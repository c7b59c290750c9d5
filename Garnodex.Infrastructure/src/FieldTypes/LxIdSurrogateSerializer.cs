/*
 * Data-contract surrogate provider that leaves serialization and types untouched but, on
 * deserialization, replaces each LxId with the object LxId.GetInstance returns for its Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure.FieldTypes
{
    public class LxIdSurrogateSerializer : ISerializationSurrogateProvider
    {
        public object GetDeserializedObject(object obj, Type targetType)
        {
            if (obj is LxId cast)
                return LxId.GetInstance(cast.Guid);
            // Anything else, null included, is returned unchanged.
            return obj;
        }

        public object GetObjectToSerialize(object obj, Type targetType)
        {
            return obj;
        }

        public Type GetSurrogateType(Type type)
        {
            return type;
        }
    }
}
