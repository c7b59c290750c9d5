/*
 * Draws an editing layer over one page item in the page designer. It has an invisible full-size
 * thumb for moving, eight small thumbs with round markers for resizing, a selection outline, and a
 * border whose thick sides show which edges the item is anchored to. Drag events from the thumbs
 * go to Move or the Update* methods. These write new margins, width and height into the
 * ILxPageDesignerItem model, and UpdateAdornedElement then pushes the model back onto the adorned
 * FrameworkElement through the item's Control. With autorefresh, model changes flow back into the
 * adorner, and the _LockUpdate flag mutes that path while a drag writes several properties in a
 * row. ArrangeOverride places every child against the item's size divided by the item's Scale.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Controls.LxPageDesigner
{
    /// <summary>
    /// Adorner whose children are kept in _VisualChildren. When the designer is not editable, only
    /// the item, parent and designer references are set, and every thumb and border field stays
    /// null.
    /// </summary>
    public class LxPageItemDesignerAdorner : Adorner
    {
        /// <summary>
        /// Model of the adorned item. All drag math reads and writes its margins, size, alignment
        /// and Scale rather than the element itself.
        /// </summary>
        private readonly ILxPageDesignerItem _AdornedItem;

        /// <summary>
        /// Resize thumbs, one per corner and side. Each is an invisible 10x10 hit target paired
        /// with the matching visible Border marker below.
        /// </summary>
        private Thumb _ThumbTopLeft;
        private Thumb _ThumbTopRight;
        private Thumb _ThumbBottomLeft;
        private Thumb _ThumbBottomRight;
        private Thumb _ThumbLeft;
        private Thumb _ThumbTop;
        private Thumb _ThumbRight;
        private Thumb _ThumbBottom;
        /// <summary>
        /// Covers the whole item and handles moving, selection on mouse-down, double-click editing
        /// and the hover highlight.
        /// </summary>
        private Thumb _ThumbBorder;

        private Border _BorderTopLeft;
        private Border _BorderTopRight;
        private Border _BorderBottomLeft;
        private Border _BorderBottomRight;
        private Border _BorderLeft;
        private Border _BorderTop;
        private Border _BorderRight;
        private Border _BorderBottom;
        /// <summary>
        /// _Border draws the selection outline. _AlingmentBorder draws 2-pixel sides on the
        /// anchored edges, as set by SetBorderThickness.
        /// </summary>
        private Border _Border;
        private Border _AlingmentBorder;
        /// <summary>
        /// Holds every child visual. Children render in the order they were added, so the resize
        /// markers added after the move thumb draw on top of it.
        /// </summary>
        private readonly VisualCollection _VisualChildren;
        private readonly LxPageDesigner _Designer;
        /// <summary>
        /// Grid that positions are measured against. Its ActualWidth and ActualHeight bound both
        /// moving and resizing.
        /// </summary>
        private readonly Grid _Parent;
        /// <summary>
        /// True while a drag writes several model properties. It makes _AdornedItem_PropertyChanged
        /// skip its per-property refresh, and the drag handler calls UpdateAdornedElement once at
        /// the end instead.
        /// </summary>
        private bool _LockUpdate;


        /// <summary>
        /// Each brush is looked up once from application resources and cached in a static shared by
        /// all adorners. If the resource is not a Brush, the cast yields null and the lookup runs
        /// again on the next get.
        /// </summary>
        private static Brush _ThumbColor;
        private static Brush ThumbColor
        {
            get
            {
                if (_ThumbColor == null)
                {
                    _ThumbColor = Application.Current.FindResource("LxButtonHighlightBackgroundBrush") as Brush;
                }
                return _ThumbColor;
            }
        }

        private static Brush _thumbHighLightColor;
        private static Brush thumbHighLightColor
        {
            get
            {
                if (_thumbHighLightColor == null)
                {
                    _thumbHighLightColor = Application.Current.FindResource("LxHighlightBackgroundBrush") as Brush;
                }
                return _thumbHighLightColor;
            }
        }

        private static Brush _highLightColor;
        private static Brush highLightColor
        {
            get
            {
                if (_highLightColor == null)
                {
                    _highLightColor = Application.Current.FindResource("LxTransparentHighlightBackgroundBrush") as Brush;
                }
                return _highLightColor;
            }
        }

        /// <summary>
        /// Smallest width or height a resize can produce. The resize code also keeps this gap,
        /// scaled, between a dragged edge and the parent's far side.
        /// </summary>
        private const double _ThumbSize = 2.5;
        bool _IsActive;
        /// <summary>
        /// Setting IsActive refreshes the handles at once. This dereferences the thumb fields,
        /// which exist only when the designer is editable.
        /// </summary>
        public bool IsActive { get => _IsActive; set { _IsActive = value; UpdateThumbVisibilty(); } }

        /// <summary>
        /// adornedElement supplies both the visual to decorate and its model. With autorefresh, the
        /// adorner follows the model's PropertyChanged; without it, the adorner only changes the
        /// model and never reacts to outside edits.
        /// </summary>
        public LxPageItemDesignerAdorner(LxPageDesigner.DesignItemContainer adornedElement, Grid parent, LxPageDesigner designer, bool autorefresh)
           : base(adornedElement.Element)
        {
            _Designer = designer;
            _VisualChildren = new VisualCollection(this);
            _AdornedItem = adornedElement.Item;
            if (autorefresh)
                _AdornedItem.PropertyChanged += _AdornedItem_PropertyChanged;

            // A null parent throws NullReferenceException before any child is built.
            this._Parent = parent ?? throw new NullReferenceException("Parent cannot be null!");

            if (_Designer.Editable)
            {
                // Opacity 0 makes the thumb invisible, yet it still catches mouse input over the
                // whole item.
                _ThumbBorder = new Thumb
                {
                    IsHitTestVisible = true,
                    Cursor = Cursors.ScrollAll,
                };
                _ThumbBorder.DragDelta += Border_DragDelta;
                _ThumbBorder.BorderThickness = new Thickness(0);
                _ThumbBorder.Opacity = 0;
                _ThumbBorder.MouseDoubleClick += ThumbBorder_MouseDoubleClick;
                _ThumbBorder.MouseEnter += LxPageItemDesignerAdorner_MouseEnter;
                _ThumbBorder.MouseLeave += LxPageItemDesignerAdorner_MouseLeave;
                // The Preview event is used because Thumb handles the bubbling left-button press
                // itself to start a drag. The tunneling preview runs first, so selection happens
                // on the same press.
                _ThumbBorder.PreviewMouseLeftButtonDown += ThumbBorder_MouseDown;
                _VisualChildren.Add(_ThumbBorder);

                _Border = new Border
                {
                    SnapsToDevicePixels = true,
                    BorderThickness = new Thickness(1),
                    BorderBrush = ThumbColor,
                    IsHitTestVisible = false
                };
                _VisualChildren.Add(_Border);

                // The alignment border's thickness is set here, since UpdateThumbVisibilty only
                // toggles its visibility.
                _AlingmentBorder = new Border();
                SetBorderThickness();
                _AlingmentBorder.SnapsToDevicePixels = true;
                _AlingmentBorder.IsHitTestVisible = false;
                _AlingmentBorder.BorderBrush = thumbHighLightColor;
                _VisualChildren.Add(_AlingmentBorder);
                // The resize thumbs must exist before UpdateThumbVisibilty, which dereferences all
                // of them.
                setupResizeThumbs();
                UpdateThumbVisibilty();
            }
        }

        /// <summary>
        /// Example: Left horizontal and Bottom vertical alignment give Thickness(2,0,0,2). Center
        /// or Stretch on an axis leaves both sides of that axis at 0, so only anchored edges show a
        /// bar.
        /// </summary>
        private void SetBorderThickness()
        {
            double thickLeft = 0;
            double thickTop = 0;
            double thickRight = 0;
            double thickBottom = 0;

            switch (_AdornedItem.HorizontalAlignment)
            {
                case HorizontalAlignment.Left:
                    thickLeft = 2;
                    break;

                case HorizontalAlignment.Right:
                    thickRight = 2;
                    break;
            }
            switch (_AdornedItem.VerticalAlignment)
            {
                case VerticalAlignment.Top:
                    thickTop = 2;
                    break;

                case VerticalAlignment.Bottom:
                    thickBottom = 2;
                    break;
            }

            _AlingmentBorder.BorderThickness = new Thickness(thickLeft, thickTop, thickRight, thickBottom);
        }

        /// <summary>
        /// IsActive decides whether the eight handles and their markers show, the outline is 1 or 0
        /// pixels, and the alignment bars are visible. Lock also swaps the move cursor for
        /// Cursors.No.
        /// </summary>
        private void UpdateThumbVisibilty()
        {
            if (IsActive)
            {
                _ThumbBottomLeft.Visibility = _BorderBottomLeft.Visibility = Visibility.Visible;
                _ThumbBottomRight.Visibility = _BorderBottomRight.Visibility = Visibility.Visible;
                _ThumbTopLeft.Visibility = _BorderTopLeft.Visibility = Visibility.Visible;
                _ThumbTopRight.Visibility = _BorderTopRight.Visibility = Visibility.Visible;
                _ThumbLeft.Visibility = _BorderLeft.Visibility = Visibility.Visible;
                _ThumbRight.Visibility = _BorderRight.Visibility = Visibility.Visible;
                _ThumbTop.Visibility = _BorderTop.Visibility = Visibility.Visible;
                _ThumbBottom.Visibility = _BorderBottom.Visibility = Visibility.Visible;
            }
            else
            {
                _ThumbBottomLeft.Visibility = _BorderBottomLeft.Visibility = Visibility.Hidden;
                _ThumbBottomRight.Visibility = _BorderBottomRight.Visibility = Visibility.Hidden;
                _ThumbTopLeft.Visibility = _BorderTopLeft.Visibility = Visibility.Hidden;
                _ThumbTopRight.Visibility = _BorderTopRight.Visibility = Visibility.Hidden;
                _ThumbLeft.Visibility = _BorderLeft.Visibility = Visibility.Hidden;
                _ThumbRight.Visibility = _BorderRight.Visibility = Visibility.Hidden;
                _ThumbTop.Visibility = _BorderTop.Visibility = Visibility.Hidden;
                _ThumbBottom.Visibility = _BorderBottom.Visibility = Visibility.Hidden;
            }

            // This block must run after the IsActive block so a locked or resize-locked item stays
            // without handles even while selected.
            if (_AdornedItem.LockResize || _AdornedItem.Lock)
            {
                _ThumbBottomLeft.Visibility = _BorderBottomLeft.Visibility = Visibility.Hidden;
                _ThumbBottomRight.Visibility = _BorderBottomRight.Visibility = Visibility.Hidden;
                _ThumbTopLeft.Visibility = _BorderTopLeft.Visibility = Visibility.Hidden;
                _ThumbTopRight.Visibility = _BorderTopRight.Visibility = Visibility.Hidden;
                _ThumbLeft.Visibility = _BorderLeft.Visibility = Visibility.Hidden;
                _ThumbRight.Visibility = _BorderRight.Visibility = Visibility.Hidden;
                _ThumbTop.Visibility = _BorderTop.Visibility = Visibility.Hidden;
                _ThumbBottom.Visibility = _BorderBottom.Visibility = Visibility.Hidden;
            }

            if (_AdornedItem.Lock)
                _ThumbBorder.Cursor = Cursors.No;
            else
                _ThumbBorder.Cursor = Cursors.ScrollAll;

            if (IsActive)
            {
                _Border.BorderThickness = new Thickness(1);
                _AlingmentBorder.Visibility = Visibility.Visible;
            }
            else
            {
                _Border.BorderThickness = new Thickness(0);
                _AlingmentBorder.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Corners get diagonal cursors (NWSE for top-left and bottom-right, NESW for the other
        /// two) and sides get straight ones. Each thumb's DragDelta goes to its own handler.
        /// </summary>
        private void setupResizeThumbs()
        {
            // add a new thumb to the corner of the adorner, each with their own cursor etc
            BuildAdornerCorner(ref _ThumbTopLeft, ref _BorderTopLeft, Cursors.SizeNWSE);
            BuildAdornerCorner(ref _ThumbTopRight, ref _BorderTopRight, Cursors.SizeNESW);
            BuildAdornerCorner(ref _ThumbBottomLeft, ref _BorderBottomLeft, Cursors.SizeNESW);
            BuildAdornerCorner(ref _ThumbBottomRight, ref _BorderBottomRight, Cursors.SizeNWSE);
            BuildAdornerCorner(ref _ThumbLeft, ref _BorderLeft, Cursors.SizeWE);
            BuildAdornerCorner(ref _ThumbTop, ref _BorderTop, Cursors.SizeNS);
            BuildAdornerCorner(ref _ThumbRight, ref _BorderRight, Cursors.SizeWE);
            BuildAdornerCorner(ref _ThumbBottom, ref _BorderBottom, Cursors.SizeNS);

            _ThumbBottomLeft.DragDelta += HandleBottomLeft;
            _ThumbBottomRight.DragDelta += HandleBottomRight;
            _ThumbTopLeft.DragDelta += HandleTopLeft;
            _ThumbTopRight.DragDelta += HandleTopRight;
            _ThumbLeft.DragDelta += HandleLeft;
            _ThumbRight.DragDelta += HandleRight;
            _ThumbTop.DragDelta += HandleTop;
            _ThumbBottom.DragDelta += HandleBottom;
        }

        // Helper method to instantiate the corner thumbs, set the Cursor property, 
        // set some appearance properties, and add the elements to the visual tree.
        private void BuildAdornerCorner(ref Thumb cornerThumb, ref Border cornerBorder, System.Windows.Input.Cursor customizedCursor)
        {
            // The null checks make this a no-op for fields already built, so a second call adds no
            // duplicate visuals.
            if (cornerThumb == null)
            {
                cornerThumb = new Thumb
                {
                    IsHitTestVisible = true,
                    Cursor = customizedCursor
                };
                cornerThumb.Height = cornerThumb.Width = 10;
                cornerThumb.Opacity = 0;
                _VisualChildren.Add(cornerThumb);
            }

            // The 6x6 round marker is what the user sees in place of the invisible 10x10 thumb. It
            // ignores hit tests so clicks fall through to the thumb.
            if (cornerBorder == null)
            {
                cornerBorder = new Border()
                {
                    SnapsToDevicePixels = true,
                    Background = ThumbColor,
                    IsHitTestVisible = false,
                    Width = 6,
                    Height = 6,
                    CornerRadius = new CornerRadius(3)
                };
                _VisualChildren.Add(cornerBorder);
            }
        }

        private void UpdateAdornedElement()
        {
            // Every drag handler ends here. A null designer passes a null object to
            // UpdateFrameworkElement.
            _AdornedItem.Control.UpdateFrameworkElement(_AdornedItem, _Designer?.LxObject, AdornedElement as FrameworkElement);
        }

        #region Math Helpers
        /// <summary>
        /// Clamps value into [min, max]. For example, Between(12, 2.5, 10) returns 10 and
        /// Between(-3, 0, 10) returns 0. It throws ArgumentException when min exceeds max, so
        /// callers' computed maximums must not fall below their minimums.
        /// </summary>
        private static double Between(double value, double min, double max)
        {
            if (min > max)
                throw new ArgumentException("min-Value musst be greater than max-Value");

            if (value < min)
                return min;
            if (value > max)
                return max;

            return value;
        }

        private static double Between(double value, double min, double max, out double diff)
        {
            if (min > max)
                throw new ArgumentException("min-Value musst be greater than max-Value");

            if (value < min)
            {
                diff = value - min;
                return min;
            }
            if (value > max)
            {
                diff = value;
                return max;
            }

            diff = value;
            return value;
        }
        #endregion

        /// <summary>
        /// Gives auto-sized elements a fixed size from their last measure, so the resize code can
        /// add deltas to Width and Height. NaN is WPF's Auto value. Equals is used because NaN ==
        /// NaN is false, while double.Equals treats NaN as equal to itself.
        /// </summary>
        private void EnforceSize()
        {
            FrameworkElement a = AdornedElement as FrameworkElement;
            if (a.Width.Equals(double.NaN))
                a.Width = a.DesiredSize.Width;
            if (a.Height.Equals(double.NaN))
                a.Height = a.DesiredSize.Height;

            // Caps the element's maximum size to the parent's current actual size, so it cannot
            // grow past the parent.
            if (a.Parent is FrameworkElement parent)
            {
                a.MaxHeight = parent.ActualHeight;
                a.MaxWidth = parent.ActualWidth;
            }
        }

        public Point GetPosition()
        {
            // Returns the item's top-left corner in the parent grid's coordinates.
            // TransformToAncestor throws if the element is not a descendant of _Parent.
            return this.AdornedElement.TransformToAncestor(_Parent)
                                      .Transform(new Point(0, 0));
        }

        public void Move(DragDeltaEventArgs e)
        {
            // Moves the item by one drag step. The start offset is read per alignment, and an axis
            // that moves while Center or Stretch is converted to Top or Left. Its current actual
            // size is frozen into Height or Width so a single margin can hold the position.
            if (AdornedElement is FrameworkElement adornedElement)
            {
                double left = 0.0;
                double top = 0.0;

                double deltaVertical = e.VerticalChange;
                double deltaHorizontal = e.HorizontalChange;

                // The start value depends on alignment: Top and Bottom read their own margin,
                // Center starts from the element's current edge, and Stretch leaves it at zero.
                switch (adornedElement.VerticalAlignment)
                {
                    case VerticalAlignment.Center:
                        // For Center alignment, the element's current offset inside the parent
                        // becomes the start value for the Top margin it is about to be converted
                        // to.
                        top = GetPosition().Y;
                        break;

                    case VerticalAlignment.Bottom:
                        top = adornedElement.Margin.Bottom;
                        break;

                    case VerticalAlignment.Top:
                        top = adornedElement.Margin.Top;
                        break;
                }

                switch (adornedElement.HorizontalAlignment)
                {
                    case HorizontalAlignment.Center:
                        left = GetPosition().X;
                        break;

                    case HorizontalAlignment.Left:
                        left = adornedElement.Margin.Left;
                        break;

                    case HorizontalAlignment.Right:
                        // For Right alignment, the start value is the right margin, which shrinks
                        // as the item moves right.
                        left = adornedElement.Margin.Right;
                        break;
                }


                if (e.VerticalChange != 0)
                {
                    // convert top/bottom to x/y
                    if (adornedElement.VerticalAlignment == VerticalAlignment.Center || adornedElement.VerticalAlignment == VerticalAlignment.Stretch)
                    {
                        _AdornedItem.VerticalAlignment = VerticalAlignment.Top;
                        _AdornedItem.Height = adornedElement.ActualHeight;
                    }
                }

                if (e.HorizontalChange != 0)
                {
                    // convert left/right to x/y
                    if (adornedElement.HorizontalAlignment == HorizontalAlignment.Center || adornedElement.HorizontalAlignment == HorizontalAlignment.Stretch)
                    {
                        _AdornedItem.HorizontalAlignment = HorizontalAlignment.Left;
                        _AdornedItem.Width = adornedElement.ActualWidth;
                    }
                }

                // The moving axis's margins are rebuilt from scratch. The anchored side gets the
                // new offset, raised to 0 if negative and capped so offset plus scaled size stays
                // inside the parent; the opposite side gets 0.
                _LockUpdate = true;
                if (e.HorizontalChange != 0)
                {
                    // Example: Left alignment, MarginLeft 40, HorizontalChange 5, Scale 2 gives a
                    // delta of 10 and left 50. With Width 100 (scaled 200) in a 240-wide parent,
                    // 50+200 exceeds 240, so MarginLeft becomes 40.
                    deltaHorizontal *= _AdornedItem.Scale;
                    double l = 0;
                    double r = 0;
                    if (_AdornedItem.HorizontalAlignment == HorizontalAlignment.Left)
                    {
                        left = deltaHorizontal + left;
                        l = left;
                    }
                    else if (adornedElement.HorizontalAlignment == HorizontalAlignment.Right)
                    {
                        // Example: Margin.Right 30 and a 5-unit move right at Scale 1 give a right
                        // margin of 25.
                        left = left - deltaHorizontal;
                        r = left;
                    }

                    _AdornedItem.MarginLeft = l >= 0 ? l : 0;
                    if (_AdornedItem.MarginLeft + _AdornedItem.Width * _AdornedItem.Scale > _Parent.ActualWidth)
                    {
                        _AdornedItem.MarginLeft = _Parent.ActualWidth - _AdornedItem.Width * _AdornedItem.Scale;
                    }
                    _AdornedItem.MarginRight = r >= 0 ? r : 0;
                    if (_AdornedItem.MarginRight + _AdornedItem.Width * _AdornedItem.Scale > _Parent.ActualWidth)
                    {
                        _AdornedItem.MarginRight = _Parent.ActualWidth - _AdornedItem.Width * _AdornedItem.Scale;
                    }
                }

                if (e.VerticalChange != 0)
                {
                    double t = 0;
                    double b = 0;
                    // The vertical axis follows the same steps as the horizontal one, using Top or
                    // Bottom margins and the parent's ActualHeight.
                    deltaVertical *= _AdornedItem.Scale;

                    if (_AdornedItem.VerticalAlignment == VerticalAlignment.Top)
                    {
                        top = deltaVertical + top;
                        t = top;
                    }
                    else if (adornedElement.VerticalAlignment == VerticalAlignment.Bottom)
                    {
                        top = top - deltaVertical;
                        b = top;
                    }

                    _AdornedItem.MarginTop = t >= 0 ? t : 0;
                    if (_AdornedItem.MarginTop + _AdornedItem.Height * _AdornedItem.Scale > _Parent.ActualHeight)
                    {
                        _AdornedItem.MarginTop = _Parent.ActualHeight - _AdornedItem.Height * _AdornedItem.Scale;
                    }
                    _AdornedItem.MarginBottom = b >= 0 ? b : 0;
                    if (_AdornedItem.MarginBottom + _AdornedItem.Height * _AdornedItem.Scale > _Parent.ActualHeight)
                    {
                        _AdornedItem.MarginBottom = _Parent.ActualHeight - _AdornedItem.Height * _AdornedItem.Scale;
                    }
                }

                // Cleared before the single UpdateAdornedElement, so the margin writes above cause
                // no per-property refresh.
                _LockUpdate = false;
                UpdateAdornedElement();
            }
        }

        public void UpdateBottom(DragDeltaEventArgs args, Point pos)
        {
            // Bottom-edge resize. For Bottom or Stretch alignment, the bottom margin drops by the
            // scaled delta, kept between 0 and the room below the item's top minus one scaled
            // thumb size.
            var delta = args.VerticalChange * _AdornedItem.Scale;

            switch (_AdornedItem.VerticalAlignment)
            {
                case VerticalAlignment.Bottom:
                case VerticalAlignment.Stretch:
                    _AdornedItem.MarginBottom = Between(_AdornedItem.MarginBottom - delta, 0, (_Parent.ActualHeight - pos.Y) - (_ThumbSize * _AdornedItem.Scale));
                    break;
            }
            // Stretch items take their size from margins, so only the other alignments change
            // Height. Height grows by the unscaled delta, limited to between _ThumbSize and the
            // unscaled room below the item's top. Example: parent 400, pos.Y 100, Scale 1, Height
            // 120, change 30 gives Between(150, 2.5, 300) = 150.
            if (_AdornedItem.VerticalAlignment != VerticalAlignment.Stretch)
            {
                _LockUpdate = true;
                if (_AdornedItem.MarginBottom > 0 || _AdornedItem.VerticalAlignment != VerticalAlignment.Bottom)
                {
                    _AdornedItem.Height = Between(args.VerticalChange + _AdornedItem.Height, _ThumbSize, (_Parent.ActualHeight - pos.Y) / _AdornedItem.Scale);
                }
                else
                {
                    // A Bottom-aligned item whose margin reached 0 is set to exactly fill the room
                    // from its top to the parent's bottom.
                    _AdornedItem.Height = (_Parent.ActualHeight - pos.Y) / _AdornedItem.Scale;
                }
                _LockUpdate = false;
            }
        }

        public void UpdateRight(DragDeltaEventArgs args, Point pos)
        {
            // Right-edge resize, the horizontal mirror of UpdateBottom using pos.X and
            // ActualWidth. Example: Right alignment, MarginRight 20, change 25 at Scale 1 clamps
            // the margin from -5 to 0, so Width becomes the parent's width minus pos.X.
            var delta = args.HorizontalChange * _AdornedItem.Scale;

            switch (_AdornedItem.HorizontalAlignment)
            {
                case HorizontalAlignment.Right:
                case HorizontalAlignment.Stretch:
                    _AdornedItem.MarginRight = Between(_AdornedItem.MarginRight - delta, 0, (_Parent.ActualWidth - pos.X) - (_ThumbSize * _AdornedItem.Scale));
                    break;
            }
            if (_AdornedItem.HorizontalAlignment != HorizontalAlignment.Stretch)
            {
                _LockUpdate = true;
                if (_AdornedItem.MarginRight > 0 || _AdornedItem.HorizontalAlignment != HorizontalAlignment.Right)
                {
                    _AdornedItem.Width = Between(args.HorizontalChange + _AdornedItem.Width, _ThumbSize, (_Parent.ActualWidth - pos.X) / _AdornedItem.Scale);
                }
                else
                {
                    _AdornedItem.Width = (_Parent.ActualWidth - pos.X) / _AdornedItem.Scale;
                }
                _LockUpdate = false;
            }
        }

        public void UpdateTop(DragDeltaEventArgs args, Point pos)
        {
            // Top-edge resize. Dragging down (a positive change) adds to the top margin and takes
            // from Height, so the bottom edge stays put. The margin's upper bound is pos.Y plus
            // the scaled actual height less the scaled thumb size.
            var delta = args.VerticalChange * _AdornedItem.Scale;
            FrameworkElement f = AdornedElement as FrameworkElement;

            switch (_AdornedItem.VerticalAlignment)
            {
                case VerticalAlignment.Top:
                case VerticalAlignment.Stretch:
                    _AdornedItem.MarginTop = Between(_AdornedItem.MarginTop + delta, 0, pos.Y + (f.ActualHeight - _ThumbSize) * _AdornedItem.Scale);
                    break;
            }
            if (_AdornedItem.VerticalAlignment != VerticalAlignment.Stretch)
            {
                _LockUpdate = true;
                if (_AdornedItem.MarginTop > 0 || _AdornedItem.VerticalAlignment != VerticalAlignment.Top)
                {
                    // Example: Height 80 and a change of -10 give Between(90, 2.5, pos.Y + 80) =
                    // 90, the item growing upward by 10.
                    _AdornedItem.Height = Between(_AdornedItem.Height - args.VerticalChange, _ThumbSize, (pos.Y + _AdornedItem.Height));
                }
                else
                {
                    // A Top-aligned item whose margin reached 0 grows by its former distance from
                    // the parent's top (pos.Y / Scale), so it now reaches the top edge.
                    _AdornedItem.Height = (pos.Y / _AdornedItem.Scale) + _AdornedItem.Height;
                }
                _LockUpdate = false;
            }
        }

        public void UpdateLeft(DragDeltaEventArgs args, Point pos)
        {
            // Left-edge resize, the horizontal mirror of UpdateTop using pos.X and ActualWidth.
            // The left margin rises by the scaled delta while Width falls by the unscaled one.
            var delta = args.HorizontalChange * _AdornedItem.Scale;
            FrameworkElement f = AdornedElement as FrameworkElement;

            switch (_AdornedItem.HorizontalAlignment)
            {
                case HorizontalAlignment.Left:
                case HorizontalAlignment.Stretch:
                    _AdornedItem.MarginLeft = Between(_AdornedItem.MarginLeft + delta, 0, (pos.X + (f.ActualWidth - _ThumbSize) * _AdornedItem.Scale));
                    break;

                default:
                    break;
            }
            if (_AdornedItem.HorizontalAlignment != HorizontalAlignment.Stretch)
            {
                _LockUpdate = true;
                if (_AdornedItem.MarginLeft > 0 || _AdornedItem.HorizontalAlignment != HorizontalAlignment.Left)
                {
                    _AdornedItem.Width = Between(_AdornedItem.Width - args.HorizontalChange, _ThumbSize, (pos.X + _AdornedItem.Width));
                }
                else
                {
                    _AdornedItem.Width = (pos.X / _AdornedItem.Scale) + _AdornedItem.Width;
                }
                _LockUpdate = false;
            }
        }

        #region overrides


        // Override the VisualChildrenCount and GetVisualChild properties to interface with 
        // the adorner's visual collection.
        protected override int VisualChildrenCount { get { return _VisualChildren.Count; } }

        /// <summary>
        /// Index order matches insertion order in _VisualChildren, which is also render order.
        /// </summary>
        protected override Visual GetVisualChild(int index) { return _VisualChildren[index]; }

        // Arrange the Adorners.
        protected override Size ArrangeOverride(Size finalSize)
        {
            // When the designer is not editable, no children exist, so only the size is returned.
            if (!_Designer.Editable)
                return finalSize;

            Thickness margin;
            margin = new Thickness();
            if (AdornedElement is FrameworkElement f)
            {
                margin = f.Margin;
            }

            // Item size excluding margins. For a Stretch axis, the parent's size less margins is
            // used instead. Example: a 500-wide parent, margins 50 and 50, Scale 2 gives
            // adornedWidth 200.
            double adornedWidth = AdornedElement.DesiredSize.Width - (margin.Left + margin.Right);
            double adornedHeigth = AdornedElement.DesiredSize.Height - (margin.Top + margin.Bottom);
            if (_AdornedItem.VerticalAlignment == VerticalAlignment.Stretch)
            {
                adornedHeigth = _Parent.ActualHeight - (margin.Top + margin.Bottom);
            }
            if (_AdornedItem.HorizontalAlignment == HorizontalAlignment.Stretch)
            {
                adornedWidth = _Parent.ActualWidth - (margin.Left + margin.Right);
            }
            // Dividing by Scale undoes the scaling the drag code applies to deltas. Negative
            // results, from margins larger than the size, are raised to 0 below.
            adornedHeigth /= _AdornedItem.Scale;
            adornedWidth /= _AdornedItem.Scale;

            // Normally Arrange takes the size determined by Measure as input. But if the alignment-
            // properties are streched, this is not the case. So we set it here manually
            if (adornedHeigth < 0)
                adornedHeigth = 0;
            if (adornedWidth < 0)
                adornedWidth = 0;

            // Each handle box takes the adorner's desired size and is centred on its corner or
            // side midpoint by shifting half its size. For example, with adornedWidth 200 and box
            // width w, topRight starts at 200 - w/2.
            double adornerWidth = this.DesiredSize.Width;
            double adornerHeight = this.DesiredSize.Height;

            //// Here's the core of the adorner: place the thumb in the correct location
            Rect topLeft = new Rect(-adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight);
            Rect topRight = new Rect(adornedWidth - adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight);
            Rect bottomLeft = new Rect(-adornerWidth / 2, adornedHeigth - adornerHeight / 2, adornerWidth, adornerHeight);
            Rect bottomRight = new Rect(adornedWidth - adornerWidth / 2, adornedHeigth - adornerHeight / 2, adornerWidth, adornerHeight);

            Rect left = new Rect(-adornerWidth / 2, (adornedHeigth / 2) - adornerHeight / 2, adornerWidth, adornerHeight);
            Rect top = new Rect(adornedWidth / 2 - adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight);
            Rect right = new Rect(adornedWidth - adornerWidth / 2, (adornedHeigth / 2) - adornerHeight / 2, adornerWidth, adornerHeight);
            Rect bottom = new Rect(adornedWidth / 2 - adornerWidth / 2, adornedHeigth - adornerHeight / 2, adornerWidth, adornerHeight);

            Rect surroundingRect = new Rect(0, 0, adornedWidth, adornedHeigth);

            _ThumbTopLeft.Arrange(topLeft);
            _ThumbTopRight.Arrange(topRight);
            _ThumbBottomLeft.Arrange(bottomLeft);
            _ThumbBottomRight.Arrange(bottomRight);

            _ThumbLeft.Arrange(left);
            _ThumbBottom.Arrange(bottom);
            _ThumbRight.Arrange(right);
            _ThumbTop.Arrange(top);

            // The move thumb, outline and alignment bars all cover exactly the item rectangle at
            // the origin.
            _ThumbBorder.Arrange(surroundingRect);

            _BorderLeft.Arrange(left);
            _BorderBottom.Arrange(bottom);
            _BorderRight.Arrange(right);
            _BorderTop.Arrange(top);
            _BorderTopLeft.Arrange(topLeft);
            _BorderTopRight.Arrange(topRight);
            _BorderBottomLeft.Arrange(bottomLeft);
            _BorderBottomRight.Arrange(bottomRight);
            _Border.Arrange(surroundingRect);

            _AlingmentBorder.Arrange(surroundingRect);
            return finalSize;
        }
        #endregion


        #region Handler
        private void _AdornedItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only attached with autorefresh, and skipped while a drag holds _LockUpdate.
            // Alignment changes redraw the bars and handles and re-apply the element. Lock flags
            // affect only the handles. Any other property re-applies the element.
            if (!_LockUpdate)
                switch (e.PropertyName)
                {
                    case nameof(_AdornedItem.HorizontalAlignment):
                    case nameof(_AdornedItem.VerticalAlignment):
                        SetBorderThickness();
                        UpdateThumbVisibilty();
                        UpdateAdornedElement();
                        break;

                    case nameof(_AdornedItem.Lock):
                    case nameof(_AdornedItem.LockResize):
                        UpdateThumbVisibilty();
                        break;

                    default:
                        UpdateAdornedElement();
                        break;
                }
        }

        private void Border_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Lock blocks moving entirely, even though the thumb still receives the drag.
            if (_AdornedItem.Lock) return;
            Move(e);
        }

        private void HandleBottom(object sender, DragDeltaEventArgs args)
        {
            // Every resize handler follows the same order: return if locked, fix the size with
            // EnforceSize so Width and Height are numbers, read the position once, update the
            // edges, then push the model. LockResize is not checked here; it only hides the
            // handles.
            if (_AdornedItem.Lock) return;
            EnforceSize();
            Point pos = this.GetPosition();
            UpdateBottom(args, pos);
            UpdateAdornedElement();
        }

        private void HandleBottomRight(object sender, DragDeltaEventArgs args)
        {
            if (_AdornedItem.Lock) return;
            EnforceSize();
            // Both edge updates use the same pos, read before either edge changes.
            Point pos = this.GetPosition();
            UpdateRight(args, pos);
            UpdateBottom(args, pos);
            UpdateAdornedElement();
        }

        private void HandleLeft(object sender, DragDeltaEventArgs args)
        {
            if (_AdornedItem.Lock) return;
            EnforceSize();
            Point pos = this.GetPosition();
            UpdateLeft(args, pos);
            UpdateAdornedElement();
        }

        private void HandleBottomLeft(object sender, DragDeltaEventArgs args)
        {
            if (_AdornedItem.Lock) return;
            EnforceSize();
            Point pos = this.GetPosition();
            UpdateLeft(args, pos);
            UpdateBottom(args, pos);
            UpdateAdornedElement();
        }

        private void HandleTop(object sender, DragDeltaEventArgs args)
        {
            if (_AdornedItem.Lock) return;
            EnforceSize();
            Point pos = this.GetPosition();
            UpdateTop(args, pos);
            UpdateAdornedElement();
        }

        private void HandleTopRight(object sender, DragDeltaEventArgs args)
        {
            if (_AdornedItem.Lock) return;
            EnforceSize();
            Point pos = this.GetPosition();
            UpdateRight(args, pos);
            UpdateTop(args, pos);
            UpdateAdornedElement();
        }

        private void HandleRight(object sender, DragDeltaEventArgs args)
        {
            if (_AdornedItem.Lock) return;
            EnforceSize();
            Point pos = this.GetPosition();
            UpdateRight(args, pos);
            UpdateAdornedElement();
        }

        private void HandleTopLeft(object sender, DragDeltaEventArgs args)
        {
            if (_AdornedItem.Lock) return;
            EnforceSize();
            Point pos = this.GetPosition();
            UpdateLeft(args, pos);
            UpdateTop(args, pos);
            UpdateAdornedElement();
        }

        private void ThumbBorder_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-click opens the editor only for the item that is already active and not
            // locked.
            if (IsActive && !_AdornedItem.Lock)
                _AdornedItem.Edit();
        }

        private void LxPageItemDesignerAdorner_MouseLeave(object sender, MouseEventArgs e)
        {
            // Hover fills the outline with the translucent highlight brush, and leaving restores
            // transparency. Locked items get no tint.
            if (_Border != null && !_AdornedItem.Lock)
                _Border.Background = Brushes.Transparent;
        }

        private void LxPageItemDesignerAdorner_MouseEnter(object sender, MouseEventArgs e)
        {
            if (_Border != null && !_AdornedItem.Lock)
                _Border.Background = highLightColor;
        }

        private void ThumbBorder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The designer takes focus on every press, locked or not. Only an inactive, unlocked
            // item is then made the designer's SelectedItem.
            _Designer.Focus();
            if (!IsActive && !_AdornedItem.Lock)
                _Designer.SelectedItem = _AdornedItem;
        }
        #endregion
    }
}
