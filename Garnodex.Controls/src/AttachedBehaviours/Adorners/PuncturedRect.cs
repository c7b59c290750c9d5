using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Garnodex.Controls.AttachedBehaviours.Adorners
{
	/// <summary>
	/// The crop mask of CroppingAdorner: the exterior rectangle with the interior rectangle cut out.
	/// </summary>
	public class PuncturedRect : Shape
	{
		public static readonly DependencyProperty RectInteriorProperty =
			DependencyProperty.Register("RectInterior", typeof(Rect), typeof(PuncturedRect),
				new FrameworkPropertyMetadata(new Rect(0, 0, 0, 0), FrameworkPropertyMetadataOptions.AffectsRender));

		public static readonly DependencyProperty RectExteriorProperty =
			DependencyProperty.Register("RectExterior", typeof(Rect), typeof(PuncturedRect),
				new FrameworkPropertyMetadata(new Rect(0, 0, double.MaxValue, double.MaxValue),
					FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// The hole, in the coordinates of the adorned element.
		/// </summary>
		public Rect RectInterior
		{
			get { return (Rect)GetValue(RectInteriorProperty); }
			set { SetValue(RectInteriorProperty, value); }
		}

		/// <summary>
		/// The whole masked area.
		/// </summary>
		public Rect RectExterior
		{
			get { return (Rect)GetValue(RectExteriorProperty); }
			set { SetValue(RectExteriorProperty, value); }
		}

		protected override Geometry DefiningGeometry
		{
			get
			{
				var exterior = new RectangleGeometry(RectExterior);
				var interior = new RectangleGeometry(RectInterior);
				return new CombinedGeometry(GeometryCombineMode.Exclude, exterior, interior);
			}
		}
	}
}
