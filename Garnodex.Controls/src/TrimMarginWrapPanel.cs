/*
 * Lays children out like a WrapPanel, giving each visible child BaseMargin except one that the
 * running width check puts past the panel width, which gets TrimMargin. Margins are recomputed
 * when the panel's render size changes and when a child's visibility changes. IsVisibleChanged
 * handlers are attached to children as they are added and when the panel becomes visible, and
 * detached on removal or when the panel is hidden. After each pass, children implementing
 * IChildrenChanged are notified.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Controls
{
    /// <summary>
    /// Method:WrapPanel. Properties:BaseMargin,TrimMargin
    /// </summary>
    public class TrimMarginWrapPanel : WrapPanel
    {
        public static readonly DependencyProperty BaseMarginProperty =
          DependencyProperty.Register("BaseMargin", typeof(Thickness), typeof(TrimMarginWrapPanel), new PropertyMetadata(new Thickness(0)));
        public static readonly DependencyProperty TrimMarginProperty =
            DependencyProperty.Register("TrimMargin", typeof(Thickness), typeof(TrimMarginWrapPanel), new PropertyMetadata(new Thickness(0)));
        public TrimMarginWrapPanel()
        {
            this.IsVisibleChanged += TrimMarginWrapPanel_IsVisibleChanged;
        }
        private void TrimMarginWrapPanel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsVisible)
            {
                // Retrigger when each child becomes visible (e.g., Expanders toggling)
                foreach (var child in Children.Cast<FrameworkElement>())
                {
                    // Removing before adding keeps a child from holding the handler twice when the
                    // panel becomes visible again.
                    child.IsVisibleChanged -= VisualChild_IsVisibleChanged;
                    child.IsVisibleChanged += VisualChild_IsVisibleChanged;
                }
            }
            else
            {
                foreach (var child in Children.Cast<FrameworkElement>())
                {
                    child.IsVisibleChanged -= VisualChild_IsVisibleChanged;
                }
            }
        }
        /// <summary>
        /// Base Margin for all Elements
        /// </summary>
        public Thickness BaseMargin
        {
            get { return (Thickness)GetValue(BaseMarginProperty); }
            set { SetValue(BaseMarginProperty, value); }
        }
        /// <summary>
        /// Margin if overflow to new line. 
        /// </summary>
        public Thickness TrimMargin
        {
            get { return (Thickness)GetValue(TrimMarginProperty); }
            set { SetValue(TrimMarginProperty, value); }
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            UpdateChildMargins();
        }
        /// <summary>
        /// Adds each visible child's width and its left and right base margins to a running length.
        /// If that length plus the child's width again exceeds the panel width, the child gets
        /// TrimMargin and the length restarts at 0. Example: a 300-wide panel, base margins 5 and
        /// 5, children 100 wide: the first reaches 110 and 210 fits, the second reaches 220 and 320
        /// overflows, and the third starts over at 110.
        /// </summary>
        private void UpdateChildMargins()
        {
            var actualLength = this.ActualWidth;
            double currentlength = 0;
            var visualChildren = Children.OfType<FrameworkElement>().ToArray();

            Thickness baseMargin = this.BaseMargin;
            Thickness trimMargin = this.TrimMargin;

            for (int i = 0; i < visualChildren.Length; i++)
            {
                var child = visualChildren[i];
                // Hidden children neither add to the length nor get a new margin.
                if (!child.IsVisible)
                    continue; // ignore invisible children

                currentlength += child.ActualWidth + baseMargin.Left + baseMargin.Right;

                if (currentlength + child?.ActualWidth > actualLength)
                {
                    currentlength = 0;
                    child.Margin = trimMargin;
                }
                else
                {
                    child.Margin = baseMargin;
                }
            }

            // Notification follows only after every margin in this pass is set.
            var childrenLast = visualChildren.Where(a => a is IChildrenChanged);
            foreach (var item in childrenLast)
            {
                ((IChildrenChanged)item).ChildrenChanged();
            }
        }
        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
        {
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
            // Wenn ein Child gelöscht/hinzugefügt wird, erneut prüfen...
            if (visualAdded is FrameworkElement addedElement)
            {
                addedElement.IsVisibleChanged -= VisualChild_IsVisibleChanged;
                addedElement.IsVisibleChanged += VisualChild_IsVisibleChanged;
            }
            if (visualRemoved is FrameworkElement removedElement)
            {
                removedElement.IsVisibleChanged -= VisualChild_IsVisibleChanged;
            }
        }
        /// <summary>
        /// A child turning visible or hidden changes which children wrap, so all margins are
        /// recomputed.
        /// </summary>
        private void VisualChild_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateChildMargins();
        }
    }
}
