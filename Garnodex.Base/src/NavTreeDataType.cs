/*
 * Leaf node for one TypeInfo that exposes the described object type; Items is null because a type
 * has no children.
 */
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;

namespace Garnodex.Base
{
    public class NavTreeDataType : NavTreeDataItem
    {
        private TypeInfo _TypeInfo;

        public NavTreeDataType(TypeInfo info)
            : base(info)
        {
            _TypeInfo = info;
        }

        public Type ObjectType
        {
            get { return _TypeInfo.ObjectType; }
        }

        public override List<NavTreeDataItem> Items
        {
            get { return null; }
        }
    }
}
