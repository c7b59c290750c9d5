/*
 * Builds one group node and, through NavTreeDataItem.Create, its whole subtree inside the
 * constructor. It scans every type group info from LxApp for its child groups and every type info
 * for the types whose GroupId matches, and keeps only the children that Create returns, because
 * Create drops empty groups and types the user may not see. Find searches the node's own types,
 * then its own groups, then recurses depth-first. Items builds the name-sorted list of groups
 * followed by types once and caches it.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Base
{
    public class NavTreeDataGroup : NavTreeDataItem
    {
        /// <summary>
        /// Keyed by the info id; both dictionaries are filled only in the constructor, and a
        /// repeated id replaces the earlier entry.
        /// </summary>
        protected Dictionary<Guid, NavTreeDataGroup> _Groups;
        protected Dictionary<Guid, NavTreeDataType> _Types;
        private Type _ObjectType;
        private List<NavTreeDataItem> _Items;

        public NavTreeDataGroup(TypeGroupInfo info, Guid validCommandId, ViewCategories? views) 
            : base(info)
        {
            _ObjectType = info.ObjectType;

            _Groups = new Dictionary<Guid, NavTreeDataGroup>();
            _Types = new Dictionary<Guid, NavTreeDataType>();

            // The root (empty id) takes groups with no parent; any other group takes the groups
            // whose ParentGroupId equals its own id, so a parentless group never lands under a
            // non-root node.
            foreach(var sg in LxApp.Instance.GetTypeGroupInfos().Where(sg=>
              {
                  if(info.Id==Guid.Empty && sg.ParentGroupId == null)
                  {
                      return true;
                  }
                  else if(info.Id != Guid.Empty && sg.ParentGroupId != null)
                  {
                      return sg.ParentGroupId.Value == info.Id;
                  }

                  return false;
              }))
            {
                // Create returns null for a group left without items; such groups, and any result
                // that is not a group, are skipped.
                var group = NavTreeDataItem.Create(sg, validCommandId, views) as NavTreeDataGroup;
                if (group != null)
                {
                    _Groups[sg.Id] = group;
                    // ExpandAlways on the info only ever sets Expand to true here; it never clears
                    // it.
                    if (sg.ExpandAlways)
                        group.Expand = true;
                }
            }

            // The root holds no types directly; types only appear under real groups.
            if(info.Id != Guid.Empty)
            {
                foreach (var ti in LxApp.Instance.GetTypeInfos().Where(ti => ti.GroupId == info.Id))
                {
                    var type = NavTreeDataItem.Create(ti, validCommandId, views) as NavTreeDataType;
                    if (type != null)
                        _Types[ti.Id] = type;
                }
            }
        }

        public IEnumerable<NavTreeDataGroup> Groups
        {
            get
            {
                return _Groups.Values.OrderBy(g=>g.Name, StringComparer.CurrentCultureIgnoreCase);
            }
        }

        public IEnumerable<NavTreeDataType> Types
        {
            get
            {
                return _Types.Values.OrderBy(t => t.Name, StringComparer.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Findet ein NavTreeDataItem, egal auf welcher Ebene.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public NavTreeDataItem Find(Guid id)
        {
            return Find(id, FindLevel.Item);
        }

        /// <summary>
        /// Findet ein NavTreeDataItem, egal auf welcher Ebene.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="level">Soll die Gruppe oder der Typ gefunden werden?</param>
        /// <returns></returns>
        public NavTreeDataItem Find(Guid id, FindLevel level)
        {
            // A match among this node's types or groups returns the item itself for
            // FindLevel.Item, and this group for any other level; for example a type id in group G
            // gives the type, or G.
            NavTreeDataType type = null;
            if (_Types.TryGetValue(id, out type))
            {
                if (level == FindLevel.Item)
                    return type;
                else
                    return this;
            }

            NavTreeDataGroup group = null;
            if (_Groups.TryGetValue(id, out group))
            {
                if (level == FindLevel.Item)
                    return group;
                else
                    return this;
            }

            // Depth-first in dictionary order; the first subtree that reports a match wins.
            foreach (var g in _Groups.Values)
            {
                var result = g.Find(id, level);
                if (result != null)
                    return result;
            }

            return null;
        }

        /// <summary>
        /// all types
        /// </summary>
        public IEnumerable<Type> AllTypes
        {
            get
            {
                var resultTypes = new List<Type>();
                GetAllTypes(resultTypes);
                return resultTypes;
            }
        }

        /// <summary>
        /// Appends this group's object types before those of its subgroups, recursively, into the
        /// caller's list.
        /// </summary>
        protected void GetAllTypes(List<Type> list)
        {
            foreach (var type in _Types.Values)
            {
                list.Add(type.ObjectType);
            }

            foreach (var group in _Groups.Values)
            {
                group.GetAllTypes(list);
            }
        }

        public Type ObjectType
        {
            get { return _ObjectType; }
        }

        public override List<NavTreeDataItem> Items
        {
            get 
            {
                // Computed once; because Create reads Items while building, the cache is usually
                // filled during construction. Union uses reference equality here, so it only
                // concatenates the sorted groups and the sorted types.
                if (_Items == null)
                {
                    var groups = this.Groups as IEnumerable<NavTreeDataItem>;
                    var types = this.Types as IEnumerable<NavTreeDataItem>;
                    _Items = groups.Union(types).ToList();
                }
                return _Items;
            }
        }
    }
}
