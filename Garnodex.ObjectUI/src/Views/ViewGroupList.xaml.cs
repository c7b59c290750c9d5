/*
 * Code-behind for a list of groups. It switches to the CollectionList template when bound to a
 * collection view model. On resize it scrolls the enclosing LxScrollViewer so the first visible
 * edit mask with edit content starts at the top of the viewport.
 */
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Helpers;
using Garnodex.ObjectUI.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Garnodex.ObjectUI.Views
{
	public partial class ViewGroupList : UserControl
	{
		public ViewGroupList()
		{
			InitializeComponent();

			DataContextChanged += ViewGroupList_DataContextChanged;

			ClipToBounds = false;
		}

		private void ViewGroupList_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue is ICollectionVm)
			{
				Template = Application.Current.FindResource("CollectionList") as ControlTemplate;
			}
		}

		/// <summary>
		/// Depth-first search that yields matching children in visual order and does not look
		/// inside a match.
		/// </summary>
		public static IEnumerable<T> GetVisualChildren<T>(DependencyObject obj, bool recursively = true) where T : DependencyObject
		{
			DependencyObject child = null;

			var childrenCount = VisualTreeHelper.GetChildrenCount(obj);
			for (var i = 0; i < childrenCount; i++)
			{
				child = VisualTreeHelper.GetChild(obj, i);

				if (child != null)
				{
					if (child is T)
					{
						yield return (T)child;
					}
					else if (recursively)
					{
						foreach (var tChild in GetVisualChildren<T>(child, true))
						{
							yield return tChild;
						}

					}
				}
			}
		}

		private void UserControl_SizeChanged_1(object sender, SizeChangedEventArgs e)
		{
			var editMask = GetVisualChildren<EditMask>(this, true).FirstOrDefault((m) => m.Visibility == Visibility.Visible && m.EditContent != null);
			if (editMask == null) return;

			var scrollViewer = VisualHelpers.GetParentOfType<LxScrollViewer>(this);
			if (scrollViewer == null) return;
			// Nothing is scrolled when the vertical scroll bar is not shown.
			if (scrollViewer.ComputedVerticalScrollBarVisibility != Visibility.Visible) return;

			// bounds.Top is relative to the viewport, so adding the current offset gives the
			// absolute position. A mask at 50 with offset 200 scrolls to 250.
			var bounds = editMask.TransformToAncestor(scrollViewer)
						.TransformBounds(new Rect(new Point(0, 0), editMask.RenderSize));
			scrollViewer.ScrollToVerticalOffset(bounds.Top + scrollViewer.VerticalOffset);
		}
	}
}
