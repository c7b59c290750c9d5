/*
 * Dims the area inside an outer rectangle except for an inner one, drawing half-transparent black
 * through a clip that cuts the inner rectangle out as a clear window. Both rectangles come from
 * getters that are called on every render, so they follow layout changes. Resizing the host window
 * forces a new layout and render, and mouse presses on the adorner are passed to
 * MouseDownCallback.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Garnodex.ObjectUI.Helpers
{
	public class GrayRectAdorner : Adorner
	{
		public GrayRectAdorner(UIElement adornedElement, Func<Rect> outerRectGetter, Func<Rect> innerRectGetter) : base(adornedElement)
		{
			ClipToBounds = false;
			this.OuterRectGetter = outerRectGetter;
			this.InnerRectGetter = innerRectGetter;
			// An element that is not yet in a window gets no resize hook.
			var window = Window.GetWindow(adornedElement);
			if (window != null)
				window.SizeChanged += w_SizeChanged;
		}

		void w_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			InvalidateMeasure();
			InvalidateArrange();
			InvalidateVisual();
		}

		public Action<MouseButtonEventArgs> MouseDownCallback;

		protected override void OnMouseDown(MouseButtonEventArgs e)
		{
			MouseDownCallback?.Invoke(e);
		}

		private Func<Rect> OuterRectGetter;
		private Func<Rect> InnerRectGetter;

		protected override void OnRender(System.Windows.Media.DrawingContext drawingContext)
		{
			var outerRect = OuterRectGetter();
			var innerRect = InnerRectGetter();

			Geometry clippingGeometry = Geometry.Combine(
				new RectangleGeometry(outerRect),
				new RectangleGeometry(innerRect),
				GeometryCombineMode.Exclude,
				null);

			drawingContext.PushClip(clippingGeometry);
			drawingContext.PushOpacity(0.5);
			drawingContext.DrawRectangle(System.Windows.Media.Brushes.Black, null, outerRect);
		}
	}
}
