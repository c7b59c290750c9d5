/*
 * Draws a half-transparent watermark over a Control as an adorner whose only visual child is a
 * ContentPresenter. The presenter is offset by the control's left and top margin plus padding. It
 * is centered for ItemsControls other than ComboBox and sized to the control's render size. Its
 * visibility follows the adorned element's IsVisible.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace Garnodex.Controls
{
    internal class WatermarkAdorner : Adorner
    {
        private readonly ContentPresenter contentPresenter;

        public WatermarkAdorner(UIElement adornedElement, object watermark) : base(adornedElement)
        {
            // Mouse input passes through the watermark to the adorned control.
            IsHitTestVisible = false;

            contentPresenter = new ContentPresenter();
            contentPresenter.Content = watermark;
            contentPresenter.Opacity = 0.5;
            contentPresenter.Margin =
                new Thickness(Control.Margin.Left + Control.Padding.Left, Control.Margin.Top + Control.Padding.Top, 0, 0);
            if((Control is ItemsControl) && (!(Control is ComboBox)))
            {
                contentPresenter.VerticalAlignment=VerticalAlignment.Center;
                contentPresenter.HorizontalAlignment = HorizontalAlignment.Center;
            }
            var binding =
                new Binding
                {
                    Path = new PropertyPath("IsVisible"),
                    Source = adornedElement,
                    Converter = new BooleanToVisibilityConverter()
                };
            SetBinding(VisibilityProperty, binding);
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        /// <summary>
        /// The constructor reads this property, so an adorned element that is not a Control throws
        /// InvalidCastException there.
        /// </summary>
        private Control Control
        {
            get { return (Control)AdornedElement; }
        }

        /// <summary>
        /// The index is ignored, which matches the single child reported by VisualChildrenCount.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            return contentPresenter;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            contentPresenter.Measure(Control.RenderSize);
            return Control.RenderSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            contentPresenter.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
