/*
 * Lets the user pick a start and end date between MinDate and MaxDate by dragging two thumbs along
 * barcanvas. Pixel offsets and dates convert linearly through CalculateRange, which gives the
 * ticks per pixel. Dragging moves a thumb, resizes its bar and writes StartDateTime or
 * EndDateTime. Setting either property, Loaded or the size-change handler runs NewThumbPos, which
 * maps both dates back to pixels. bar1 spans from the left edge to the start thumb, bar2 from the
 * end thumb to the right edge, and the changes and changes2 labels track the thumbs.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Garnodex.Controls
{
    /// <summary>
    /// Interaction logic for TimeSpanControl.xaml
    /// </summary>
    public partial class TimeSpanControl : UserControl
    {
        public static readonly DependencyProperty MaxDateProperty = DependencyProperty.Register("MaxDate", typeof(DateTime), typeof(TimeSpanControl), new UIPropertyMetadata(new DateTime(2050, 12, 31)));
        public static readonly DependencyProperty MinDateProperty = DependencyProperty.Register("MinDate", typeof(DateTime), typeof(TimeSpanControl), new UIPropertyMetadata(new DateTime(2000, 01, 01)));
        /// <summary>
        /// Defaults to January 1 ten years before the year current when the type is initialized,
        /// binds two-way by default, and any change runs NewThumbPos.
        /// </summary>
        public static readonly DependencyProperty StartDateTimeProperty = DependencyProperty.Register("StartDateTime", typeof(DateTime), typeof(TimeSpanControl), new FrameworkPropertyMetadata(new DateTime(DateTime.Now.Year - 10, 01, 01), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, StartDateTimeChanged));
        public static readonly DependencyProperty EndDateTimeProperty = DependencyProperty.Register("EndDateTime", typeof(DateTime), typeof(TimeSpanControl), new FrameworkPropertyMetadata(new DateTime(DateTime.Now.Year+10, 01, 01), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, StartDateTimeChanged));
        /// <summary>
        /// The brush callbacks repaint their parts only when a value changes, so the Loaded handler
        /// applies the brushes that still hold their defaults.
        /// </summary>
        public static readonly DependencyProperty ActiveBarBackgroundProperty = DependencyProperty.Register("ActiveBarBackground", typeof(Brush), typeof(TimeSpanControl), new UIPropertyMetadata(Brushes.Orange, ActiveBarBackgroundChanged));
        public static readonly DependencyProperty InactiveBarBackgroundProperty = DependencyProperty.Register("InactiveBarBackground", typeof(Brush), typeof(TimeSpanControl), new UIPropertyMetadata(Brushes.White, InactiveBarBackgroundChanged));
        public static readonly DependencyProperty ThumbBrushProperty = DependencyProperty.Register("ThumbBrush", typeof(Brush), typeof(TimeSpanControl), new UIPropertyMetadata(Brushes.Gray, ThumbBrushChanged));

        public TimeSpanControl() {
            InitializeComponent();
            Loaded += (s, e) =>
            {
                NewThumbPos();
                this.bar1.Background = this.ActiveBarBackground;
                this.bar2.Background = this.ActiveBarBackground;
                this.barcanvas.Background = this.InactiveBarBackground;
                this.myThumb.Background = this.ThumbBrush;
                this.myThumb2.Background = this.ThumbBrush;
            };
        }

        public DateTime StartDateTime {
            get { return(DateTime)GetValue(StartDateTimeProperty); }
            set { SetValue(StartDateTimeProperty, value); }
        }

        /// <summary>
        /// Returns the ticks one pixel of barcanvas stands for: a 100-day span of
        /// 86,400,000,000,000 ticks over 400 pixels gives 216,000,000,000 ticks, a quarter day, per
        /// pixel. A width of zero or less counts as 1 before layout.
        /// </summary>
        private long CalculateRange() {
            TimeSpan span = MaxDate - MinDate;
            double width = this.barcanvas.ActualWidth;
            if (width <= 0) {
                width = 1;
            }
            return Convert.ToInt64(span.Ticks / width);
        }

        public DateTime MaxDate {
            get { return (DateTime)GetValue(MaxDateProperty); }
            set { SetValue(MaxDateProperty, value); }
        }

        public DateTime MinDate {
            get { return (DateTime)GetValue(MinDateProperty); }
            set { SetValue(MinDateProperty, value); }
        }

        private static void StartDateTimeChanged(DependencyObject d,DependencyPropertyChangedEventArgs e){
            (d as TimeSpanControl).NewThumbPos();
        }

        public DateTime EndDateTime {
            get { return (DateTime)GetValue(EndDateTimeProperty); }
            set { SetValue(EndDateTimeProperty, value); }
        }

        private static void EndDateTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as TimeSpanControl).NewThumbPos();
        }

        public Brush ActiveBarBackground {
            get { return (Brush)GetValue(ActiveBarBackgroundProperty); }
            set { SetValue(ActiveBarBackgroundProperty, value); }
        }

        private static void ActiveBarBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is TimeSpanControl) {
                TimeSpanControl ctrl = d as TimeSpanControl;
                ctrl.bar1.Background =  ctrl.ActiveBarBackground;
                ctrl.bar2.Background =  ctrl.ActiveBarBackground;
            }
        }

        public Brush InactiveBarBackground {
            get { return (Brush)GetValue(InactiveBarBackgroundProperty); }
            set { SetValue(InactiveBarBackgroundProperty, value); }
        }

        private static void InactiveBarBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is TimeSpanControl) {
                TimeSpanControl ctrl = d as TimeSpanControl;
                ctrl.barcanvas.Background = ctrl.InactiveBarBackground;
            }
        }

        public Brush ThumbBrush {
            get { return (Brush)GetValue(ThumbBrushProperty); }
            set { SetValue(ThumbBrushProperty, value); }
        }

        private static void ThumbBrushChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is TimeSpanControl) {
                TimeSpanControl ctrl = d as TimeSpanControl;
                ctrl.myThumb.Background = ctrl.ThumbBrush;
                ctrl.myThumb2.Background = ctrl.ThumbBrush;
            }
        }

        /// <summary>
        /// The start thumb moves only while its new left offset is at least 0 and strictly less
        /// than the end thumb's; otherwise this drag step is dropped.
        /// </summary>
        private void myThumb_DragDelta(object sender, DragDeltaEventArgs e) {
            double pos = myThumb.Margin.Left + e.HorizontalChange;
            if (pos >= 0) {
                if (pos < myThumb2.Margin.Left) {
                    myThumb.Margin = new Thickness(pos, 0, 0, 0);
                    bar1.Width = pos;
                    // At a quarter day per pixel, offset 100 gives MinDate plus 25 days; setting
                    // the property fires its callback, which repositions the thumb from this date.
                    StartDateTime = new DateTime( Convert.ToInt64(pos * CalculateRange()) + MinDate.Ticks);
                    RefreshStartTextPostion();
                }
            }
        }

        private void myThumb2_DragDelta(object sender, DragDeltaEventArgs e) {
            double pos = myThumb2.Margin.Left + e.HorizontalChange;
            double restwidth = this.barcanvas.ActualWidth - pos;
            // The end thumb must stay right of the start thumb and no further than the right edge
            // of barcanvas; bar2 then fills the remaining width.
            if (pos > myThumb.Margin.Left && pos >= 0 && restwidth >=0) {
                myThumb2.Margin = new Thickness(pos, 0, 0, 0);
                bar2.Margin = new Thickness(pos, 0, 0, 0);
                bar2.Width = restwidth;
                // At the right edge the remaining width is 0, and the end date becomes MaxDate
                // exactly instead of a value computed from the rounded ticks per pixel.
                if (restwidth > 0) {
                    EndDateTime = new DateTime(Convert.ToInt64(pos * CalculateRange()) + MinDate.Ticks);
                }
                else {
                    EndDateTime = MaxDate;
                }
                RefreshEndTextPostion();
            }
        }

        /// <summary>
        /// Divides the tick distance from MinDate by ticks per pixel; both operands are long, so
        /// the result is whole pixels. At a quarter day per pixel, MinDate plus 25 days maps to
        /// 100. Earlier dates clamp to 0, and later ones are not capped here.
        /// </summary>
        private double TicksToRange(DateTime time) {
            double pos = (time.Ticks - MinDate.Ticks) / CalculateRange();
            if (pos < 0) {
                pos = 0;
            }
            return pos;
        }

        private void NewThumbPos() {
            if (!IsVisible)
                return;

            double starttop = TicksToRange(StartDateTime);
            double endtop = TicksToRange(EndDateTime);
            // Only the end offset is capped, so an end date past MaxDate puts the end thumb at the
            // right edge with bar2 width 0.
            if (endtop > this.barcanvas.ActualWidth) {
                endtop = this.barcanvas.ActualWidth;
            }

            this.myThumb.Margin = new Thickness(starttop, 0, 0, 0);
            this.bar1.Width = starttop;

            this.bar2.Width = this.barcanvas.ActualWidth - endtop;
            this.bar2.Margin = new Thickness(endtop, 0, 0, 0);
            this.myThumb2.Margin = new Thickness(endtop, 0, 0, 0);

            RefreshStartTextPostion();
            RefreshEndTextPostion();

        }

        /// <summary>
        /// Centers the start label on the thumb using its width from the last layout pass. It moves
        /// only if it starts at 0 or more and ends over 3 pixels before the end label; otherwise it
        /// stays put.
        /// </summary>
        private void RefreshStartTextPostion() {
            changes.Text = StartDateTime.ToShortDateString();
            double hWidth = changes.ActualWidth / 2;
            double textpos = myThumb.Margin.Left - hWidth;
            if (textpos >= 0) {
                if(textpos + changes.ActualWidth < changes2.Margin.Left -3)
                    changes.Margin = new Thickness(textpos, 0, 0, 0);
            }
        }

        private void RefreshEndTextPostion() {
            changes2.Text = EndDateTime.ToShortDateString();
            double hWidth = changes2.ActualWidth / 2;
            double textpos = myThumb2.Margin.Left - hWidth;
            // The end label moves only if its right end stays within the control and it starts
            // more than 3 pixels after the start label ends.
            if (ActualWidth- (textpos + changes2.ActualWidth) >= 0) {
                if(textpos > changes.Margin.Left + changes.ActualWidth + 3)
                    changes2.Margin = new Thickness(textpos, 0, 0, 0);
            }
        }

        /// <summary>
        /// Ticks per pixel depend on the canvas width, so a resize maps both dates to new thumb
        /// positions.
        /// </summary>
        private void ctrl_SizeChanged(object sender, SizeChangedEventArgs e) {
            NewThumbPos();
        }
    }
}
