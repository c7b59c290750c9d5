/*
 * Walks the WPF visual tree to find elements, moves keyboard focus to the first usable element
 * below a root, and clicks buttons through UI automation. The descendant walk feeds the focus
 * search, which takes the first element that is focusable, enabled and visible.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Garnodex.ObjectUI.Helpers
{
    public static class NavigationHelper
    {
        public static bool SetFocus(UIElement root)
        {
            UIElement element = GetFocusableElement(root);

            if (element != null)
            {
                // True is returned once a candidate is found, whether or not Keyboard.Focus
                // actually moved focus there.
                Keyboard.Focus(element);
                return true;
            }
            return false;
        }

        public static UIElement GetFocusableElement(UIElement root)
        {
            return NavigationHelper.ListDescendants<UIElement>(root).FirstOrDefault(e => e.Focusable && e.IsEnabled && e.IsVisible);
        }

        public static bool IsFocusable(UIElement root)
        {
            return GetFocusableElement(root) != null;
        }

        /// <summary>
        /// Yields root itself first when it is a T, then each matching visual parent up to the top
        /// of the tree; a null root yields nothing.
        /// </summary>
        public static IEnumerable<T> ListAncestors<T>(DependencyObject root) where T : System.Windows.DependencyObject
        {
            if (root != null)
            {
                if (root is T)
                {
                    yield return root as T;
                }

                foreach (T ancestor in ListAncestors<T>(System.Windows.Media.VisualTreeHelper.GetParent(root)))
                {
                    yield return ancestor;
                }
            }
        }

        /// <summary>
        /// Depth-first pre-order: root first if it is a T, then each child's subtree in child index
        /// order. Only the visual tree is walked, so content that is not yet templated or loaded is
        /// not found, and each level of depth adds one nested iterator.
        /// </summary>
        public static IEnumerable<T> ListDescendants<T>(DependencyObject root) where T : System.Windows.DependencyObject
        {
            if (root != null)
            {
                if (root is T)
                {
                    yield return root as T;
                }

                int childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(root);

                for (int i = 0; i < childrenCount; i++)
                {
                    foreach (T subChild in ListDescendants<T>(System.Windows.Media.VisualTreeHelper.GetChild(root, i)))
                    {
                        yield return subChild;                       
                    }
                }               
            }
        }        

		/// <summary>
		/// Simulates button click
		/// </summary>
		public static bool InvokeButton(Button button)
		{
			if (button != null)
			{
				// A null, hidden or disabled button returns false without being invoked.
				if (button.IsVisible && button.IsEnabled)
				{
					// Create a ButtonAutomationPeer.
					ButtonAutomationPeer peer = new ButtonAutomationPeer(button);
					// Return an IInvokeProvider.
					IInvokeProvider invokeProv =
					   (IInvokeProvider)peer.
					   GetPattern(PatternInterface.Invoke);
					// Invoke the Button control.
					invokeProv.Invoke();

					return true;
				}
			}

			return false;
		}
	}
}
