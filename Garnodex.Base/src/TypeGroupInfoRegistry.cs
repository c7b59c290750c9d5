/*
 * Indexes type groups by Guid and by the object type they describe, so callers can resolve a group
 * either way. RegisterTypeGroups may run several times, and the first group seen for a given id or
 * type stays registered. Groups without a parent are attached to the root group as they arrive.
 * Lookups give default when nothing matches.
 */
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;


namespace Garnodex.Base
{
    public class TypeGroupInfoRegistry
    {
        private Dictionary<Guid, TypeGroupInfo> _TypeGroups;
        private Dictionary<Type, TypeGroupInfo> _TypeGroupsByType;


        public TypeGroupInfoRegistry()
        {
            _TypeGroups = new Dictionary<Guid, TypeGroupInfo>();
            _TypeGroupsByType = new Dictionary<Type, TypeGroupInfo>();
        }

        public void RegisterTypeGroups(IEnumerable<TypeGroupInfo> groups)
        {
            foreach (var group in groups)
            {
                // The root group itself is left without a parent, so the tree has one top.
                if (group.ParentGroupId == null && group.Id != GarnodexBaseConsts.RootTypeGroupId)
                {
                    group.SetParent(GarnodexBaseConsts.RootTypeGroupId);
                }
                // A later group with an already used id is skipped, though the reparenting above
                // has still changed it.
                if (!_TypeGroups.ContainsKey(group.Id))
                {
                    _TypeGroups[group.Id] = group;
                }
                // Groups without an ObjectType can be found only by id.
                if (group.ObjectType != null && !_TypeGroupsByType.ContainsKey(group.ObjectType))
                {
                    _TypeGroupsByType[group.ObjectType] = group;
                }
            }
        }

        public TypeGroupInfo GetTypeGroupInfo(Guid id)
        {
            _TypeGroups.TryGetValue(id, out var info);

            return info;
        }
        public TypeGroupInfo GetTypeGroupInfo(Type objType)
        {
            _TypeGroupsByType.TryGetValue(objType, out var info);

            return info;
        }
        public IEnumerable<TypeGroupInfo> GetTypeGroupInfos()
        {
            // Dictionary.Values is a live view, so groups registered later also show up here.
            return _TypeGroups.Values;
        }
    }
}
