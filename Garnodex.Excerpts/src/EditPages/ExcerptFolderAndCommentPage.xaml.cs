/*
 * Code-behind for a user control that recomputes its width and the orientation of its inner stack
 * panel each time it is told that its container's children changed. It puts its two groups side by
 * side when there is room and pairing with siblings would leave it alone in a row; otherwise it
 * stacks them in one column.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Garnodex.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Interaktionslogik für ExcerptFolderAndCommentPage.xaml
    /// </summary>
    public partial class ExcerptFolderAndCommentPage : UserControl, IChildrenChanged
    {
        public ExcerptFolderAndCommentPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parent needs at least two edit columns' width minus 21 (for example 579 if
        /// EditColumnWidth were 300). In a WrapPanel with three visible children the count is odd,
        /// so the groups go side by side. With four visible children they stack. A null parent
        /// makes the comparison false, so the groups stack.
        /// </summary>
        void UpdateWidth()
        {
            var spare = 7;
            var parent = VisualParent as FrameworkElement;
            var wrapPanel = VisualParent as WrapPanel;
            if (parent?.ActualWidth >= Base.GarnodexBaseConsts.EditColumnWidth * 2 - spare * 3)
                if (wrapPanel == null || wrapPanel.Children.OfType<UIElement>().Where(a => a.Visibility == System.Windows.Visibility.Visible).Count() % 2 != 0)
                {
                    stackpanel.Orientation = Orientation.Horizontal;
                    Width = Base.GarnodexBaseConsts.EditGroupWidth * 2 + spare;
                    return;
                }
            stackpanel.Orientation = Orientation.Vertical;
            Width = Base.GarnodexBaseConsts.EditColumnWidth - 10;
        }

        #region IChildrenChanged Members

        /// <summary>
        /// This is the only caller of UpdateWidth, so the layout changes only when a container
        /// calls this method.
        /// </summary>
        public void ChildrenChanged()
        {
            UpdateWidth();
        }

        #endregion
    }
}
