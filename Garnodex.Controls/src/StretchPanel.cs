/*
 * Panel that stacks its children vertically, with each child's left edge at x 0. Children whose
 * VerticalAlignment is Stretch share equally the height left after the other children take their
 * desired heights. When measured with unbounded space, the panel instead reports the widest child
 * and the summed heights. Arrange repeats the height split using finalSize and the desired sizes
 * from measuring, and gives horizontally stretched children the full width.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Controls
{
    public class StretchPanel : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            // Unbounded case. For example, with width 300, unbounded height and children of 100×20
            // and 150×30, this returns 300×50.
            if (double.IsPositiveInfinity(availableSize.Height) || double.IsPositiveInfinity(availableSize.Width))
            {
                //Im "endlosen" Bereich werden die Elemente auf Desired angemessen.
                double w = 0;
                double h = 0;
                foreach (UIElement child in InternalChildren)
                {
                    child.Measure(availableSize);
                    // Collapsed children are still measured but add nothing to the size.
                    if (child.Visibility != Visibility.Collapsed && child.IsMeasureValid)
                    {
                        w = Math.Max(w, child.DesiredSize.Width);
                        h = h + child.DesiredSize.Height;
                    }
                }

                if (!double.IsPositiveInfinity(availableSize.Width))
                {
                    w = availableSize.Width;
                }
                if (!double.IsPositiveInfinity(availableSize.Height))
                {
                    h = availableSize.Height;
                }
                return new Size(w, h);
            }
            else
            {
                double accuHeight = 0;
                List<FrameworkElement> stretchElements = new List<FrameworkElement>();
                //Zuerst die normalen drauf rechnen, da wir auf den Rest etwas rechnen wollen.
                foreach (UIElement child in InternalChildren)
                {
                    if (child.Visibility != Visibility.Collapsed)
                    {
                        // Children that are not FrameworkElements, or do not stretch vertically,
                        // are measured first so their heights can be subtracted.
                        if ((!(child is FrameworkElement fe)) || fe.VerticalAlignment != VerticalAlignment.Stretch)
                        {
                            child.Measure(availableSize);
                            if (child.IsMeasureValid)
                            {
                                accuHeight = accuHeight + child.DesiredSize.Height;
                            }
                        }
                        else
                        {
                            stretchElements.Add(fe);
                        }
                    }
                }

                double restHeight = 0;
                if (stretchElements.Count > 0)
                {
                    // With a height of 200, non-stretch children totalling 80 and two stretch
                    // children, each stretch child is offered 60. A negative remainder is clamped
                    // to 0 below.
                    restHeight = (availableSize.Height - accuHeight) / stretchElements.Count;
                }
                if (restHeight < 0)
                {
                    restHeight = 0;
                }

                Size sz = new Size(availableSize.Width, restHeight);
                foreach (FrameworkElement fe in stretchElements)
                {
                    fe.Measure(sz);
                }

                // Always asks for the whole available size, even when the children need less.
                return availableSize;
            }
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            double accuHeight = 0;
            int nrOfStretchElements = 0;
            //Zuerst die normalen drauf rechnen, da wir auf den Rest etwas rechnen wollen.
            foreach (UIElement child in InternalChildren)
            {
                FrameworkElement? fe = child as FrameworkElement;
                // Relies on the measure pass having run. Children whose measure is invalid are
                // neither counted nor arranged.
                if (child.IsMeasureValid && child.Visibility != Visibility.Collapsed)
                {
                    if (fe == null || fe.VerticalAlignment != VerticalAlignment.Stretch)
                    {
                        accuHeight = accuHeight + child.DesiredSize.Height;
                    }
                    else
                    {
                        nrOfStretchElements++;
                    }
                }
            }

            double restHeight = 0;
            if (nrOfStretchElements > 0)
            {
                // The split is recomputed from finalSize, which may differ from the size seen in
                // measuring.
                restHeight = (finalSize.Height - accuHeight) / nrOfStretchElements;
            }
            if (restHeight < 0)
            {
                restHeight = 0;
            }

            double top = 0;
            foreach (UIElement child in InternalChildren)
            {
                FrameworkElement? fe = child as FrameworkElement;
                if (child.IsMeasureValid && child.Visibility != Visibility.Collapsed)
                {
                    // Without stretch, a child keeps its desired size and stays at the left edge.
                    double width = child.DesiredSize.Width;
                    double height = child.DesiredSize.Height;
                    if (fe != null)
                    {
                        if (fe.HorizontalAlignment == HorizontalAlignment.Stretch)
                        {
                            width = finalSize.Width;
                        }
                        if (fe.VerticalAlignment == VerticalAlignment.Stretch)
                        {
                            height = restHeight;
                        }
                    }

                    child.Arrange(new Rect(0, top, width, height));
                    // Each child starts directly below the previous one. Stretch children advance
                    // by their share of the remaining height.
                    top = top + height;
                }
            }
            return finalSize;
        }
    }
}
