/*
 * Walks the WPF visual tree below an element. GetDescendants yields matches of T lazily and depth
 * first, each parent before its children, and IsAnyDescendantFocused uses it to ask whether any
 * UIElement there is focused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Garnodex.Infrastructure.Extensions
{
	public static class DependencyObjectExtensions
	{
		public static IEnumerable<T> GetDescendants<T>( this DependencyObject dependencyObject, bool includeSelf = false ) where T : DependencyObject
		{
			// A null start yields nothing, so IsAnyDescendantFocused gives false for null.
			if ( dependencyObject != null )
			{
				if ( includeSelf && dependencyObject is T )
				{
					yield return dependencyObject as T;
				}

				for ( int i = 0; i < VisualTreeHelper.GetChildrenCount( dependencyObject ); i++ )
				{
					// Children recurse with includeSelf true, so each matching child is yielded as
					// well as the deeper matches.
					foreach ( T descendant in VisualTreeHelper.GetChild( dependencyObject, i ).GetDescendants<T>( true ) )
					{
						yield return descendant;
					}
				}
			}
		}

		public static bool IsAnyDescendantFocused( this DependencyObject dependencyObject, bool includeSelf = false )
		{
			return dependencyObject.GetDescendants<UIElement>( includeSelf ).Any( ( uiElem ) => uiElem.IsFocused );
		}
	}
}
