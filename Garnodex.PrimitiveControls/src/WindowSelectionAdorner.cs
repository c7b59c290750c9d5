/*
 * Lets the user drag out a rectangle over an element and returns it, optionally clamped to a
 * constraint element's bounds and held to a width:height ratio. Select attaches the adorner and
 * waits while _Done is false. The preview mouse handlers record a start point on press, recompute
 * the end point through SetAndFixEndPoint on move and release, and set _Done once both points
 * exist. RenderVeil refills a DrawingGroup that OnRender draws, so each redraw shows without a new
 * render pass.
 */
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Garnodex.PrimitiveControls
{
  public class WindowSelectionAdorner : Adorner
  {
    /// <summary>
    /// Retained drawing that RenderVeil reopens and refills; because OnRender draws this group,
    /// changes to it appear without another OnRender.
    /// </summary>
    private DrawingGroup backingStore = new DrawingGroup();
    public Rect? SelectionRectangle { get; set; }
    public AdornerLayer AttachedLayer { get; private set; }

    public WindowSelectionAdorner(UIElement adornedElement) : base(adornedElement)
    {
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
      RenderVeil();
      drawingContext.DrawDrawing(backingStore);
    }

    private Point? _StartPoint = null;
    private Point? _EndPoint = null;
    /// <summary>
    /// Set once a release completes a selection; after that every mouse handler returns at once.
    /// </summary>
    private bool _Done = false;
    /// <summary>
    /// Bounds of the constraint element in root-element coordinates; presses outside it start
    /// nothing and end points are clamped into it.
    /// </summary>
    private Rect? _Contraint = null;
    /// <summary>
    /// Width to height as X to Y, for example (16, 9).
    /// </summary>
    private Point? _AspectRatio = null;

    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
      if (_Done) return;

      // Moving with the button up clears both points, so SetAndFixEndPoint returns early and the
      // veil shows no cut-out.
      if(Mouse.LeftButton == MouseButtonState.Released)
      {
        _StartPoint = null;
        _EndPoint = null;
      }

      SetAndFixEndPoint();
      RenderVeil();
     }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
      if (_Done) return;

      var p = Mouse.GetPosition(this);
      _EndPoint = null;

      // A press outside the constraint leaves _StartPoint as it was, so no drag starts there.
      if (_Contraint.HasValue && _Contraint.Value.Contains(p))
      {
        _StartPoint = p;
      }

      if(!_Contraint.HasValue)
      {
        _StartPoint = p;
      }

      e.Handled = true;
    }

    private void SetAndFixEndPoint()
    {
      if (!_StartPoint.HasValue) return;

      var eP = Mouse.GetPosition(this);
      // The adjustment depends on which of constraint and ratio were given; with neither, the end
      // point follows the mouse.
      if(_Contraint.HasValue && !_AspectRatio.HasValue)
      {
        _EndPoint = ForceConstraint(_Contraint.Value, eP);
      }

      else if(!_Contraint.HasValue && _AspectRatio.HasValue)
      {
        _EndPoint = ForceAspectRation(_AspectRatio.Value, _StartPoint.Value, eP);
      }

      else if(_Contraint.HasValue && _AspectRatio.HasValue)
      {
        _EndPoint = ForceAspectRationAndConstraint(_Contraint.Value, _AspectRatio.Value, _StartPoint.Value, eP);
      }

      else
      {

        _EndPoint = eP;

      }
    }


    private Point ForceAspectRationAndConstraint(Rect c, Point ratio, Point s, Point e)
    {
      if (c.Contains(e))
      {
       return ForceAspectRation(ratio, s, e);
      }

      // Clamp first, then apply the ratio, which only shortens one side of the start-to-end box.
      e = ForceConstraint(c, e);
      return ForceAspectRation(ratio, s, e);


    }

    private Point ForceAspectRation(Point ratio, Point s, Point e)
    {
      var r = new Rect(s, e);
      // Fits the largest ratio-shaped box inside the dragged one, keeping the start corner: with
      // ratio (16, 9), start (0, 0) and end (160, 100), h = round(160 / 1.78) = 90, which fits,
      // giving (160, 90); with end (160, 50), 90 exceeds 50, so w = round(50 / 0.5625) = 89,
      // giving (89, 50).
      var h = Math.Round(r.Width / (ratio.X / ratio.Y), 0);

      if(h > r.Height)
      {
        var w = Math.Round(r.Height / (ratio.Y / ratio.X), 0);

        // Rect sizes are never negative, so the offset is negated when the drag runs left of, or
        // above, the start.
        if(s.X > e.X)
        {
          w = w * -1;
        }

        return new Point(s.X + w, e.Y);

      }

      if(s.Y > e.Y)
      {
        h = h * -1;
      }

      return new Point(e.X, s.Y + h);



    }

    private Point ForceConstraint(Rect c, Point e)
    {
      if (c.Contains(e)) return e;

      double x = e.X;
      double y = e.Y;

      // Each axis is clamped separately: with c spanning 10 to 110 on both axes, (5, 200) becomes
      // (10, 110).
      if(e.X < c.Left)
      {
        x = c.Left;
      }

      else if(e.X > c.Right)
      {
        x = c.Right;
      }

      if(e.Y < c.Top)
      {
        y = c.Top;
      }

      else if(e.Y > c.Bottom)
      {
        y = c.Bottom;
      }

      return new Point(x, y);
    }


    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      if (_Done) return;

      SetAndFixEndPoint();
      RenderVeil();
      e.Handled = true;
      // A release with no start point, such as after a press outside the constraint, does not
      // finish the selection.
      if (_StartPoint.HasValue && _EndPoint.HasValue)
      {
        _Done = true;
      }
    }

    private void RenderVeil()
    {
      DrawingContext drawingContext = backingStore.Open();
      var area = new Rect(AdornedElement.RenderSize);
      // FindResource throws if the application has no resource with this key.
      var patternBrush = new SolidColorBrush((Color)Application.Current.FindResource("LxAppColor"))
      {
        Opacity = 0.75
      };

      var pen = new Pen(Brushes.Transparent, 0);

      // Covers area minus @as with four rectangles: everything above it up to its right edge, the
      // strip to its left, everything to its right at full height, and everything below it up to
      // its right edge.
      void CreateRectanglesArroundCenter(Rect @as, SolidColorBrush solidColorBrush)
      {
        var _ = new Rect(area.TopLeft, @as.TopRight);
        drawingContext.DrawRectangle(solidColorBrush, pen, _);

        var _2 = new Rect(_.BottomLeft, @as.BottomLeft);
        drawingContext.DrawRectangle(solidColorBrush, pen, _2);

        var _3 = new Rect(_.TopRight, area.BottomRight);
        drawingContext.DrawRectangle(solidColorBrush, pen, _3);

        var _4 = new Rect(_2.BottomLeft, _3.BottomLeft);
        drawingContext.DrawRectangle(solidColorBrush, pen, _4);
      }

      // Until both points exist the cut-out is a zero-size rectangle at the origin, so the veil
      // covers the whole element.
      var cutOut = (_StartPoint.HasValue && _EndPoint.HasValue ?
        new Rect(_StartPoint.Value, _EndPoint.Value) :
        new Rect());

      CreateRectanglesArroundCenter(cutOut, patternBrush);

      if (_Contraint.HasValue)
      {
        var p = new SolidColorBrush(Colors.Red)
        {
          Opacity = 0.6
        };

        CreateRectanglesArroundCenter(_Contraint.Value, p);
      }

      // A nearly invisible fill gives the cut-out a hit-testable surface, so mouse events over the
      // selection still reach the adorner.
      var linearBrush = new SolidColorBrush(Colors.White) {Opacity = 0.01};

      drawingContext.DrawRectangle(linearBrush, pen, cutOut);

      drawingContext.Close();
    }

    public static Rect? Select(UIElement rootElement, UIElement constraintElement = null, Point? aspectRatio = null)
    {
      var sa = new WindowSelectionAdorner(rootElement);
      if (constraintElement != null)
      {
        // Maps the constraint's origin into rootElement coordinates, the space the adorner reads
        // mouse positions in.
        var p = constraintElement.TranslatePoint(new Point(0, 0), rootElement);
        var r = new Rect(p, constraintElement.RenderSize);

        sa._Contraint = r;
      }

      sa._AspectRatio = aspectRatio;

      sa.AttachedLayer = AdornerLayer.GetAdornerLayer(rootElement);
      sa.AttachedLayer.Add(sa);

      // The condition stays true until the release handler sets _Done.
      InvokeOnDispatcher.WaitWhile(() => !sa._Done, 125, 0u);

      sa.AttachedLayer.Remove(sa);


      if (sa._StartPoint.HasValue && sa._EndPoint.HasValue)
      {
        var s = new Rect(sa._StartPoint.Value, sa._EndPoint.Value);
        // Selections 10 units or less in width or height are dropped, so Select returns null for
        // them.
        if (s.Width > 10 && s.Height > 10)
        {
          sa.SelectionRectangle = s;
        }
      }

      InvokeOnDispatcher.Delay(250);

      return sa.SelectionRectangle;

    }

    private static Action EmptyDelegate = delegate () { };
  }
}
