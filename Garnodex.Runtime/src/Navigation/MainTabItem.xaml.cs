/*
 * Renders one tab header in a MainTabControl and passes user actions on to the LxTab bound as its
 * DataContext. Three clickable items close this tab, close every other open tab of the active
 * window, or open a new one, and the close button acts like the close item. Pressing the left
 * button and then moving the pointer off the header starts a pull-out through the tab's
 * ExecutePullOut, and _AttachDrag keeps it from starting again until StopDrag or a button release
 * clears it. A release selects this item through the TabControl property, which must already be
 * set, and each IsSelected change is passed to the tab's UpdateBackground.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Navigation
{
    /// <summary>
    /// Interaction logic for MainTabItem.xaml 
    /// </summary>
    public partial class MainTabItem : UserControl
    {
        public MainTabItem()
        {
            InitializeComponent();
            PreviewMouseLeftButtonUp += MainTabItem_PreviewMouseLeftButtonUp;
            PART_CloseButton.Click += PART_CloseButton_Click;
            PreviewMouseLeftButtonDown += MainTabItem_PreviewMouseLeftButtonDown;
            MouseLeave += MainTabItem_MouseLeave;
            closeohtertabsitem.Click += closeohtertabsitem_Click;
            newtabitem.Click += newtabitem_Click;
            closetabitem.Click += closetabitem_Click;
        }
        void closetabitem_Click(object sender, RoutedEventArgs e)
        {
            if (DataContext != null && DataContext is LxTab)
                (DataContext as LxTab).CloseTab();
        }
        void newtabitem_Click(object sender, RoutedEventArgs e)
        {
            LxApp.Instance.Navigation.Show(null, true, null);
        }
        void closeohtertabsitem_Click(object sender, RoutedEventArgs e)
        {
            // The list is a snapshot, so closing a tab that changes OpenTabs does not break the
            // loop.
            foreach (ILxTab tab in LxApp.Instance.Navigation.ActiveWindow.OpenTabs.ToList())
            {
                // The item bound to this header is matched by Equals and left open.
                if (!tab.Equals(this.DataContext))
                    tab.CloseTab();
            }
        }

        public System.Windows.Input.ICommand PullOutCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(PullOutCommandProperty); }
            set { SetValue(PullOutCommandProperty, value); }
        }

        public static readonly DependencyProperty PullOutCommandProperty =
            DependencyProperty.Register("PullOutCommand", typeof(ICommand), typeof(MainTabItem), new PropertyMetadata(null));

        private void MainTabItem_MouseLeave(object sender, MouseEventArgs e)
        {
            // Capturing here lets the next check see a drag that began with a press inside the
            // header.
            if (!_AttachDrag && Mouse.LeftButton == MouseButtonState.Pressed)
                CaptureMouse();

            if (!_AttachDrag && this.IsMouseCaptured)
            {
                // The flag is set before ExecutePullOut runs, so further MouseLeave events during
                // the pull-out are ignored.
                _AttachDrag = true;
                this.ReleaseMouseCapture();
                if (DataContext != null && DataContext is LxTab)
                    if (!(DataContext as LxTab).ExecutePullOut())
                        _AttachDrag = false;
            }
        }

        /// <summary>
        /// Lets outside code end a drag, so pull-out can start again.
        /// </summary>
        public void StopDrag()
        {
            _AttachDrag = false;
        }

        private bool _AttachDrag = false;
        private Point _StarPoint;
        private void MainTabItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _StarPoint = e.GetPosition(null);
        }

        private void PART_CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (DataContext != null && DataContext is LxTab)
                (DataContext as LxTab).CloseTab();
        }

        private void MainTabItem_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A release on the close button does not also select the tab that is closing.
            if (e.OriginalSource == PART_CloseButton)
                return;

            // This throws if TabControl was never assigned.
            TabControl.SetNewSelected(this);
            _AttachDrag = false;
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(MainTabItem),
            new UIPropertyMetadata(false, IsSelectedChanged));


        /// <summary>
        /// Runs on every IsSelected change, default false, so the tab background always follows the
        /// selection.
        /// </summary>
        public static void IsSelectedChanged(
                        DependencyObject d,
                        DependencyPropertyChangedEventArgs args)
        {
            (d as MainTabItem).Selected();
        }

        public void Selected()
        {
            if (DataContext != null && DataContext is LxTab)
                (DataContext as LxTab).UpdateBackground(IsSelected);
        }

        /// <summary>
        /// Set by the owner, with no check for null.
        /// </summary>
        private MainTabControl _TabControl;
        public MainTabControl TabControl
        {
            get { return _TabControl; }
            set { _TabControl = value; }
        }


    }
}
