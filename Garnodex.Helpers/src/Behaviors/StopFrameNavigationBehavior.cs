/*
 * Lets a WPF Frame move only by new navigations or refreshes, cancelling every Back or Forward
 * request. OnAttached keeps the frame in AttachedFrame and hooks its Navigating event, and
 * OnDetaching unhooks that handler through the same reference.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Navigation;

namespace Garnodex.Helpers.Behaviors
{
    public class StopFrameNavigationBehavior : Behavior<Frame>
    {
        #region Protected Methods
        private Frame _AttachedFrame;
        protected Frame AttachedFrame
        {
            get { return _AttachedFrame; }
            set { _AttachedFrame = value; }
        }
        #endregion

        #region Event handlers overrides
        protected override void OnAttached()
        {
            base.OnAttached();

            AttachedFrame = AssociatedObject;

            if (AttachedFrame != null)
            {
                AttachedFrame.Navigating += FrameNavigating;
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            if (AttachedFrame != null)
            {
                AttachedFrame.Navigating -= FrameNavigating;
                // Clearing the reference after unhooking means the behavior no longer holds the
                // frame once detached.
                AttachedFrame = null;
            }
        }
        #endregion

        #region Event handlers
        // Stop navigating if the user hit back or forward
        private void FrameNavigating(object sender, NavigatingCancelEventArgs e)
        {
            // New and Refresh navigations fall through uncancelled.
            if (e.NavigationMode == NavigationMode.Back
              || e.NavigationMode == NavigationMode.Forward)
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
