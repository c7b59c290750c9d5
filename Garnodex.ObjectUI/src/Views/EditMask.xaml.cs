/*
 * Code-behind for an inline edit mask bound to a GroupViewModel. When the view model enters edit
 * mode, the mask binds EditContent to it and caps its own height to the outermost LxScrollViewer
 * ancestor. It then scrolls the nearest scrollable ancestor so the mask's top is in view, and
 * leaving edit mode lifts the cap. An adorner, toggled by IsAdornerEnabled, covers the window
 * around the edit border and turns clicks there into Confirm or IgnoreErrors calls. The
 * PropertyChanged subscription follows DataContext changes.
 */
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.ObjectUI.Helpers;
using Garnodex.ObjectUI.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Interaktionslogik für EditMask.xaml
    /// </summary>
    public partial class EditMask : UserControl
    {
        /// <summary>
        /// Outermost LxScrollViewer ancestor picked by SetFixedControlSize; kept so its SizeChanged
        /// handler can be detached before a new one is picked or when edit mode ends.
        /// </summary>
        private LxScrollViewer _OuterScrollerViewer;

        public EditMask()
        {
            this.InitializeComponent();

            Loaded += EditMask_Loaded;
            Unloaded += EditMask_Unloaded;

            DataContextChanged += EditMask_DataContextChanged;
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old view model to the new one; removing
        /// before adding keeps a single handler even if the same view model is set again. If the
        /// mask is already in edit mode here, this only binds the content; the height cap follows
        /// in UserControl_SizeChanged, which still sees MaxHeight as infinite.
        /// </summary>
        private void EditMask_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is GroupViewModel oldVm)
            {
                oldVm.PropertyChanged -= GroupViewModel_PropertyChanged;
            }

            if (this.GroupVm != null)
            {
                this.GroupVm.PropertyChanged -= GroupViewModel_PropertyChanged;
                this.GroupVm.PropertyChanged += GroupViewModel_PropertyChanged;
                if (this.GroupVm.IsEditMode)
                {
                    SetEditContent();
                }
            }
        }

        /// <summary>
        /// Binds by property path rather than copying the value, so later changes to the view
        /// model's EditContent reach the ContentControl.
        /// </summary>
        private void SetEditContent()
        {
            Binding objectSourceBinding = new Binding
            {
                Source = this.GroupVm,
                Path = new PropertyPath("EditContent")
            };
            this.EditContent.SetBinding(ContentControl.ContentProperty, objectSourceBinding);
        }

        private void GroupViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsEditMode")
            {
                if (GroupVm?.IsEditMode == true)
                {
                    SetEditContent();
                    SetFixedControlSize();
                }
                else
                {
                    UnsetFixedControlSize();
                }
            }
        }

       
        /// <summary>
        /// Recomputes the height cap each time edit mode starts, first detaching from any
        /// previously chosen viewer so no stale handler stays attached.
        /// </summary>
        private void SetFixedControlSize()
        {
            if (_OuterScrollerViewer != null)
            {
                _OuterScrollerViewer.SizeChanged -= _OuterScrollerViewer_SizeChanged;
            }

            var scrollViewers = new List<LxScrollViewer>();
            // The list fills from the nearest LxScrollViewer ancestor outward, so LastOrDefault is
            // the outermost one; with none found the height stays uncapped.
            FindScrollviewer(this, ref scrollViewers);
            _OuterScrollerViewer = scrollViewers.LastOrDefault();
            if (_OuterScrollerViewer == null)
            {
                return;
            }

            _OuterScrollerViewer.SizeChanged += _OuterScrollerViewer_SizeChanged;

            // Each ancestor named EditMaskScroller takes 8 units off the cap: an outer height of
            // 600 with two such ancestors gives MaxHeight 600 - 16 = 584.
            var count = scrollViewers.Count(a => a.Name == "EditMaskScroller");
            this.MaxHeight = _OuterScrollerViewer.ActualHeight - 8 * count;

            // Waits 200 ms on a pool thread, then calls UpdateScrollViewerPosition through
            // InvokeOnDispatcher.InvokeAsync.
            Task.Run(async () =>
            {
                await Task.Delay(200);

                await InvokeOnDispatcher.InvokeAsync(() =>
                {
                    this.UpdateScrollViewerPosition();
                });
            });
        }

        private void UnsetFixedControlSize()
        {
            // Positive infinity is also the marker UserControl_SizeChanged checks to tell that no
            // cap is set.
            this.MaxHeight = double.PositiveInfinity;

            if (_OuterScrollerViewer != null)
            {
                _OuterScrollerViewer.SizeChanged -= _OuterScrollerViewer_SizeChanged;
            }
        }

        /// <summary>
        /// Tracks the outer viewer's height while edit mode lasts; attached in SetFixedControlSize
        /// and detached in UnsetFixedControlSize.
        /// </summary>
        private void _OuterScrollerViewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (_OuterScrollerViewer != null)
            {
                this.MaxHeight = _OuterScrollerViewer?.ActualHeight ?? 500.0;
            }
        }

        /// <summary>
        /// Walks up the visual tree with repeated GetParentOfType calls, appending each
        /// LxScrollViewer from nearest to outermost until none is left.
        /// </summary>
        private static void FindScrollviewer(DependencyObject child, ref List<LxScrollViewer> scrollViewers)
        {
            var scrollViewer = VisualHelpers.GetParentOfType<LxScrollViewer>(child);
            if (scrollViewer == null)
            {
                return;
            }

            scrollViewers.Add(scrollViewer);
            FindScrollviewer(scrollViewer, ref scrollViewers);
        }

        /// <summary>
        /// Null when DataContext is not a GroupViewModel; the members that read it check for null
        /// before use.
        /// </summary>
        private GroupViewModel GroupVm => DataContext as GroupViewModel;
        
        #region Adorner
        /// <summary>
        /// Created in EditMask_Loaded only when an adorner layer is found; until then SetAdorner
        /// does nothing.
        /// </summary>
        Helpers.GrayRectAdorner EditMaskAdorner;
        AdornerLayer EditMaskAdornerLayer;

        /// <summary>
        /// Uses the adorner layer of the last ScrollViewer ancestor NavigationHelper lists, or the
        /// mask's own layer if there is none. The adorner gets callbacks rather than fixed
        /// rectangles for the window and edit border bounds. IsAdornerEnabled is applied here
        /// because a value set before loading found no adorner to add.
        /// </summary>
        private void EditMask_Loaded(object sender, RoutedEventArgs e)
        {
            var scrollViewerAdorner = NavigationHelper.ListAncestors<ScrollViewer>(this).LastOrDefault();

            EditMaskAdornerLayer = AdornerLayer.GetAdornerLayer((Visual)scrollViewerAdorner ?? this);
            if (EditMaskAdornerLayer != null)
            {
                this.EditMaskAdorner = new Helpers.GrayRectAdorner(this, () => GetWindowRect(), () => this.EditMaskBounds());
                this.EditMaskAdorner.MouseDownCallback = me => this.OnAdornerMouseDown(me);
            }
            
            if (IsAdornerEnabled)
                SetAdorner(true);
        }

        /// <summary>
        /// Takes the adorner off its layer when the mask leaves the tree; loading again re-adds it
        /// if IsAdornerEnabled is still true.
        /// </summary>
        private void EditMask_Unloaded(object sender, RoutedEventArgs e)
        {
            SetAdorner(false);
        }

        private Rect EditMaskBounds()
        {
            return VisualTreeHelper.GetContentBounds(this.EditBorder);
        }

        /// <summary>
        /// A single click calls Confirm(true); a ClickCount of 2 or more calls IgnoreErrors
        /// instead.
        /// </summary>
        private void OnAdornerMouseDown(MouseButtonEventArgs e)
        {
            var vm = this.GroupVm;
            if (vm != null)
            {
                if (e.ClickCount == 1)
                {
                    vm.Confirm(true);
                }
                else
                {
                    vm.IgnoreErrors();
                }
            }
        }

        /// <summary>
        /// Gives the window's area in the mask's own coordinates: a mask at (100, 50) in a 1200 by
        /// 800 window yields Rect(-100, -50, 1200, 800). Returns Rect.Empty when the mask is not in
        /// a window.
        /// </summary>
        Rect GetWindowRect()
        {
            Window mainWindow = Window.GetWindow(this);
            if (mainWindow != null)
            {
                var pos = this.TransformToAncestor(mainWindow).Transform(new Point(0, 0));
                return new Rect(-pos.X, -pos.Y, mainWindow.ActualWidth, mainWindow.ActualHeight);
            }
            return Rect.Empty;
        }

        #region IsAdornerEnabled
        /// <summary>
        /// Defaults to false; each change adds or removes the adorner through
        /// OnAdornerStateChanged.
        /// </summary>
        public static readonly DependencyProperty IsAdornerEnabledProperty = DependencyProperty.Register(
            "IsAdornerEnabled", typeof(bool), typeof(EditMask), new FrameworkPropertyMetadata(false, OnAdornerStateChanged));

        public bool IsAdornerEnabled
        {
            get { return (bool)GetValue(IsAdornerEnabledProperty); }
            set
            { SetValue(IsAdornerEnabledProperty, value); }
        }

        private static void OnAdornerStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mask = d as EditMask;
            mask?.SetAdorner((bool)e.NewValue);
        }

        /// <summary>
        /// Adds or removes the adorner on the layer found at load; does nothing until
        /// EditMask_Loaded has set both fields.
        /// </summary>
        private void SetAdorner(bool activate)
        {
            if (EditMaskAdorner != null && EditMaskAdornerLayer != null)
            {
                if (activate)
                {
                    EditMaskAdornerLayer.Add(this.EditMaskAdorner);
                }
                else
                {
                    EditMaskAdornerLayer.Remove(this.EditMaskAdorner);
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Rescrolls on visibility changes; UpdateScrollViewerPosition ignores them outside edit
        /// mode.
        /// </summary>
        private void UserControl_IsVisibleChanged_1(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.UpdateScrollViewerPosition();
        }

        /// <summary>
        /// Only in edit mode, scrolls the nearest scrollable ancestor so the mask's top edge sits
        /// at the viewport top. The work goes to DelayedActionManager with a 125 ms delay, under a
        /// key holding this instance's hash code. When it runs, it checks again that the mask is
        /// visible and has content.
        /// </summary>
        private void UpdateScrollViewerPosition()
        {
            if (GroupVm?.IsEditMode != true)
            {
                return;
            }

            DelayedActionManager.ExecuteWithDelay($"BringEditMaskIntoView_{this.GetHashCode()}", () =>
            {
                if (!this.IsVisible || this.EditContent.Content == null)
                {
                    return;
                }
                var scrollViewerAdorner = GetScrollViewer(this);
                if (scrollViewerAdorner == null)
                {
                    return;
                }
                // bounds.Top is relative to the viewport, so adding the current offset gives the
                // position in the content: a top of 120 at offset 300 scrolls to 420.
                var bounds = this.TransformToAncestor(scrollViewerAdorner).TransformBounds(new Rect(new Point(0, 0), this.RenderSize));
                scrollViewerAdorner.ScrollToVerticalOffset(bounds.Top + scrollViewerAdorner.VerticalOffset);
            }, 125);
        }

        // GetScrollViewer-Methode. Von Parent zu Parent gehen, bis eine übergeordnete Scroll-Viewer mit
        // vorhandener vertikaler Scroll-Leiste gefunden wird
        internal static LxScrollViewer GetScrollViewer(DependencyObject child)
        {
            // Returns null when no LxScrollViewer above the child shows its vertical scroll bar.
            var scrollViewer = VisualHelpers.GetParentOfType<LxScrollViewer>(child);
            if (scrollViewer == null)
            {
                return null;
            }

            if (scrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
            {
                return scrollViewer;
            }

            return GetScrollViewer(scrollViewer);
        }

        /// <summary>
        /// A size change in edit mode with no cap yet sets the cap, which also schedules the
        /// scroll; otherwise it only rescrolls.
        /// </summary>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (GroupVm?.IsEditMode == true && this.MaxHeight == double.PositiveInfinity)
            {
                SetFixedControlSize();
                return;
            }

            this.UpdateScrollViewerPosition();
        }
    }
}
