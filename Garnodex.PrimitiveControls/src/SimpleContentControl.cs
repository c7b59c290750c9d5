/*
 * Provides a content control with a templated text label beside its content, whose text, width,
 * margin and alignment come from dependency properties. OnApplyTemplate finds the label and pushes
 * all current values into it. After that, OnPropertyChanged forwards each later change, by
 * property name, to the matching Update method. Each Update method does nothing while the label
 * part is missing, so changes made before the template is applied take effect only through
 * OnApplyTemplate.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.PrimitiveControls
{
    [TemplatePart(Name = "PART_Label", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_Content", Type = typeof(ContentPresenter))]
    public class SimpleContentControl : ContentControl
    {

        static SimpleContentControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SimpleContentControl), new FrameworkPropertyMetadata(typeof(SimpleContentControl)));
        }

        /// <summary>
        /// Gets or sets the width of the label
        /// </summary>
        public double TextWidth
        {
            get
            {
                return (double)GetValue(TextWidthProperty);
            }
            set
            {
                SetValue(TextWidthProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the text of the label
        /// </summary>
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets vertical alignment of the label
        /// </summary>
        public VerticalAlignment VerticalLabelAlignment
        {
            get
            {
                return (VerticalAlignment)GetValue(VerticalLabelAlignmentProperty);
            }
            set
            {
                SetValue(VerticalLabelAlignmentProperty, value);
            }
        }


        /// <summary>
        /// Gets or sets horizontal alignment of the label
        /// </summary>
        public HorizontalAlignment HorizontalLabelAlignment
        {
            get
            {
                return (HorizontalAlignment)GetValue(HorizontalLabelAlignmentProperty);
            }
            set
            {
                SetValue(HorizontalLabelAlignmentProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the margin of the label
        /// </summary>
        public Thickness LabelMargin
        {
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }




        /// <summary>
        /// NaN by default, which WPF treats as automatic width, so the label sizes to its text
        /// until a width is set.
        /// </summary>
        public static readonly DependencyProperty TextWidthProperty =
            DependencyProperty.Register("TextWidth", typeof(Double), typeof(SimpleContentControl), new PropertyMetadata(double.NaN));

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(SimpleContentControl), new PropertyMetadata(null));

        public static readonly DependencyProperty VerticalLabelAlignmentProperty =
            DependencyProperty.Register("VerticalLabelAlignment", typeof(VerticalAlignment), typeof(SimpleContentControl), new PropertyMetadata(VerticalAlignment.Center));

        /// <summary>
        /// The label defaults to centred vertically and right-aligned horizontally, and
        /// UpdateLabelAlignement also turns the Right setting into right-aligned text.
        /// </summary>
        public static readonly DependencyProperty HorizontalLabelAlignmentProperty =
            DependencyProperty.Register("HorizontalLabelAlignment", typeof(HorizontalAlignment), typeof(SimpleContentControl), new PropertyMetadata(HorizontalAlignment.Right));

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(SimpleContentControl), new PropertyMetadata(new Thickness(0d)));

        /// <summary>
        /// Filled by OnApplyTemplate; null until then, or when the template lacks the part.
        /// </summary>
        private System.Windows.Controls.TextBlock _PART_Label;
        private System.Windows.Controls.ContentPresenter _PART_Content;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // With no template there is nothing to look up, so the part fields keep whatever they
            // held.
            if (this.Template == null)
                return;


            _PART_Label = this.Template.FindName("PART_Label", this) as TextBlock;
            _PART_Content = this.Template.FindName("PART_Content", this) as ContentPresenter;

            // The order does not matter here, because each update writes different label
            // properties.
            UpdateLabelMargin();
            UpdateLabelAlignement();
            UpdateText();
            UpdateTextWidth();

        }

        private void UpdateLabelMargin()
        {
            if (_PART_Label != null)
            {
                _PART_Label.Margin = this.LabelMargin;
            }
        }

        /// <summary>
        /// Sets both the element's alignment and the alignment of the text inside it. Stretch,
        /// where the label fills its slot, right-aligns the text in the same way as Right; Left
        /// gives left-aligned text in a left-aligned label.
        /// </summary>
        private void UpdateLabelAlignement()
        {
            if (_PART_Label != null)
            {
                _PART_Label.HorizontalAlignment = HorizontalLabelAlignment;
                switch (HorizontalLabelAlignment)
                {
                    case HorizontalAlignment.Right:
                    case HorizontalAlignment.Stretch:
                        _PART_Label.TextAlignment = TextAlignment.Right;
                        break;
                    case HorizontalAlignment.Left:
                        _PART_Label.TextAlignment = TextAlignment.Left;
                        break;
                    case HorizontalAlignment.Center:
                        _PART_Label.TextAlignment = TextAlignment.Center;
                        break;
                }
                _PART_Label.VerticalAlignment = VerticalLabelAlignment;
            }
        }

        /// <summary>
        /// Assigns Width directly, so setting TextWidth back to NaN returns the label to automatic
        /// width.
        /// </summary>
        private void UpdateTextWidth()
        {
            if (_PART_Label != null)
            {
                _PART_Label.Width = TextWidth;
            }
        }

        private void UpdateText()
        {
            if (_PART_Label != null)
            {
                _PART_Label.Text = Text;
            }
        }

        /// <summary>
        /// Both alignment properties share one update because it rewrites all three alignment
        /// settings; other property changes, such as Content, only reach the base handler.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            switch (e.Property.Name)
            {
                case "Text":
                    UpdateText();
                    break;

                case "TextWidth":
                    UpdateTextWidth();
                    break;

                case "HorizontalLabelAlignment":
                case "VerticalLabelAlignment":
                    UpdateLabelAlignement();
                    break;

                case "LabelMargin":
                    UpdateLabelMargin();
                    break;

            }
        }
    }
}
