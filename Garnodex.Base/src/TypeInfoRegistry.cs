/*
 * Indexes TypeInfo entries by Guid and by object type for lookup either way. Registration may be
 * repeated, and the first entry seen for an id or a type is kept while later ones are ignored.
 * Lookups give default when nothing matches.
 */
using System;
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    public class TypeInfoRegistry
    {
        private Dictionary<Guid, TypeInfo> _TypeInfosById;
        private Dictionary<Type, TypeInfo> _TypeInfosByType;

        public TypeInfoRegistry()
        {
            _TypeInfosById = new Dictionary<Guid, TypeInfo>();
            _TypeInfosByType = new Dictionary<Type, TypeInfo>();
        }

        public void RegisterTypeInfos(IEnumerable<TypeInfo> infos)
        {
            foreach (var info in infos)
            {
                if (!_TypeInfosById.ContainsKey(info.Id))
                {
                    _TypeInfosById[info.Id] = info;
                }
                // ObjectType serves as a dictionary key, so a null ObjectType makes ContainsKey
                // throw ArgumentNullException.
                if (!_TypeInfosByType.ContainsKey(info.ObjectType))
                {
                    _TypeInfosByType[info.ObjectType] = info;
                }
            }
        }

        public TypeInfo GetTypeInfo(Guid id)
        {
            _TypeInfosById.TryGetValue(id, out var info);

            return info;
        }
        public TypeInfo GetTypeInfo(Type type)
        {
            _TypeInfosByType.TryGetValue(type, out var info);

            return info;
        }
        public IEnumerable<TypeInfo> GetTypeInfos()
        {
            // Lists each info registered under a distinct id, including any whose type was already
            // taken by an earlier entry.
            return _TypeInfosById.Values;
        }
    }
}
