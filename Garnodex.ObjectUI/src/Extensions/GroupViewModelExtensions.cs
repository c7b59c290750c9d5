/*
 * Locates other group view models in the tree formed by ParentVm and Children. Sibling lookups
 * search only the parent's direct children, while far lookups climb to the root with GetTopMost
 * and then search downward by name or by type. The root itself is never returned, since each
 * downward search starts at its children.
 */
using System.Linq;
using Garnodex.ObjectUI.ViewModels;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ObjectUI.Extensions
{
    public static class GroupViewModelExtensions
    {
        #region NeighbourSet

        public static T GetNeighbor<T>(this GroupViewModel model, string name)
            where T: GroupViewModel
        {
            // Needs a non-null ParentVm. The siblings include model itself, so model is returned
            // when it is the first T with that name.
            return model.ParentVm.Children.OfType<T>().FirstOrDefault(a => a.Name == name);
        }

        public static T GetNeighbor<T>(this GroupViewModel model)
            where T : GroupViewModel
        {
            return model.ParentVm.Children.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// With parentName given, only the subtree under the first node of that name is searched,
        /// and a missing parent gives null instead of falling back to the root.
        /// </summary>
        public static T GetFarNeighbor<T>(this GroupViewModel model, string childName=null, string parentName=null)
            where T : GroupViewModel
        {
            GroupViewModel topMostVm = GetTopMost(model);
            GroupViewModel parent = null;
            if (!string.IsNullOrWhiteSpace(parentName))
            {
                parent=GetChildByName(topMostVm, parentName);
                if (parent == null)
                {
                    return null;
                }
            }

            GroupViewModel parentGvm = parent ?? topMostVm;

            if (!string.IsNullOrEmpty(childName))
            {
                // The first node named childName is taken even when it is not a T; the cast then
                // gives null and no later match is tried.
                T child = GetChildByName(parentGvm, childName) as T;
                if (child != null)
                {
                    return child;
                }

            }
            else
            {
                return GetChildByType<T>(parentGvm);
            }
            return null;
        }

        private static T GetChildByType<T>(GroupViewModel model)
            where T: GroupViewModel
        {
            if (model.Children == null)  
            {
                return null;
            }
            // Direct children are checked before any grandchildren, then each child's subtree in
            // order, so a T deep under the first child wins over a grandchild under the second.
            T found = model.Children.OfType<T>().FirstOrDefault();
            if (found != null)
            {
                return found;
            }
            // oh well ... recurse
            foreach (GroupViewModel child in model.Children)
            {
                T childType = GetChildByType<T>(child);
                if (childType != null)
                {
                    return childType;
                }
            }
            return null;
        }


        private static GroupViewModel GetChildByName(GroupViewModel model, string childName)
        {
            if (model.Children == null)
            {
                return null;
            }

            // Same order as GetChildByType: direct children first, then each subtree in turn.
            GroupViewModel child = model.Children.FirstOrDefault(a => a.Name == childName);
            if (child != null)
            {
                return child;
            }
            else
            {
                foreach (GroupViewModel groupModel in model.Children)
                {
                    GroupViewModel found = GetChildByName(groupModel, childName);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        private static GroupViewModel GetTopMost(GroupViewModel model)
        {
            GroupViewModel parent = model;
            while (true)
            {
                GroupViewModel pa = parent.ParentVm;
                if (pa == null)
                {
                    break;
                }
                parent = pa;
            }
            return parent;
        }

        #endregion
    }
}
