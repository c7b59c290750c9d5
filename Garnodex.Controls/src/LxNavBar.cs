/*
 * Renders a navigation list whose selected entry grows to fill the spare height. It can also
 * collapse to a 40-pixel strip that flies out on hover. OnApplyTemplate finds the template parts,
 * builds three Height storyboards and wires the mouse, click and size handlers, then
 * UpdateSnapping applies the current mode; only after that does OnPropertyChanged react to
 * Snapping. In snapping mode, entering PART_Grid calls Adorn, which moves the grid out of
 * PART_Content into a lazily created popup and widens it; leaving it for 250 ms calls UnAdorn,
 * which puts it back. Selection and resize changes run through AnimateItemSelection and
 * RefreshSelecteditemHeight, which share MaxSelectedItemHeight.
 */
#region using directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

#endregion using directives

namespace Garnodex.Controls
{
   /// <summary>
   ///    A navBar containing a series of <see cref="Garnodex.Infrastructure.Interfaces.ILxNavBarItem" />
   /// </summary>
   [TemplatePart(Name = "PART_SnapButton", Type = typeof(Button))]
   [TemplatePart(Name = "PART_UnSnapButton", Type = typeof(Button))]
   [TemplatePart(Name = "PART_Content", Type = typeof(ContentControl))]
   [TemplatePart(Name = "PART_Grid", Type = typeof(Grid))]
   [TemplatePart(Name = "PART_Image", Type = typeof(Image))]
   public class LxNavBar : LxNavBarBase
   {
      /// <summary>
      /// Keys of the item container styles looked up in the NavBarRes dictionary; the snap style is
      /// used while collapsed, the regular one when expanded or flown out.
      /// </summary>
      private const string _SnapStyleName    = "LxSnapListViewItemstyle";
      private const string _RegularStyleName = "LxListViewItemstyle";

      /// <summary>
      /// When true the bar is capped at MaxWidth 40 and expands in a popup on hover; a change only
      /// takes effect once the template has been applied.
      /// </summary>
      public static readonly DependencyProperty SnappingProperty = DependencyProperty.Register("Snapping",
                                                                                                typeof(Boolean),
                                                                                                typeof(LxNavBar),
                                                                                                new PropertyMetadata(false));

      private Button                                   _PART_SnapButton;
      private Button                                   _PART_UnSnapButton;
      private ContentControl                           _PART_Content;
      private Grid                                     _PART_Grid;
      /// <summary>
      /// Set at the end of OnApplyTemplate; until then OnPropertyChanged ignores Snapping changes,
      /// because the template parts that UpdateSnapping touches have not been looked up yet.
      /// </summary>
      private bool                                     _TemplateApplied;
      /// <summary>
      /// Popup and its border are created on the first Adorn and reused afterwards; UnAdorn returns
      /// early while the popup is still null.
      /// </summary>
      private System.Windows.Controls.Primitives.Popup _Popup;
      private Border                                   _PopupContainer;
      /// <summary>
      /// Height that a selected item with content animates to; it is recomputed from the list
      /// view's height before each use.
      /// </summary>
      private double                                   _MaxSelectedItemHeight;
      /// <summary>
      /// The storyboards are shared by all items and retargeted with Storyboard.SetTarget before
      /// each Begin; all three animate Height.
      /// </summary>
      private DoubleAnimation                          _SelectAnimation;
      private DoubleAnimation                          _UnSelectAnimation;
      private Storyboard                               _SelectStoryBoard;
      private Storyboard                               _UnSelectStoryBoard;
      private Storyboard                               _CorrectionStoryBoard;
      private DoubleAnimation                          _CorrectionAnimation;
      private Style                                    _SnapStyle;
      private Style                                    _RegularStyle;
      private ResourceDictionary                       _Dictionary;

      /// <summary>
      ///    The static constructor
      ///    The DefaultStyleKeyProperty is overridden so the XAML style
      ///    is applied to the control.
      /// </summary>
      static LxNavBar()
      {
         DefaultStyleKeyProperty.OverrideMetadata(typeof(LxNavBar),
                                                  new FrameworkPropertyMetadata(typeof(LxNavBar)));
      }

      public override void OnApplyTemplate()
      {
         base.OnApplyTemplate();

         _PART_SnapButton   = Template.FindName("PART_SnapButton", this) as Button;
         _PART_Content      = Template.FindName("PART_Content", this) as ContentControl;
         _PART_Grid         = Template.FindName("PART_Grid", this) as Grid;
         _PART_UnSnapButton = Template.FindName("PART_UnSnapButton", this) as Button;

         // The ends set here are provisional: AnimateItemSelection overwrites the select To and
         // the unselect From before each Begin, so only the 35 ends and the 400 ms duration are
         // kept.
         _SelectAnimation = new(35,
                                MaxSelectedItemHeight,
                                new Duration(TimeSpan.FromMilliseconds(400)));
         _UnSelectAnimation = new(MaxSelectedItemHeight,
                                  35,
                                  new Duration(TimeSpan.FromMilliseconds(400)));
         // Zero duration makes the correction an instant jump; it goes through a storyboard
         // because a held animation value would hide a plain assignment to Height.
         _CorrectionAnimation = new()
         {
            Duration = new Duration(new TimeSpan(0)),
         };

         _CorrectionStoryBoard = new();
         _SelectStoryBoard     = new();
         _UnSelectStoryBoard   = new();

         Storyboard.SetTargetProperty(_SelectStoryBoard, new PropertyPath("Height"));
         Storyboard.SetTargetProperty(_CorrectionStoryBoard, new PropertyPath("Height"));
         Storyboard.SetTargetProperty(_UnSelectStoryBoard, new PropertyPath("Height"));

         _SelectStoryBoard.Children.Add(_SelectAnimation);
         _UnSelectStoryBoard.Children.Add(_UnSelectAnimation);
         _CorrectionStoryBoard.Children.Add(_CorrectionAnimation);

         // Selection, size and unload handlers are attached on Loaded; listView was already looked
         // up by the base OnApplyTemplate called above.
         Loaded += LxNavBar_Loaded;

         if (_PART_Grid != null)
         {
            _PART_Grid.MouseEnter += LxNavBar_MouseEnter;
            _PART_Grid.MouseLeave += LxNavBar_MouseLeave;
         }

         if (_PART_SnapButton != null)
         {
            _PART_SnapButton.Click += _PART_SnapButton_Click;
         }

         // Both buttons share one handler that toggles Snapping; UpdateSnapping decides which of
         // the two is visible.
         if (_PART_UnSnapButton != null)
         {
            _PART_UnSnapButton.Click += _PART_SnapButton_Click;
         }

         if (_PART_Content != null)
         {
            _PART_Content.SizeChanged += _PART_Content_SizeChanged;
         }

         // Called directly because OnPropertyChanged ignores Snapping until _TemplateApplied is
         // set below.
         UpdateSnapping();

         _TemplateApplied = true;
      }

      /// <summary>
      /// The height is set explicitly rather than left to layout, so it carries over when Adorn
      /// moves the grid into the popup.
      /// </summary>
      private void _PART_Content_SizeChanged(object sender, SizeChangedEventArgs e)
      {
         // refresh height of the Grid if its content is resized
         _PART_Grid.Height = _PART_Content.ActualHeight;
      }

      /// <summary>
      ///    Called when the mouse leaves the grid
      /// </summary>
      private void LxNavBar_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
      {
         // Hover only matters in snapping mode; in expanded mode the grid never leaves
         // PART_Content.
         if (!Snapping)
         {
            return;
         }

         var fw = sender as FrameworkElement;
         // The 250 ms delay, keyed by this instance's hash code, leaves time for the pointer to
         // come back; the grid is only restored if the mouse is no longer over the element that
         // raised the event.
         Helpers.InvokeOnDispatcher.InvokeAfterDelay($"AdornerLeaver{GetHashCode()}",
                                                     250,
                                                     () =>
                                                     {
                                                        if (!fw.IsMouseOver)
                                                        {
                                                           UnAdorn();
                                                        }
                                                     });
      }

      /// <summary>
      ///    Called when the mouse enters the grid
      /// </summary>
      private void LxNavBar_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
      {
         if (!Snapping)
         {
            return;
         }

         Adorn();
      }

      /// <summary>
      /// Reverses Adorn: restores the snap style, hands the grid back to PART_Content, drops the
      /// 300 minimum width and closes the popup.
      /// </summary>
      private void UnAdorn()
      {
         if (_Popup == null)
         {
            return;
         }

         SetSnapStyle();
         // The grid must be detached from the border before it can become PART_Content's content,
         // because an element can have only one parent.
         _PopupContainer.Child = null;
         _PART_Content.Content = _PART_Grid;
         _PART_Grid.MinWidth   = 0;
         _Popup.IsOpen         = false;
      }

      private void Adorn()
      {
         // The popup and its accent-coloured border are built once and kept for later hovers.
         if (_Popup == null)
         {
            _Popup = new()
            {
               PlacementTarget          = this,
               Placement                = System.Windows.Controls.Primitives.PlacementMode.Custom,
               CustomPopupPlacementCallback = CustomPopupPlacementCallback
            };

            _PopupContainer = new()
            {
               BorderThickness   = new(0, 0, 5, 0),
               BorderBrush       = Application.Current.FindResource("LxAccentuatedBackgroundBrush") as System.Windows.Media.Brush,
               Background        = Application.Current.FindResource("LxAccentuatedBackgroundBrush") as System.Windows.Media.Brush,
            };

            _Popup.Child = _PopupContainer;
         }

         // The grid is detached from PART_Content first so that it can become the border's child.
         _PART_Content.Content = null;
         _PopupContainer.Child = _PART_Grid;
         // While flown out, the grid is at least 300 wide and uses the regular item style instead
         // of the narrow snap style.
         _PART_Grid.MinWidth   = 300;

         SetRegularStyle();

         _Popup.IsOpen = true;

         // Reapplies the selection heights after a 50 ms delay, keyed per instance, because the
         // item container style was just replaced.
         Helpers.InvokeOnDispatcher.InvokeAfterDelay($"updateSelectedItem{GetHashCode()}",
                                                     50,
                                                     () =>
                                                     {
                                                        AnimateItemSelection();
                                                     });
      }

      /// <summary>
      /// Puts the popup's top-left corner on the nav bar's top-left corner so the flyout covers the
      /// collapsed strip; Horizontal is the axis along which WPF may shift it if it does not fit on
      /// screen.
      /// </summary>
      private System.Windows.Controls.Primitives.CustomPopupPlacement[] CustomPopupPlacementCallback(Size popupSize,
                                                                                                      Size       targetSize,
                                                                                                      Point      offset)
      {
         var FlyoutMenuPlacement = new System.Windows.Controls.Primitives.CustomPopupPlacement(new(0, 0),
                                                                                                System.Windows.Controls.Primitives.PopupPrimaryAxis.Horizontal);
         return new[] { FlyoutMenuPlacement };
      }

      /// <summary>
      /// Same delayed close as LxNavBar_MouseLeave, under the same key, but without the Snapping
      /// check.
      /// </summary>
      private void _Adorner_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
      {
         var fw = sender as FrameworkElement;
         Helpers.InvokeOnDispatcher.InvokeAfterDelay($"AdornerLeaver{GetHashCode()}",
                                                     250,
                                                     () =>
                                                     {
                                                        if (!fw.IsMouseOver)
                                                        {
                                                           UnAdorn();
                                                        }
                                                     });
      }

      private void _PART_SnapButton_Click(object sender, RoutedEventArgs e)
      {
         Snapping = !Snapping;
      }

      private void LxNavBar_Loaded(object sender, RoutedEventArgs e)
      {
         // listView is null when the template has no part named listview; selection is then not
         // tracked from the list.
         if (listView != null)
         {
            listView.SelectionChanged += listview_SelectionChanged;
         }

         SizeChanged += LxNavBar_SizeChanged;
         Unloaded    += LxNavBar_Unloaded;
      }

      private void listview_SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         // Reacts only to selections made in the list itself; when SelectedItem already matches,
         // the change came from SelectItem, which animates on its own.
         if (e.OriginalSource != this
             && SelectedItem != listView.SelectedItem)
         {
            AnimateItemSelection();

            // A cleared list selection is not pushed back, so SelectedItem keeps its last value; a
            // non-null one fires SelectedItemChanged, which animates a second time through
            // SelectItem.
            if (listView.SelectedItem != null)
            {
               SelectedItem = listView.SelectedItem;
            }
         }
      }

      private void LxNavBar_SizeChanged(object sender, SizeChangedEventArgs e)
      {
         RefreshSelecteditemHeight();
      }

      private void LxNavBar_Unloaded(object sender, RoutedEventArgs e)
      {
         // Undoes what LxNavBar_Loaded attached, and drops the collection subscription made by
         // RefreshCollection.
         SizeChanged                             -= LxNavBar_SizeChanged;
         listView.SelectionChanged               -= listview_SelectionChanged;
         Unloaded                                -= LxNavBar_Unloaded;
         UnloadCollection();
      }

      public double MaxSelectedItemHeight
      {
         get { return _MaxSelectedItemHeight; }
         set { _MaxSelectedItemHeight = value; }
      }

      public override void AnimateItemSelection()
      {
         // Spare height for the selected item, with every other row at 35; for example a 400-high
         // list with 5 items gives 400 - 175 + 33 = 258.
         MaxSelectedItemHeight = listView.ActualHeight - (listView.Items.Count * 35) + 33;

         foreach (ListViewItem item in Helpers.VisualHelpers.FindVisualChildren<ListViewItem>(listView))
         {
            // Only items whose data is an ILxNavBarItem with HasContent grow; a selected item
            // without content keeps its current height.
            if (item.IsSelected
                && item.DataContext is Garnodex.Infrastructure.Interfaces.ILxNavBarItem
                && (item.DataContext as Garnodex.Infrastructure.Interfaces.ILxNavBarItem).HasContent)
            {
               Storyboard.SetTarget(_SelectStoryBoard, item);
               _SelectAnimation.To = MaxSelectedItemHeight;
               _SelectStoryBoard.Begin();
            }
            else if (!item.IsSelected
                     && item.Height != 35
                     && item.DataContext is Garnodex.Infrastructure.Interfaces.ILxNavBarItem
                     && (item.DataContext as Garnodex.Infrastructure.Interfaces.ILxNavBarItem).HasContent)
            {
               // Unselected content items that are not yet 35 high shrink from
               // MaxSelectedItemHeight to 35, whatever height they actually had.
               Storyboard.SetTarget(_UnSelectStoryBoard, item);
               _UnSelectAnimation.From = MaxSelectedItemHeight;
               _UnSelectStoryBoard.Begin();
            }
         }
      }

      /// <summary>
      /// On resize, the selected content item jumps from the old maximum height to the new one
      /// through the zero-length correction storyboard; every other item is set straight to 35.
      /// </summary>
      private void RefreshSelecteditemHeight()
      {
         if (listView == null)
         {
            return;
         }

         // The old value is kept before recomputing so the correction animation can start from it.
         double olditemHeight = MaxSelectedItemHeight;
         MaxSelectedItemHeight = listView.ActualHeight - (listView.Items.Count * 35) + 33;

         foreach (ListViewItem item in Helpers.VisualHelpers.FindVisualChildren<ListViewItem>(listView))
         {
            if (item.IsSelected
                && item.DataContext is Garnodex.Infrastructure.Interfaces.ILxNavBarItem
                && (item.DataContext as Garnodex.Infrastructure.Interfaces.ILxNavBarItem).HasContent)
            {
               Storyboard.SetTarget(_CorrectionStoryBoard, item);
               _CorrectionAnimation.From = olditemHeight;
               _CorrectionAnimation.To   = MaxSelectedItemHeight;

               _CorrectionStoryBoard.Begin();
            }
            else
            {
               item.Height = 35;
            }
         }
      }

      public bool Snapping
      {
         get { return (bool)GetValue(SnappingProperty); }
         set { SetValue(SnappingProperty, value); }
      }

      //we cannot use MergedDictionaries from the XAML file because it breaks the simplistic deploying used in MS LX
      private ResourceDictionary GetResDict()
      {
         // The dictionary is loaded from the pack URI on first use and cached for the life of the
         // control.
         if (_Dictionary != null)
         {
            return _Dictionary;
         }

         _Dictionary = new()
         {
            Source = new Uri("pack://application:,,,/Garnodex.Controls;component/LxNavBar/NavBarRes.xaml",
                             UriKind.RelativeOrAbsolute),
         };

         return _Dictionary;
      }

      private Style GetStyle(string name)
      {
         // Returns null if the key is missing or its value is not a Style.
         return GetResDict()[name] as Style;
      }

      private void SetSnapStyle()
      {
         // Each style is looked up once and cached, then assigned as the list view's
         // ItemContainerStyle.
         if (_SnapStyle == null)
         {
            _SnapStyle = GetStyle(_SnapStyleName);
         }

         listView.ItemContainerStyle = _SnapStyle;
      }

      private void SetRegularStyle()
      {
         if (_RegularStyle == null)
         {
            _RegularStyle = GetStyle(_RegularStyleName);
         }

         listView.ItemContainerStyle = _RegularStyle;
      }

      /// <summary>
      /// Snapping hides the snap button, shows the unsnap one, uses the snap style and caps the
      /// width at 40. Expanded mode closes any open flyout through UnAdorn before restoring the
      /// regular style and lifting the cap.
      /// </summary>
      private void UpdateSnapping()
      {
         if (Snapping)
         {
            _PART_SnapButton.Visibility = Visibility.Collapsed;
            _PART_UnSnapButton.Visibility = Visibility.Visible;
            SetSnapStyle();
            MaxWidth = 40;
         }
         else
         {
            _PART_UnSnapButton.Visibility = Visibility.Collapsed;
            _PART_SnapButton.Visibility   = Visibility.Visible;
            UnAdorn();
            SetRegularStyle();
            MaxWidth = double.MaxValue;
         }
      }

      protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
      {
         base.OnPropertyChanged(e);

         if (!_TemplateApplied)
         {
            return;
         }

         // SnappingProperty is registered without a change callback, so this name match is what
         // applies a new value.
         if (e.Property.Name == "Snapping")
         {
            UpdateSnapping();
         }
      }
   }
}
