/*
 * Base node of the navigation tree that wraps a TypeGroupInfo or TypeInfo and forwards the layout
 * and identity members to it when it implements ILayoutInformation, returning fixed defaults
 * otherwise. The static Create is the factory deciding whether a node exists at all: a group is
 * kept only if it ends up with at least one child, and a type only if the current user may run the
 * given command on its object type and the type's views contain the requested flags. Because group
 * construction calls Create for its children, empty branches are pruned bottom-up.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Garnodex.Base
{
    /// <summary>
    /// Dieses Element dient als Basis für eine Gruppe oder für einen Typ.
    /// </summary>
    public abstract class NavTreeDataItem : ILayoutInformation, IIdAndName
    {
        private object _Info;
        private ILayoutInformation _LayoutInfo;
        private bool _Expand;

        protected NavTreeDataItem(object info)
        {
            _Info = info;
            // Null when the info does not implement ILayoutInformation; every layout property
            // below then falls back to its default.
            _LayoutInfo = info as ILayoutInformation;
        }

        public abstract List<NavTreeDataItem> Items { get; }

        /// <summary>
        /// Returns null for an info that is neither a group nor a type, for a group without
        /// children, and for a type that fails the rights or views check.
        /// </summary>
        public static NavTreeDataItem Create(object info, Guid validCommandId, ViewCategories? views)
        {
            NavTreeDataItem result = null;

            var tgi = info as TypeGroupInfo;
            var ti = info as TypeInfo;

            if (tgi != null)
            {
                result = new NavTreeDataGroup(tgi, validCommandId, views);
                // A group whose subgroups were all pruned and which has no types is itself
                // dropped, so its parent may in turn end up empty.
                if (result.Items.Count() == 0)
                    result = null;
            }

            if (ti != null)
            {
                var mayCreateThisType = true;
                // Guid.Empty as command id disables the rights check, so every type passes this
                // step.
                if (!validCommandId.Equals(Guid.Empty))
                {
                    CommandInformation command = null;
                    command = LxApp.Instance.UsersAndRights.GetCommand(validCommandId);
                    // No current user or an unknown command id both deny the type.
                    mayCreateThisType = (LxApp.Instance.UsersAndRights.CurrentUser != null && command != null && LxApp.Instance.UsersAndRights.CurrentUser.MayExecute(command, ti.ObjectType));
                }

                // HasFlag needs every flag of views.Value on the type; if views combines two
                // categories, a type carrying only one is left out. A null views skips this
                // filter.
                if(mayCreateThisType && views.HasValue)
                    mayCreateThisType = ti.Views.HasFlag(views.Value);

                if (mayCreateThisType)
                    result = new NavTreeDataType(ti);
            }

            return result;
        }

        protected object Info
        {
            get { return _Info; }
        }

        public ILayoutInformation LayoutInfo
        {
            get { return _LayoutInfo; }
        }

        public ImageSource ImageSource
        {
            get
            {
                if (LayoutInfo == null)
                    return null;

                return LayoutInfo.ImageSource;
            }
        }
        public ImageSource TileImageSource
        {
            get
            {
                if (LayoutInfo == null)
                    return null;

                return LayoutInfo.TileImageSource;
            }            
        }

        public ImageSource TitleImageSource
        {
            get
            {
                if (LayoutInfo == null)
                    return null;

                return LayoutInfo.TitleImageSource;
            }
        }

        public Brush ForegroundBrush
        {
            get
            {
                // Defaults without layout info: black text on a white background with a gray group
                // brush.
                if (LayoutInfo == null)
                    return new SolidColorBrush(Color.FromRgb(0, 0, 0));

                return LayoutInfo.ForegroundBrush;
            }
        }

        public Brush BackgroundBrush
        {
            get
            {
                if (LayoutInfo == null)
                    return new SolidColorBrush(Color.FromRgb(255, 255, 255));

                return LayoutInfo.BackgroundBrush;
            }
        }

        public Brush GroupBrush
        {
            get
            {
                if (LayoutInfo == null)
                    return new SolidColorBrush(Color.FromRgb(180, 180, 180));

                return LayoutInfo.GroupBrush;
            }
        }

        public string TileName
        {
            get
            {
                if (LayoutInfo == null)
                    return null;

                return LayoutInfo.TileName;
            }
        }

        public float TileFontSize
        {
            get
            {
                if (LayoutInfo == null)
                    return GarnodexBaseConsts.TileFontSizeOneLine;

                return LayoutInfo.TileFontSize;
            }
        }

        public Guid Id
        {
            get
            {
              // An empty id doubles as "no node": NavTreeData.Find maps items with this id to
              // null.
              if (LayoutInfo == null)
                      return Guid.Empty;

                return LayoutInfo.Id;
            }
        }

        public string Name
        {
            get
            {
               if (LayoutInfo == null)
                      return null;

                return LayoutInfo.Name;
            }
        }

        public bool Expand
        {
            get { return _Expand; }
            set { _Expand = value; }
        }

        public NavTreeDataItem this[int index]
        {
            get
            {
                // Type nodes have null Items, so indexing them yields null; on a group an
                // out-of-range index throws from the list.
                if (Items == null)
                    return null;

                return Items[index];
            }
        }
    }
}
