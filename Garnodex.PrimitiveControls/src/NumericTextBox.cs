/*
 * Provides a spin-box control that keeps a double Value in sync with a templated text box and two
 * buttons. Typing updates Value as soon as the text parses. Arrow keys and the buttons step Value
 * by Step within Min and Max. Every Value change is passed to updateText, which writes it back
 * into the text. The text-to-Value and Value-to-text paths call each other, so updateText leaves
 * alone input that already parses to Value. The loop stops because a dependency property raises no
 * change when it is set to its current value.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;

namespace Garnodex.PrimitiveControls
{
    [TemplatePart(Name = "PART_LeftButton", Type = typeof(Button))]
    [TemplatePart(Name = "PART_RightButton", Type = typeof(Button))]
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    public class NumericTextBox : Control
    {

        static NumericTextBox()
        {
            // Makes the control use the default theme style keyed by this type; that style
            // supplies the PART_ elements looked up in OnApplyTemplate.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericTextBox), new FrameworkPropertyMetadata(typeof(NumericTextBox)));
        }


        private TextBox _PART_TextBox;

        private Button _PART_RightButton;

        private Button _PART_LeftButton;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (Template != null)
            {
                _PART_TextBox = Template.FindName("PART_TextBox", this) as TextBox;
                _PART_RightButton = Template.FindName("PART_RightButton", this) as Button;
                _PART_LeftButton = Template.FindName("PART_LeftButton", this) as Button;

                // Part handlers are removed on Unloaded and attached again on Loaded, so an unload
                // followed by a reload leaves one subscription per event rather than two.
                this.Unloaded += (s, args) =>
                {
                    if (_PART_LeftButton != null) _PART_LeftButton.Click -= new RoutedEventHandler(_PART_LeftButton_Click);
                    if (_PART_RightButton != null) _PART_RightButton.Click -= new RoutedEventHandler(_PART_RightButton_Click);
                    if (_PART_TextBox != null)
                    {
                        _PART_TextBox.TextChanged -= new TextChangedEventHandler(_PART_TextBox_TextChanged);
                        _PART_TextBox.LostFocus -= new RoutedEventHandler(_PART_TextBox_LostFocus);
                        _PART_TextBox.KeyUp -= new KeyEventHandler(_PART_TextBox_KeyUp);
                    }

                };

                this.Loaded += (s, args) =>
                {
                    if (_PART_LeftButton != null) _PART_LeftButton.Click += new RoutedEventHandler(_PART_LeftButton_Click);
                    if (_PART_RightButton != null) _PART_RightButton.Click += new RoutedEventHandler(_PART_RightButton_Click);
                    if (_PART_TextBox != null)
                    {
                        _PART_TextBox.TextChanged += new TextChangedEventHandler(_PART_TextBox_TextChanged);
                        _PART_TextBox.LostFocus += new RoutedEventHandler(_PART_TextBox_LostFocus);
                        _PART_TextBox.KeyUp += new KeyEventHandler(_PART_TextBox_KeyUp);
                    }
                };

                // Earlier Value changes found no text box in updateText, so the current Value is
                // copied in here.
                if (_PART_TextBox != null)
                {
                    _PART_TextBox.Text = Value.ToString();
                }
                
            }

        }

        /// <summary>
        /// Focus given to the control itself is handed to the inner text box so that typing goes
        /// there; the base handler is not called.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            if (_PART_TextBox != null)
            {
                _PART_TextBox.Focus();
            }
        }


        #region Events


        /// <summary>
        /// Down and Left step down, and Up and Right step up; which way is numerically up depends
        /// on Reverse. Handled stops the key-up from bubbling further.
        /// </summary>
        private void _PART_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Down:
                case Key.Left:
                    Decrease();
                    e.Handled = true;
                    break;
                
                case Key.Up:
                case Key.Right:
                    Increase();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Leaving the box clamps a typed number (one below Min is only clamped here), drops any
        /// unparsed text and shows Value's own formatting again.
        /// </summary>
        private void _PART_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double val;
            if (double.TryParse(_PART_TextBox.Text, out val))
            {
                Value = correctValue(val);
            }
            // Needed even when Value did not change, because then no property change fires and
            // updateText does not run, so text such as "5,0" or unparsed text would otherwise
            // stay.
            _PART_TextBox.Text = Value.ToString();
        }

        /// <summary>
        /// Text that does not parse, or a number below Min (more digits may still raise it), leaves
        /// Value unchanged; the text stays as typed until focus is lost.
        /// </summary>
        private void _PART_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            double val;
            if (!string.IsNullOrWhiteSpace(_PART_TextBox.Text) && double.TryParse(_PART_TextBox.Text, out val) && val >= Min)
            {
                Value = correctValue(val);
            }
        }

        /// <summary>
        /// Clamps into Min..Max, checking Max first; e.g. with Min 0 and Max 10, 12 gives 10, -3
        /// gives 0 and 7 stays 7. NaN fails both comparisons and is returned as is.
        /// </summary>
        private double correctValue(double value)
        {
            if (value > Max)
            {
                value = Max ;
            }
            else if (value < Min)
            {
                value = Min;
            }
            return value;
        }

        /// <summary>
        /// Reverse swaps the direction: with Step 1 and Value 5, Increase gives 6 normally and 4
        /// when Reverse is true, clamped either way.
        /// </summary>
        private void Increase()
        {
            if (!Reverse)
            {
                Value = correctValue(Value + Step);
            }
            else
            {
                Value = correctValue(Value - Step);
            }
        }

        private void Decrease()
        {
            if (!Reverse)
            {
                Value = correctValue(Value - Step);
            }
            else
            {
                Value = correctValue(Value + Step);
            }
        }

        /// <summary>
        /// The right button maps to Increase and the left button to Decrease, matching the arrow
        /// keys.
        /// </summary>
        private void _PART_RightButton_Click(object sender, RoutedEventArgs e)
        {
            Increase();
        }


        private void _PART_LeftButton_Click(object sender, RoutedEventArgs e)
        {
            Decrease();
        }

        #endregion



        #region Step

        /// <summary>
        /// Amount added or subtracted per step, 1 by default; Reverse decides which of the two each
        /// key or button does.
        /// </summary>
        public static readonly DependencyProperty StepProperty =
            DependencyProperty.Register("Step", typeof(double), typeof(NumericTextBox), new PropertyMetadata(1d));
        
        public double Step
        {
            get { return (double)GetValue(StepProperty); }
            set { SetValue(StepProperty, value); }
        }


        #endregion

        #region Reverse


        public static readonly DependencyProperty ReverseProperty =
            DependencyProperty.Register("Reverse", typeof(bool), typeof(NumericTextBox), new PropertyMetadata(false));

        
        public bool Reverse
        {
            get { return (bool)GetValue(ReverseProperty); }
            set { SetValue(ReverseProperty, value); }
        }

        #endregion

        #region Value


        /// <summary>
        /// Binds two-way by default and has no coercion, so values set from code or bindings are
        /// not clamped; only typing, keys and buttons go through correctValue.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
         DependencyProperty.Register("Value", typeof(double), typeof(NumericTextBox), new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));


        /// <summary>
        /// Matches the property by name and pushes each Value change to the text box; changing Min,
        /// Max or Step neither re-clamps nor redisplays Value.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property.Name == "Value")
            {
                updateText();
            }
        }

        public double Value
        {
            get
            {
                return (double)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
                
            }
        }


        /// <summary>
        /// Keeps partial decimal input intact. If the text ends in digits, a comma and optional
        /// zeros, and Value's own text has no comma, text that still parses to Value is kept; e.g.
        /// where the culture parses "12,0" as 12 and Value is 12, the ",0" survives. If the text
        /// parses to something else, such as after clamping, it is replaced by Value and the caret
        /// moves back one place. Otherwise the text is replaced outright: with Max 10, typing "15"
        /// sets Value 10 and shows "10".
        /// </summary>
        private void updateText()
        {
            if (_PART_TextBox == null)
            {
                return;
            }

            bool isDecimalInput = checkRegex.IsMatch(_PART_TextBox.Text);
            if (isDecimalInput && !Value.ToString().Contains(','))
            {
                int index = _PART_TextBox.CaretIndex;

                double val2;
                if (double.TryParse(_PART_TextBox.Text, out val2))
                {
                    if (val2 == Value)
                    {
                        //forced value as same as input value, abort
                        return;
                    }
                }

                _PART_TextBox.Text = Value.ToString();
                if (index > 0) _PART_TextBox.CaretIndex = index -1;
                return;
            }
            else
            {
                _PART_TextBox.Text = Value.ToString();
            }
        }

        /// <summary>
        /// Matches text ending in one or more digits, a comma and any number of zeros, such as "3,"
        /// or "3,00"; the pattern has no anchor at the start.
        /// </summary>
        private static Regex checkRegex = new Regex("[0-9]{1,},0*$");

        #endregion

        #region Max
        /// <summary>
        /// Max defaults to double.MaxValue and Min to double.MinValue, so an unset range does not
        /// limit ordinary values.
        /// </summary>
        public static readonly DependencyProperty MaxProperty =
        DependencyProperty.Register("Max", typeof(double), typeof(NumericTextBox), new PropertyMetadata(double.MaxValue));

        public double Max
        {
            get { return (double)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }

        #endregion


        #region Min
        public static readonly DependencyProperty MinProperty =
         DependencyProperty.Register("Min", typeof(double), typeof(NumericTextBox), new PropertyMetadata(double.MinValue));

        public double Min
        {
            get { return (double)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }
        #endregion

    }


}
