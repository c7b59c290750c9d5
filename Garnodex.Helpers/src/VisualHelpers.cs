using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Searches in the visual tree (logical tree where an element has no visual parent, e.g. in
    /// popups and context menus).
    /// </summary>
    public static class VisualHelpers
    {
        /// <summary>The nearest ancestor of type T, or null.</summary>
        public static T GetParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            for (var parent = getParent(element); parent != null; parent = getParent(parent))
            {
                if (parent is T found)
                    return found;
            }
            return null;
        }

        /// <summary>All descendants of type T, depth first.</summary>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
                yield break;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found)
                    yield return found;
                foreach (var descendant in FindVisualChildren<T>(child))
                    yield return descendant;
            }
        }

        /// <summary>The first descendant of type T, or null.</summary>
        public static T FindChild<T>(this DependencyObject parent) where T : DependencyObject
        {
            foreach (var child in FindVisualChildren<T>(parent))
                return child;
            return null;
        }

        /// <summary>True when child lies (at any depth) below parent.</summary>
        public static bool IsChild(this DependencyObject parent, DependencyObject child)
        {
            if (parent == null || child == null)
                return false;
            for (var current = getParent(child); current != null; current = getParent(current))
            {
                if (current == parent)
                    return true;
            }
            return false;
        }

        private static DependencyObject getParent(DependencyObject element)
        {
            if (element == null)
                return null;
            DependencyObject parent = null;
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
                parent = VisualTreeHelper.GetParent(element);
            return parent ?? LogicalTreeHelper.GetParent(element);
        }
    }
}
