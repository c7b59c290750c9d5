/*
 * Draws a scale bar: a Canvas part whose width stands for a round distance in metres, and a
 * TextBlock part showing that distance with a 1:N ratio. The parts are looked up when the template
 * is applied. CalculateScalebar runs then and again whenever Magnification, DefaultScale,
 * CurrentDimensions or OriginalDimensions changes. Nothing is set until Magnification is non-zero
 * and both dimensions are present.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Controls
{
    [TemplatePart(Name = "PART_Bar", Type = typeof(Canvas))]
    [TemplatePart(Name = "PART_Label", Type = typeof(TextBlock))]
    public class ScaleBar : Control
    {
        /// <summary>
        /// Either part may stay null if the template lacks it, and CalculateScalebar checks each
        /// one before writing to it.
        /// </summary>
        private Canvas _PART_Bar;
        private TextBlock _PART_Label;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Without a template there are no parts to look up, so the calculation is skipped too.
            if (Template == null)
            {
                return;
            }

            this._PART_Bar = Template.FindName("PART_Bar", this) as Canvas;
            this._PART_Label = Template.FindName("PART_Label", this) as TextBlock;
            CalculateScalebar();
        }
        public static readonly DependencyProperty DefaultScaleProperty = DependencyProperty.Register("DefaultScale", typeof(double), typeof(ScaleBar), new PropertyMetadata(10.0));

        static ScaleBar()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ScaleBar), new FrameworkPropertyMetadata(typeof(ScaleBar)));
        }

        public static readonly DependencyProperty CurrentDimensionsProperty = DependencyProperty.Register("CurrentDimensions", typeof(Size?), typeof(ScaleBar), new PropertyMetadata(null));

        public static readonly DependencyProperty OriginalDimensionsProperty = DependencyProperty.Register("OriginalDimensions", typeof(Size?), typeof(ScaleBar), new PropertyMetadata(null));

        public static readonly DependencyProperty MagnificationProperty = DependencyProperty.Register("Magnification", typeof(double?), typeof(ScaleBar), new PropertyMetadata(null));

        private double PixelToCm(double dpi)
        {
            // Converts a length in 96-per-inch device-independent units to centimetres; 96 units
            // give 2.54 cm.
            return dpi * 2.54 / 96.0;
        }

        private void CalculateScalebar()
        {

            // Magnification is used as a divisor below, so both null and zero skip the whole
            // calculation.
            if (Magnification.HasValue && Magnification != 0)
            {
                if (CurrentDimensions != null)
                {
                    if (OriginalDimensions != null)
                    {
                        // The distance starts at 0.2 and steps through 0.5, 1, 5, 10, 20, 50, 100,
                        // 200, 500 and 1000 until the on-screen length reaches 200 units or the
                        // last step is taken.
                        float meterweite = 0.2f;
                        // On-screen length is distance × DefaultScale ÷ Magnification. With
                        // DefaultScale 10 and Magnification 0.5, the loop goes 0.2→4, 0.5→10,
                        // 1→20, 5→100, then stops at 10 with a length of 200.
                        double screenlineweite = meterweite * DefaultScale / (double)Magnification;

                        // The check against 1000 ends the loop even if the bar is still narrower
                        // than 200 units.
                        while (screenlineweite < 200 && meterweite != 1000)
                        {
                            if (meterweite == 0.2f)
                            {
                                meterweite = 0.5f;
                            }
                            else if (meterweite == 0.5f)
                            {
                                meterweite = 1;

                            }
                            else if (meterweite == 1f)
                            {
                                meterweite = 5;

                            }
                            else if (meterweite == 5f)
                            {
                                meterweite = 10;

                            }
                            else if (meterweite == 10f)
                            {
                                meterweite = 20;

                            }
                            else if (meterweite == 20f)
                            {
                                meterweite = 50;

                            }
                            else if (meterweite == 50f)
                            {
                                meterweite = 100;

                            }
                            else if (meterweite == 100f)
                            {
                                meterweite = 200;
                            }
                            else if (meterweite == 200f)
                            {
                                meterweite = 500;
                            }
                            else if (meterweite == 500f)
                            {
                                meterweite = 1000;
                            }


                            screenlineweite = meterweite * DefaultScale / (double)Magnification;
                        }

                        if (this._PART_Bar != null)
                        {
                            this._PART_Bar.Width = screenlineweite;

                        }

                        // This is the current width undone by Magnification, in centimetres. For
                        // example, a width of 960 at Magnification 2 gives 480 units, which is
                        // 12.7 cm.
                        double normalSize = PixelToCm(CurrentDimensions.Value.Width / (double)Magnification);
                        // The original width is divided by DefaultScale and rounded to a whole
                        // number.
                        double originalSize = Math.Round(OriginalDimensions.Value.Width / DefaultScale, 0);

                        if (this._PART_Label != null)
                        {
                            // The ratio shown is originalSize × 100 ÷ normalSize, with up to two
                            // decimals. For example, originalSize 254 and normalSize 12.7 display
                            // 1:2000 after the metre value.
                            this._PART_Label.Text = string.Format("{0}m (1:{1:0.##})", meterweite, originalSize * 100 / normalSize);
                        }
                    }
                }
            }
        }


        public double DefaultScale
        {
            get { return (double)GetValue(DefaultScaleProperty); }
            set { SetValue(DefaultScaleProperty, value); }
        }

        public Size? CurrentDimensions
        {
            get { return (Size?)GetValue(CurrentDimensionsProperty); }
            set { SetValue(CurrentDimensionsProperty, value); }
        }

        public Size? OriginalDimensions
        {
            get { return (Size?)GetValue(OriginalDimensionsProperty); }
            set { SetValue(OriginalDimensionsProperty, value); }
        }

        public double? Magnification
        {
            get { return (double?)GetValue(MagnificationProperty); }
            set { SetValue(MagnificationProperty, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Only the four scale inputs trigger a recalculation; other property changes on the
            // control pass straight through.
            switch (e.Property.Name)
            {
                case "Magnification":
                case "DefaultScale":
                case "CurrentDimensions":
                case "OriginalDimensions":
                    CalculateScalebar();
                    break;
            }
        }
    }
}
