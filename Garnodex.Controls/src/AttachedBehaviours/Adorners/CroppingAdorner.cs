using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Garnodex.Controls.AttachedBehaviours.Adorners
{
	/// <summary>
	/// A crop adorner for cropping the contents of images.
	/// </summary>
	public class CroppingAdorner : Adorner
	{
		#region Private Data & Constants
		/// <summary>
		/// Size (height and width) of the visible portion of the thumbs, in pixels.
		/// </summary>
		const int _cpxThumbWidth = 6;
		/// <summary>
		/// Adorner draws the crop mask.
		/// </summary>
		PuncturedRect _prCropMask;
		/// <summary>
		/// The children of the adorner: the thumbs.
		/// </summary>
		System.Windows.Controls.Canvas _cnvThumbs;
		/// <summary>
		/// Top left corner.
		/// </summary>
		CropThumb _crtTopLeft, _crtTopRight, _crtBottomLeft, _crtBottomRight;
		/// <summary>
		/// Top center (and so on).
		/// </summary>
		CropThumb _crtTop, _crtLeft, _crtBottom, _crtRight;
		/// <summary>
		/// Layout container for the thumbs.
		/// </summary>
		System.Windows.Media.VisualCollection _vc;
		#endregion

		#region Public Methods and Properties
		/// <summary>
		/// Cropping rectangle, expressed in pixels of the adorned element.
		/// </summary>
		public System.Windows.Rect ClippingRectangle
		{
			get
			{
				// Rect is a value type, so callers get a copy in adorned-element coordinates and
				// cannot move the mask through it.
				return _prCropMask.RectInterior;
			}
		}

		/// <summary>
		/// Determines whether the top handle(s) may be used.
		/// </summary>
		public bool HandleTop
		{
			// Write-only. A change affects only drags that start later; the thumbs stay visible
			// either way.
			set { _HandleTop = value; }
		}
		/// <summary>
		/// Determines whether the bottom handle(s) may be used.
		/// </summary>
		public bool HandleBottom
		{
			set { _HandleBottom = value; }
		}
		/// <summary>
		/// Determines whether the left handle(s) may be used.
		/// </summary>
		public bool HandleLeft
		{
			set { _HandleLeft = value; }
		}
		/// <summary>
		/// Determines whether the right handle(s) may be used.
		/// </summary>
		public bool HandleRight
		{
			set { _HandleRight = value; }
		}

		/// <summary>
		/// Change the cropping rectangle.
		/// </summary>
		public event RoutedEventHandler AdornerChanged
		{
			// Raised after every thumb drag. The size-change clamp below updates the mask without
			// raising it.
			add { AddHandler(CropChangedEvent, value); }
			remove { RemoveHandler(CropChangedEvent, value); }
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Handles thumb drag: manipulates the cropping rectangle.
		/// </summary>
		/// <param name="drcL">Attribute to modify to alter the left edge of the cropping rectangle, in pixels.</param>
		/// <param name="drcT">Attribute to modify to alter the top edge of the cropping rectangle, in pixels.</param>
		/// <param name="drcW">Attribute to modify to alter the width of the cropping rectangle, in pixels.</param>
		/// <param name="drcH">Attribute to modify to alter the height of the cropping rectangle, in pixels.</param>
		/// <param name="dx">Horizontal change in pixels.</param>
		/// <param name="dy">Vertical change in pixels.</param>
		private void HandleThumb(double drcL, double drcT, double drcW, double drcH, double dx, double dy)
		{
			// Each multiplier scales the drag delta for one component. Example: drcW = -1 makes a
			// rightward drag shrink the width. The clamp stops at zero size, because
			// System.Windows.Rect rejects a negative width or height. Example: width 50, drcW =
			// -1, dx = 70 gives 50 - 70 < 0, so dx becomes -50 / -1 = 50 and the width ends at 0.
			// A zero multiplier can never meet the test, so the division never sees zero.
			System.Windows.Rect rcInt = _prCropMask.RectInterior;
			System.Windows.Rect rcExt = _prCropMask.RectExterior;

			// Check for crossover.
			if (rcInt.Width + drcW * dx < 0)
				dx = -rcInt.Width / drcW;
			// Same clamp for the height axis.
			if (rcInt.Height + drcH * dy < 0)
				dy = -rcInt.Height / drcH;

			// Alter the rectangle.
			rcInt = new System.Windows.Rect(
				rcInt.Left + drcL * dx,
				rcInt.Top + drcT * dy,
				rcInt.Width + drcW * dx,
				rcInt.Height + drcH * dy);
			_prCropMask.RectInterior = rcInt;
			_prCropMask.RectExterior = rcExt;

			// Move the thumbs.
			SetThumbs(rcInt);

			// Let the designer know we've changed something.
			RaiseEvent(new RoutedEventArgs(CropChangedEvent, this));
		}

		private bool _HandleTop = true;
		private bool _HandleBottom = true;
		private bool _HandleLeft = true;
		private bool _HandleRight = true;
		/// <summary>
		/// Bottom-left thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaBottomLeft(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			// With both edges enabled the corner moves in one step. Otherwise each edge handler
			// runs on its own and checks its own flag, so only the enabled axis follows the drag.
			if (_HandleBottom && _HandleLeft)
			{
				// Only drags raised by a CropThumb are applied.
				if (sender is CropThumb)
					HandleThumb(1, 0, -1, 1, args.HorizontalChange, args.VerticalChange);
			}
			else
			{
				DragDeltaBottom(sender, args);
				DragDeltaLeft(sender, args);
			}
		}
		/// <summary>
		/// Bottom-right thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaBottomRight(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			if (_HandleBottom && _HandleRight)
			{
				if (sender is CropThumb)
					HandleThumb(0, 0, 1, 1, args.HorizontalChange, args.VerticalChange);
			}
			else
			{
				DragDeltaBottom(sender, args);
				DragDeltaRight(sender, args);
			}
		}
		/// <summary>
		/// Top-right thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaTopRight(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			if (_HandleTop && _HandleRight)
			{
				if (sender is CropThumb)
					HandleThumb(0, 1, 1, -1, args.HorizontalChange, args.VerticalChange);
			}
			else
			{
				DragDeltaTop(sender, args);
				DragDeltaRight(sender, args);
			}
		}
		/// <summary>
		/// Top-left thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaTopLeft(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			if (_HandleTop && _HandleLeft)
			{
				if (sender is CropThumb)
					HandleThumb(1, 1, -1, -1, args.HorizontalChange, args.VerticalChange);
			}
			else
			{
				DragDeltaTop(sender, args);
				DragDeltaLeft(sender, args);
			}
		}
		/// <summary>
		/// Top center thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaTop(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			// The edge handlers ignore drags when their flag is off or the sender is not a
			// CropThumb.
			if (_HandleTop && sender is CropThumb)
				HandleThumb(0, 1, 0, -1, args.HorizontalChange, args.VerticalChange);
		}
		/// <summary>
		/// Left center thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaLeft(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			if (_HandleLeft && sender is CropThumb)
				HandleThumb(1, 0, -1, 0, args.HorizontalChange, args.VerticalChange);
		}
		/// <summary>
		/// Right center thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaRight(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			if (_HandleRight && sender is CropThumb)
				HandleThumb(0, 0, 1, 0, args.HorizontalChange, args.VerticalChange);
		}
		/// <summary>
		/// Bottom center thumb changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DragDeltaBottom(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs args)
		{
			if (_HandleBottom && sender is CropThumb)
				HandleThumb(0, 0, 0, 1, args.HorizontalChange, args.VerticalChange);
		}

		private void AdornedElement_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Pulls the interior back inside the new RenderSize. Example: with the width shrunk to
			// 100, Left 80 and Width 50 give Right 130, so the width becomes 100 - 80 = 20. A Left
			// past the right border collapses the width to zero at that border.
			FrameworkElement feAd = sender as FrameworkElement;
			System.Windows.Rect rcInt = _prCropMask.RectInterior;
			bool fChanged = false;

			// We're not a child, so we don't know when/if the owner's size changes.  Anticipate
			// and ameliorate
			double drcL = rcInt.Left, drcT = rcInt.Top;
			double drcW = rcInt.Width, drcH = rcInt.Height;
			if (rcInt.Left > feAd.RenderSize.Width)
			{
				drcL = feAd.RenderSize.Width;
				drcW = 0;
				fChanged = true;
			}
			if (rcInt.Top > feAd.RenderSize.Height)
			{
				drcT = feAd.RenderSize.Height;
				drcH = 0;
				fChanged = true;
			}
			if (rcInt.Right > feAd.RenderSize.Width)
			{
				// Max(0, ...) keeps the width non-negative when drcL was already clamped to the
				// border.
				drcW = System.Math.Max(0, feAd.RenderSize.Width - drcL);
				fChanged = true;
			}
			if (rcInt.Bottom > feAd.RenderSize.Height)
			{
				drcH = System.Math.Max(0, feAd.RenderSize.Height - drcT);
				fChanged = true;
			}
			if (fChanged)
				_prCropMask.RectInterior = new System.Windows.Rect(drcL, drcT, drcW, drcH);
		}

		/// <summary>
		/// Moves the drag thumbs to resepect the given rectangle.
		/// </summary>
		/// <param name="rc">Rectangle for the corner thumbs.</param>
		private void SetThumbs(System.Windows.Rect rc)
		{
			// Corner thumbs sit on the rectangle's corners; edge thumbs sit at the midpoints of
			// their edges.
			_crtBottomRight.SetPos(rc.Right, rc.Bottom);
			_crtTopLeft.SetPos(rc.Left, rc.Top);
			_crtTopRight.SetPos(rc.Right, rc.Top);
			_crtBottomLeft.SetPos(rc.Left, rc.Bottom);
			_crtTop.SetPos(rc.Left + rc.Width / 2, rc.Top);
			_crtBottom.SetPos(rc.Left + rc.Width / 2, rc.Bottom);
			_crtLeft.SetPos(rc.Left, rc.Top + rc.Height / 2);
			_crtRight.SetPos(rc.Right, rc.Top + rc.Height / 2);
		}
		#endregion

		#region Overriden methods

		/// <summary>
		/// Positions child elements of this IInputElement.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that the adorner must use to arrange itself and its children.</param>
		/// <returns></returns>
		protected override System.Windows.Size ArrangeOverride(System.Windows.Size finalSize)
		{
			// Compute the exterior rectangle, which must match the AdornedElement's RenderSize.
			System.Windows.Rect rcExt = new System.Windows.Rect(0, 0, AdornedElement.RenderSize.Width, AdornedElement.RenderSize.Height);
			// The exterior is recomputed on every arrange, so the mask always covers the adorned
			// element's current RenderSize. The interior is kept as it is.
			_prCropMask.RectExterior = rcExt;
			System.Windows.Rect rcInt = _prCropMask.RectInterior;

			// Have the crop mask and canvas arrange themselves.
			_prCropMask.Arrange(rcExt);
			// Thumb positions are set before the canvas arranges, so this pass lays them out at
			// their current places.
			SetThumbs(rcInt);
			_cnvThumbs.Arrange(rcExt);

			return finalSize;
		}

		/// <summary>
		/// Gets the margin of the adorned element.
		/// </summary>
		/// <returns></returns>
		System.Windows.Thickness AdornerMargin()
		{
			// Anything other than a FrameworkElement has no Margin, so zero thickness is returned.
			Thickness thk = new Thickness(0);
			if (AdornedElement is System.Windows.FrameworkElement)
				thk = ((System.Windows.FrameworkElement)AdornedElement).Margin;
			return thk;
		}
		#endregion

		#region Helpers

		/// <summary>
		/// Builds a corner thumb of the appropriate cursor and color.
		/// </summary>
		/// <param name="crt">Cropping thumb being built.</param>
		/// <param name="crs">Cursor for the corner.</param>
		void BuildCorner(ref CropThumb crt, Cursor crs)
		{
			// Builds only once; a thumb that already exists is left untouched.
			if (crt != null) return;

			crt = new CropThumb(_cpxThumbWidth);

			crt.Cursor = crs;

			_cnvThumbs.Children.Add(crt);
		}

		public static readonly RoutedEvent CropChangedEvent = EventManager.RegisterRoutedEvent("CropChanged", System.Windows.RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CroppingAdorner));

		/// <summary>
		/// Converts from logical units to device independent pixels.
		/// </summary>
		/// <param name="x">Size in pixels.</param>
		/// <param name="y">Size in pixels.</param>
		/// <returns></returns>
		System.Drawing.Point UnitsToPx(double x, double y)
		{
			// Scales by the screen DPI relative to 96. Example: at 144 DPI, (10, 20) becomes (15,
			// 30); the casts truncate fractions.
			return new System.Drawing.Point((int)(x * s_dpiX / 96), (int)(y * s_dpiY / 96));
		}

		static double s_dpiX, s_dpiY;

		/// <summary>
		/// The DPI is read once per process from the screen device context, so a later DPI change
		/// is not picked up.
		/// </summary>
		static CroppingAdorner()
		{
			Color clr = Colors.Red;

			// Find out the design DPI so that we can calculate logical pixel sizes.
			System.Drawing.Graphics grfx = System.Drawing.Graphics.FromHwnd((System.IntPtr)0);
			CroppingAdorner.s_dpiX = grfx.DpiX;
			CroppingAdorner.s_dpiY = grfx.DpiY;

			// Set default brush to 80% transparent red.
			clr.A = 80;
			// Static field initializers run before this body, so FillProperty is already set
			// despite being declared later. The alpha value is on a 0-255 scale, so 80 gives
			// roughly 31% opacity.
			CroppingAdorner.FillProperty.OverrideMetadata(typeof(CroppingAdorner), new PropertyMetadata(new SolidColorBrush(clr), new PropertyChangedCallback(CroppingAdorner.FillPropChanged)));
		}

		/// <summary>
		/// Fill property for the mask area.
		/// </summary>
		public static System.Windows.DependencyProperty FillProperty = Shape.FillProperty.AddOwner(typeof(CroppingAdorner));
		/// <summary>
		/// Fill has changed: update the mask.
		/// </summary>
		/// <param name="d"></param>
		/// <param name="args"></param>
		static void FillPropChanged(System.Windows.DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			// Ignores any object that is not a CroppingAdorner.
			CroppingAdorner cad = d as CroppingAdorner;
			if (cad != null)
				cad._prCropMask.Fill = (Brush)args.NewValue;
		}

		/// <summary>
		/// Exposes the fill property.
		/// </summary>
		public new Brush Fill
		{
			set { SetValue(FillProperty, value); }
			get { return (Brush)GetValue(FillProperty); }
		}
		#endregion

		#region Overriden Protected Methods & Properties
		protected override int VisualChildrenCount
		{
			get
			{
				// Children are the mask at index 0 and the thumb canvas at index 1, so the thumbs
				// render above the mask.
				return _vc.Count;
			}
		}
		protected override System.Windows.Media.Visual GetVisualChild(int index)
		{
			return _vc[index];
		}
		#endregion

		#region Construction

		public CroppingAdorner(UIElement adornedElement, System.Windows.Rect rcInit)
			: base(adornedElement)
		{
			// Create the collection.
			_vc = new System.Windows.Media.VisualCollection(this);

			// Create the crop mask.
			_prCropMask = new PuncturedRect();
			// The mask passes mouse input through, so drags reach the thumbs.
			_prCropMask.IsHitTestVisible = false;
			_prCropMask.RectInterior = rcInit;
			// Copies the metadata default brush, because FillPropChanged only fires on later
			// changes.
			_prCropMask.Fill = this.Fill;
			_vc.Add(_prCropMask);

			// Create the canvas for the cropping thumbs.
			_cnvThumbs = new System.Windows.Controls.Canvas();
			_cnvThumbs.HorizontalAlignment = HorizontalAlignment.Stretch;
			_cnvThumbs.VerticalAlignment = VerticalAlignment.Stretch;
			_vc.Add(_cnvThumbs);

			// Create the individual thumbs.
			BuildCorner(ref _crtTop, Cursors.SizeNS);
			BuildCorner(ref _crtBottom, Cursors.SizeNS);
			BuildCorner(ref _crtLeft, Cursors.SizeWE);
			BuildCorner(ref _crtRight, Cursors.SizeWE);
			BuildCorner(ref _crtTopLeft, Cursors.SizeNWSE);
			BuildCorner(ref _crtTopRight, Cursors.SizeNESW);
			BuildCorner(ref _crtBottomLeft, Cursors.SizeNESW);
			BuildCorner(ref _crtBottomRight, Cursors.SizeNWSE);

			// Hook them all up!
			_crtBottomLeft.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaBottomLeft);
			_crtBottomRight.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaBottomRight);
			_crtTopLeft.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaTopLeft);
			_crtTopRight.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaTopRight);
			_crtTop.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaTop);
			_crtBottom.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaBottom);
			_crtRight.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaRight);
			_crtLeft.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(DragDeltaLeft);

			// Keep the interior inside the adorned element when its size changes.
			FrameworkElement feAd = adornedElement as FrameworkElement;
			if (feAd != null)
				feAd.SizeChanged += new SizeChangedEventHandler(AdornedElement_SizeChanged);
		}
		#endregion

		#region CropThumb class

		/// <summary>
		/// Draggable handle for manipulating the crop mask.
		/// </summary>
		class CropThumb : System.Windows.Controls.Primitives.Thumb
		{
			/// <summary>
			/// Sets the visible portion of the thumb.
			/// </summary>
			/// <param name="cpx">Size in pixels.</param>
			internal CropThumb(int cpx)
			{
				// The size is fixed at construction and used for both drawing and centering.
				_cpx = cpx;
			}
			/// <summary>
			/// Cropper width in pixels.
			/// </summary>
			private int _cpx;
			protected override Visual GetVisualChild(int index)
			{
				return null;
			}
			protected override void OnRender(DrawingContext drawingContext)
			{
				// Draws a _cpx-sized white square with a 1-pixel black pen and corner radius 1 at
				// the thumb's origin.
				drawingContext.DrawRoundedRectangle(Brushes.White,
					new System.Windows.Media.Pen(Brushes.Black, 1),
					new System.Windows.Rect(new System.Windows.Size(_cpx, _cpx)), 1, 1);
			}
			/// <summary>
			/// Moves this in the context of my parent.
			/// </summary>
			/// <param name="x">Coordinate in pixels relative to this.</param>
			/// <param name="y">Coordinate in pixels relative to this.</param>
			internal void SetPos(double x, double y)
			{
				// Integer division: with 6 this is 3, which centers the 6-pixel square on (x, y).
				System.Windows.Controls.Canvas.SetTop(this, y - _cpx / 2);
				System.Windows.Controls.Canvas.SetLeft(this, x - _cpx / 2);
			}
		}
		#endregion
	}
}
