/*
 * Builds the navigation tree of type groups and types under a synthetic root group whose id is
 * Guid.Empty, and exposes lookups by id plus the root's direct children.
 */
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;

namespace Garnodex.Base
{
    /// <summary>
    /// Takes the TypeGroupInfos and creates the tree hierarchy
    /// </summary>
    public class NavTreeData
    {
        private NavTreeDataGroup _Root;

        public NavTreeData(Guid? validCommandId = null, ViewCategories? views = null)
        {
            // The root info carries Guid.Empty as its id, which makes NavTreeDataGroup collect the
            // parentless groups as its children and add no types of its own.
            var root = new TypeGroupInfo(Guid.Empty, "", "", null, null, null, null, null, null, null, true, null, null, GarnodexBaseConsts.TileFontSizeOneLine, false);

            // With no command given, the read-object command is used, so types are filtered by the
            // current user's right to read them; pass Guid.Empty to skip the rights check.
            if (validCommandId == null)
                validCommandId = GarnodexBaseConsts.ReadObjectCommandId;

            _Root = new NavTreeDataGroup(root, validCommandId.Value, views);
        }

        public NavTreeDataItem Find(Guid id)
        {
            return Find(id, FindLevel.Item);
        }

        public NavTreeDataItem Find(Guid id, FindLevel level)
        {
            var result = _Root.Find(id, level);
            // For any level other than Item, Find returns the containing group, which is this root
            // when the id belongs to a top-level group; the root's empty id turns that into null.
            if (result != null && result.Id == Guid.Empty)
                result = null;

            return result;
        }

        public List<NavTreeDataItem> Items
        {
            get
            {
                return _Root.Items;
            }
        }

        public NavTreeDataItem this[int index]
        {
            get
            {
                return _Root.Items[index];
            }
        }
    }
}
