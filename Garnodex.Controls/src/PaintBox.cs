/*
 * Provides a WPF control where the user draws circles, open lines and polygons over a background
 * image on the template canvas, then selects them to move, reshape or delete them. Canvas mouse
 * handlers and a key handler on the owning window drive the state in _WorkMode (None, Drawing,
 * Editing), with CurrentShape as the shape being drawn or edited. Finished shapes live in
 * _InternalShapes, each tagged with a SimpleShape; SyncToShapes writes them back to the bound
 * Shapes collection and SyncToInternalShapes rebuilds the canvas from it, with _IgnoreNotify
 * blocking the echo. Handles are tagged ellipses on the same canvas, and most helpers need
 * OnApplyTemplate to have run.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Linq;
using System.Windows.Data;

namespace Garnodex.Controls
{
    [TemplatePart(Name = "PART_Canvas", Type = typeof(Canvas))]
    [TemplatePart(Name = "PART_BackgroundImage", Type = typeof(Canvas))]
    public partial class PaintBox : Control
    {
        #region Properties

        /// <summary>
        /// Default thickness is 3. Shapes take the current value when they are created, and a
        /// change is pushed to every finished shape in OnPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(PaintBox), new PropertyMetadata(3.0));
        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }

        /// <summary>
        /// Brush for the shape being drawn or selected. It is used as that shape's stroke and,
        /// through setFillBrush, as a half-transparent fill. Defaults to red.
        /// </summary>
        public static readonly DependencyProperty SelectedColorProperty =
            DependencyProperty.Register(nameof(SelectedColor), typeof(Brush), typeof(PaintBox), new PropertyMetadata(Brushes.Red));
        public Brush SelectedColor
        {
            get { return (Brush)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        /// <summary>
        /// Brush for shapes that are not current. unselectShapes and selectShape apply it, and a
        /// change recolours all finished shapes except CurrentShape. Defaults to blue.
        /// </summary>
        public static readonly DependencyProperty UnSelectedColorProperty =
            DependencyProperty.Register(nameof(UnSelectedColor), typeof(Brush), typeof(PaintBox), new PropertyMetadata(Brushes.Blue));

        public Brush UnSelectedColor
        {
            get { return (Brush)GetValue(UnSelectedColorProperty); }
            set { SetValue(UnSelectedColorProperty, value); }
        }

        /// <summary>
        /// Binds two-way by default. Each change is copied into the image part by
        /// setupBackgroundImage, which does nothing until the template has been applied.
        /// </summary>
        public static readonly DependencyProperty BackgroundImageProperty =
            DependencyProperty.Register(nameof(BackgroundImage), typeof(BitmapImage), typeof(PaintBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public BitmapImage BackgroundImage
        {
            get { return (BitmapImage)GetValue(BackgroundImageProperty); }
            set { SetValue(BackgroundImageProperty, value); }
        }

        /// <summary>
        /// The model collection. It is read into the canvas only when it is an
        /// IEnumerable&lt;SimpleShape&gt;, and writing back needs an
        /// ICollection&lt;SimpleShape&gt;. Additions or removals made later redraw the canvas only
        /// when the collection implements INotifyCollectionChanged.
        /// </summary>
        public static readonly DependencyProperty ShapesProperty =
            DependencyProperty.Register(nameof(Shapes), typeof(IEnumerable), typeof(PaintBox),
            new FrameworkPropertyMetadata(null));

        public IEnumerable Shapes
        {
            get { return (IEnumerable)GetValue(ShapesProperty); }
            set { SetValue(ShapesProperty, value); }
        }

        /// <summary>
        /// Set by the control itself from the image part's ActualWidth and ActualHeight whenever
        /// that part's size or the control's render size changes. It is null until the first such
        /// update.
        /// </summary>
        public static readonly DependencyProperty ImageSizeProperty =
            DependencyProperty.Register(nameof(ImageSize), typeof(Nullable<Size>), typeof(PaintBox),
            new FrameworkPropertyMetadata(null));
        /// <summary>
        /// Size of Image, after Renderer set it after calculating sizes
        /// </summary>
        public Nullable<Size> ImageSize
        {
            get { return (Nullable<Size>)GetValue(ImageSizeProperty); }
            set { SetValue(ImageSizeProperty, value); }
        }

        /// <summary>
        /// Two-way by default, so a bound source sees changes made through the keyboard shortcuts.
        /// Changing it ends an edit or cancels a drawing in progress.
        /// </summary>
        public static readonly DependencyProperty DrawModeProperty =
            DependencyProperty.Register(nameof(DrawMode), typeof(DrawMode), typeof(PaintBox),
            new FrameworkPropertyMetadata(DrawMode.Circle, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Currently Active DrawMode for next Shape that will be drawn
        /// </summary>
        public DrawMode DrawMode
        {
            get { return (DrawMode)GetValue(DrawModeProperty); }
            set { SetValue(DrawModeProperty, value); }
        }

        /// <summary>
        /// Null whenever no shape is being drawn or selected. The setter raises CanExecuteChanged,
        /// so anything bound to DeleteCommand re-reads its enabled state on each change.
        /// </summary>
        public Shape CurrentShape
        {
            get { return _CurrentShape; }
            set
            {
                _CurrentShape = value;
                DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Properties

        #region Ctor
        /// <summary>
        /// Makes the control use the default style keyed by its own type. That style supplies the
        /// template holding PART_Canvas and PART_BackgroundImage.
        /// </summary>
        static PaintBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PaintBox), new FrameworkPropertyMetadata(typeof(PaintBox)));
        }
        public PaintBox() : base()
        {
            // Created here rather than in OnApplyTemplate because property changes such as
            // StrokeThickness iterate this list, and they can arrive before the template exists.
            _InternalShapes = new List<System.Windows.Shapes.Shape>();
        }
        #endregion Ctor


        #region Public Methods

        #endregion Public Methods


        #region Private Methods

        /// <summary>
        /// Re-measures ImageSize from the image part's rendered size. The values can be zero if
        /// layout has not run yet.
        /// </summary>
        private void _PART_BackgroundImage_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            ImageSize = new Size(_PART_BackgroundImage.ActualWidth, _PART_BackgroundImage.ActualHeight);
        }

        /// <summary>
        /// Branches are tried in order. A system double-click while drawing ends the drawing. The
        /// release of a handle drag restores the handles. The release of a press that started a
        /// drawing finishes a circle or fixes a line or polygon point. Otherwise the release is
        /// handled as a plain left or right click. Whichever branch runs, the release point is kept
        /// for the next double-click test and the press point is cleared, so a later move cannot
        /// start a drag drawing without a fresh press on the canvas.
        /// </summary>
        private void _PART_Canvas_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Point releasePos = Mouse.GetPosition(_PART_Canvas);

            if (e.ClickCount > 1 && _WorkMode == WorkMode.Drawing)
            {
                e.Handled = true;
                endDrawing();
            }
            else if (_StartedEditWithButtonPressed && _WorkMode == WorkMode.Editing)
            {
                // Ends a drag of a handle or of the centre. The grab state is reset and the
                // handles are rebuilt at the shape's new points.
                restoreHandles();
                _StartedEditWithButtonPressed = false;
                e.Handled = true;
            }
            else if (_StartedDrawingWithButtonPressed && _WorkMode == WorkMode.Drawing)
            {
                _StartedDrawingWithButtonPressed = false;
                e.Handled = true;
                // A circle drawn by pressing, dragging and releasing is complete on release. For
                // lines and polygons, the release point becomes a fixed vertex and drawing
                // continues.
                if (DrawMode == DrawMode.Circle)
                {
                    endDrawing();
                }
                else
                {
                    continueDrawing(releasePos);
                }
            }
            else
            {
                // Reached only when no drag is in progress, so the left button is treated as a
                // click and the right button as the end of the current work.
                switch (e.ChangedButton)
                {
                    case MouseButton.Left:
                        // A press and release at most _SimilarMaxDistance (2 px) apart count as a
                        // click. For example, (10,10) to (11,11) is 1.41 apart and counts, while
                        // (10,10) to (12,11) is 2.24 apart and does not. A null press position,
                        // such as one left after a press outside the canvas, skips the left-button
                        // case.
                        if (_CursorDownPos != null && pointsAreSimilar((System.Windows.Point)_CursorDownPos, releasePos, _SimilarMaxDistance))
                        { 
                            // User did not move Mouse, so this was only a Click
                            bool checkForDoubleClick = false;
                            // A double click is recognised only by position: two successive
                            // releases within 2 px of each other, whatever the time between them.
                            // For example, releases at (40,40) and then (41,41) end a drawing
                            // instead of adding a point.
                            if (_LastMouseUpPosition != null &&
                                pointsAreSimilar((System.Windows.Point)_LastMouseUpPosition, releasePos,
                                _SimilarMaxDistance))
                            {
                                // somewhere there was a click (we ignore double clicks)
                                _LastMouseUpPosition = null;
                                checkForDoubleClick = true;
                            }
                            switch (_WorkMode)
                            {
                                case WorkMode.Drawing:
                                    {
                                        // We are in Drawing-Mode, so this click als sets a point to our shape
                                        if (!checkForDoubleClick)
                                        {
                                            continueDrawing(releasePos);
                                        }
                                        else
                                        {
                                            // we ignore double click, but end drawing
                                            endDrawing();
                                        }
                                    }
                                    break;
                                case WorkMode.None:
                                    {
                                        // e.OriginalSource is the element actually hit. A click on
                                        // a drawn shape selects it for editing, while a click on
                                        // bare canvas starts a new shape at that point. Circles on
                                        // bare canvas have already been started by the mouse-down
                                        // handler.
                                        if (e.OriginalSource is System.Windows.Shapes.Shape)
                                        {
                                            selectShape(e.OriginalSource as System.Windows.Shapes.Shape);
                                        }
                                        else
                                        {
                                            startDrawing(releasePos);
                                        }
                                    }
                                    break;
                                case WorkMode.Editing:
                                    {
                                        // check if user grabs handle of aktive shape

                                        if (!_CenterSelected && _PointToMove == null)
                                        {
                                            // Clicking a handle without dragging grabs it. It then
                                            // follows the mouse through updateShape until the next
                                            // click, which takes the branch below and releases it.
                                            if (shapeIsHandle(e.OriginalSource as System.Windows.Shapes.Shape))
                                            {
                                                selectHandle(e.OriginalSource as Ellipse);
                                            }
                                            else
                                            {
                                                // did he clicked on current shape ?
                                                if (e.OriginalSource != CurrentShape)
                                                {
                                                    // no, did he clicked on a new shape ?
                                                    endEdititing();
                                                    unselectShapes();
                                                    // A click on another shape moves the selection to
                                                    // it. A click on bare canvas only leaves edit mode;
                                                    // it does not start a new drawing.
                                                    if (e.OriginalSource is System.Windows.Shapes.Shape)
                                                    {
                                                        selectShape(e.OriginalSource as System.Windows.Shapes.Shape);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A second click while a handle or the centre is
                                            // grabbed drops it in place and puts the handles back.
                                            restoreHandles();
                                        }
                                    }
                                    break;
                            }
                        }
                        break;

                    // The right button finishes the shape being drawn or leaves edit mode. In None
                    // mode it does nothing.
                    case MouseButton.Right:
                        switch (_WorkMode)
                        {
                            case WorkMode.Drawing:
                                {
                                    // end drawing/editing
                                    endDrawing();
                                }
                                break;
                            case WorkMode.Editing:
                                {
                                    // end drawing/editing
                                    endEdititing();
                                    unselectShapes();
                                }
                                break;
                        }
                        break;
                }
            }
            // Kept for the position-only double-click test above.
            _LastMouseUpPosition = releasePos;
            _CursorDownPos = null;
        }

        /// <summary>
        /// Records every press on the canvas. The mouse-up handler uses it to tell a click from a
        /// drag, and the move handler uses it to start a line or polygon at the press point.
        /// </summary>
        private void _PART_Canvas_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            _CursorDownPos = Mouse.GetPosition(_PART_Canvas);
            // Circles start on the press itself, and only when the left button lands on bare
            // canvas; a press on a shape or handle is left to the click logic. The flag routes the
            // matching release to the branch that finishes the circle.
            if (_WorkMode == WorkMode.None && DrawMode == DrawMode.Circle &&
                !_StartedDrawingWithButtonPressed && e.ChangedButton == MouseButton.Left && e.OriginalSource == _PART_Canvas)
            {
                _StartedDrawingWithButtonPressed = true;
                e.Handled = true;
                startDrawing((System.Windows.Point)_CursorDownPos);
            }
        }

        /// <summary>
        /// Subscribed on the owning window, so these keys act wherever focus is in that window.
        /// While drawing, Return finishes the shape and Escape discards it. While editing, Return
        /// or Escape leave edit mode and Delete removes the selected shape. Otherwise, Ctrl+1,
        /// Ctrl+2 and Ctrl+3 pick circle, line and polygon.
        /// </summary>
        private void ActiveWindow_KeyUp(object sender, KeyEventArgs args)
        {
            switch (_WorkMode)
            {
                case WorkMode.Drawing:
                    if (args.Key == Key.Return)
                    {
                        endDrawing();
                        args.Handled = true;
                    }
                    else if (args.Key == Key.Escape)
                    {
                        cancelDrawing();
                        args.Handled = true;
                    }
                    break;
                case WorkMode.Editing:
                    if (args.Key == Key.Return || args.Key == Key.Escape)
                    {
                        endEdititing();
                        SyncToShapes();
                        args.Handled = true;
                    }
                    else if (args.Key == Key.Delete)
                    {
                        // deleteShape takes the shape off the canvas and out of _InternalShapes.
                        // The following sync then removes its model from Shapes, because no
                        // internal shape carries it as Tag any more.
                        deleteShape(CurrentShape);

                        endEdititing();
                        SyncToShapes();
                        args.Handled = true;
                    }
                    break;
                default:
                    {
                        // ctrlDown checks the live keyboard state, so a Ctrl key must still be
                        // held when the digit key is released.
                        if (args.Key == Key.D1 && ctrlDown())
                        {
                            DrawMode = DrawMode.Circle;
                            args.Handled = true;
                        }
                        else if (args.Key == Key.D2 && ctrlDown())
                        {
                            args.Handled = true;
                            DrawMode = DrawMode.Line;
                        }
                        else if (args.Key == Key.D3 && ctrlDown())
                        {
                            DrawMode = DrawMode.Polygon;
                            args.Handled = true;
                        }
                    }
                    break;
            }
        }
        private void _PART_Canvas_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Every move over the canvas is marked handled here, so the tunnelling and bubbling
            // move events stop at this handler.
            e.Handled = true;
            System.Windows.Point mousePos = Mouse.GetPosition(_PART_Canvas);
            // A press and drag on a handle grabs it on the first move. selectHandle ignores
            // ellipses that are not handles, but the flag is set either way, so the next release
            // goes to the edit-drag branch of the mouse-up handler.
            if (Mouse.LeftButton == MouseButtonState.Pressed && _WorkMode == WorkMode.Editing &&
                e.OriginalSource is Ellipse && !_StartedEditWithButtonPressed)
            {
                Ellipse shapeUnderMouse = e.OriginalSource as Ellipse;
                if (e.OriginalSource is Ellipse)
                {
                    selectHandle(shapeUnderMouse);
                    _StartedEditWithButtonPressed = true;
                }
            }
            else if (Mouse.LeftButton == MouseButtonState.Pressed && _WorkMode == WorkMode.None && DrawMode != DrawMode.Circle && _CursorDownPos != null)
            {
                // A drag in None mode starts a line or polygon at the recorded press point. The
                // flag makes the release add a fixed vertex instead of being read as a click.
                // Circles are excluded because they already started on the press.
                _StartedDrawingWithButtonPressed = true;
                e.Handled = true;
                startDrawing((System.Windows.Point)_CursorDownPos);
            }
            else
            {
                // All other moves drive the shape being drawn or the grabbed handle. updateShape
                // does nothing in None mode or when nothing is grabbed.
                updateShape(mousePos);
            }
        }
        #endregion Private Methods

        #region Event Overrides

        /// <summary>
        /// The parts are looked up by name and cast, then wired up directly, so the template must
        /// provide a Canvas named PART_Canvas and an Image named PART_BackgroundImage.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _PART_Canvas = Template.FindName("PART_Canvas", this) as Canvas;
            _PART_BackgroundImage = Template.FindName("PART_BackgroundImage", this) as Image;

            _PART_Canvas.PreviewMouseMove += _PART_Canvas_PreviewMouseMove;
            _PART_Canvas.PreviewMouseUp += _PART_Canvas_PreviewMouseUp;
            _PART_Canvas.PreviewMouseDown += _PART_Canvas_PreviewMouseDown;
            _PART_BackgroundImage.SourceUpdated += _PART_BackgroundImage_SourceUpdated;
            _PART_BackgroundImage.SizeChanged += (s, args) => ImageSize = new Size(_PART_BackgroundImage.ActualWidth, _PART_BackgroundImage.ActualHeight);
            _PART_Canvas.Cursor = Cursors.Cross;

            // GetWindow returns null while the control is not yet in a window. Since this is the
            // only place the key handler is attached, the shortcuts then stay unwired.
            Window w = Window.GetWindow(this);
            if (w != null)
            {
                w.PreviewKeyUp += ActiveWindow_KeyUp;
            }
            // BackgroundImage and Shapes may have been set before the parts existed, when their
            // change handlers could not reach the image or canvas, so both are applied here.
            setupBackgroundImage();
            SyncToInternalShapes();
        }
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            switch (e.Property.Name)
            {
                case nameof(BackgroundImage):
                    setupBackgroundImage();
                    break;
                case nameof(StrokeThickness):
                    // Only finished shapes are in _InternalShapes, so a shape still being drawn
                    // and the handles keep their thickness.
                    foreach (Shape shape in _InternalShapes)
                    {
                        shape.StrokeThickness = StrokeThickness;
                    }
                    break;
                case nameof(SelectedColor):
                    // setFillBrush clones the brush, so the fill is a separate half-transparent
                    // copy while the stroke uses the brush itself.
                    if (CurrentShape != null)
                    {
                        setFillBrush(SelectedColor, CurrentShape);
                        CurrentShape.Stroke = SelectedColor;
                    }
                    break;
                case nameof(UnSelectedColor):
                    foreach (Shape shape in _InternalShapes)
                    {
                        // The current shape keeps SelectedColor.
                        if (shape != CurrentShape)
                        {
                            setFillBrush(UnSelectedColor, shape);
                            shape.Stroke = UnSelectedColor;
                        }
                    }
                    break;
                case nameof(DrawMode):
                    // it does not really make sense to change DrawMode while drawing or editing
                    if (_WorkMode == WorkMode.Editing)
                    {
                        endEdititing();
                    }
                    else
                    {
                        // In None mode CurrentShape is null, so this only resets the mode. During
                        // a drawing, the unfinished shape is removed from the canvas.
                        cancelDrawing();
                    }
                    break;
                case nameof(Shapes):
                    // Detaches the handler from the previous collection first, so a replaced
                    // collection no longer triggers rebuilds.
                    if (_OldCollection != null)
                    {
                        _OldCollection.CollectionChanged -= Incc_CollectionChanged;
                    }
                    var incc = Shapes as INotifyCollectionChanged;
                    if (incc != null)
                    {
                        incc.CollectionChanged += Incc_CollectionChanged;
                        _OldCollection = incc;
                    }
                    // Before the template is applied there is no canvas to fill, and
                    // OnApplyTemplate performs the rebuild instead.
                    if (_PART_Canvas != null)
                    {
                        SyncToInternalShapes();
                    }
                    break;
            }
        }


        /// <summary>
        /// Any change to the bound collection rebuilds all visuals from scratch. Changes made by
        /// SyncToShapes itself are skipped through _IgnoreNotify, so the canvas is not rebuilt from
        /// its own write-back.
        /// </summary>
        private void Incc_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_IgnoreNotify)
            {
                return;
            }
            SyncToInternalShapes();
        }

        /// <summary>
        /// Keeps ImageSize current when the control is resized. It reads the image part, so it
        /// relies on the template having been applied.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            ImageSize = new Size(_PART_BackgroundImage.ActualWidth, _PART_BackgroundImage.ActualHeight);
        }

        #endregion


        #region STATIC HELPER

        /// <summary>
        /// Compares the Euclidean distance inclusively. For a limit of 2, (0,0) and (1,1) are 1.41
        /// apart and similar, while (0,0) and (2,1) are 2.24 apart and not.
        /// </summary>
        public static bool pointsAreSimilar(System.Windows.Point pos1, System.Windows.Point pos2, double maxDistance)
        {
            return (getDistance(pos1.X, pos1.Y, pos2.X, pos2.Y) <= maxDistance);
        }

        private static bool ctrlDown()
        {
            return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
        }
        #endregion

        #region INTERNAL 

        /// <summary>
        /// The centre handle switches to moving the whole shape, starting from the handle's centre
        /// as the last move position. Any other handle name is turned into the index of the point
        /// it controls. Handles are then removed so they do not sit under the cursor while the
        /// shape changes. An ellipse that is not a handle changes nothing.
        /// </summary>
        private void selectHandle(Ellipse handle)
        {
            if (shapeIsHandle(handle))
            {
                string handleName = handle.Name;
                if (handleName == "center")
                {
                    _PointToMove = null;
                    _CenterSelected = true;
                    _LastMovePosition = new System.Windows.Point(handle.Margin.Left + handle.Width / 2, handle.Margin.Top + handle.Height / 2);
                }
                else
                {
                    _CenterSelected = false;
                    _PointToMove = getIndexFromName(CurrentShape, handleName);
                }
                removeHandles();
            }
        }

        /// <summary>
        /// In Drawing mode, the newest point or the circle's radius follows the mouse. In Editing
        /// mode, the grabbed point, the circle's radius or the whole shape follows it.
        /// </summary>
        private void updateShape(System.Windows.Point pos)
        {
            switch (_WorkMode)
            {
                case WorkMode.Drawing:
                    {
                        switch (DrawMode)
                        {
                            case DrawMode.Circle:
                                setEllipseDiameter(pos);
                                break;
                            case DrawMode.Line:
                                Polyline line = CurrentShape as Polyline;
                                // The last point of a line or polygon under construction is the
                                // one that follows the mouse. continueDrawing fixes it in place by
                                // appending a new last point.
                                movePolygonPointToPos(line.Points, line.Points.Count - 1, pos);
                                break;
                            case DrawMode.Polygon:
                                Polygon poly = CurrentShape as Polygon;
                                movePolygonPointToPos(poly.Points, poly.Points.Count - 1, pos);
                                break;
                        }
                    }
                    break;
                case WorkMode.Editing:
                    {
                        // Nothing is grabbed unless selectHandle has set a point index or the
                        // centre flag.
                        if (_PointToMove != null || _CenterSelected)
                        {
                            if (!_CenterSelected)
                            {
                                // For a circle the only point handle is the radius one, so any
                                // grabbed point resizes the circle around its fixed centre.
                                if (CurrentShape is Ellipse)
                                {
                                    setEllipseDiameter(pos);
                                }
                                else
                                {
                                    Polyline line = CurrentShape as Polyline;
                                    if (line != null)
                                    {
                                        movePolygonPointToPos(line.Points, (int)_PointToMove, pos);
                                    }
                                    else
                                    {
                                        Polygon poly = CurrentShape as Polygon;
                                        if (poly != null)
                                        {
                                            movePolygonPointToPos(poly.Points, (int)_PointToMove, pos);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With the centre handle grabbed, the whole shape moves relative
                                // to _LastMovePosition.
                                moveShapeToPos(CurrentShape, pos);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Called when a grab or drag of a handle ends. It clears the grab, resets unnamed shapes
        /// to the arrow cursor and draws handles at the shape's current positions.
        /// </summary>
        private void restoreHandles()
        {
            _CenterSelected = false;
            _PointToMove = null;

            setNormalCursor();
            setHandles(CurrentShape);
        }
        /// <summary>
        /// For lines and polygons, appends a copy of the clicked point, so the previous last point
        /// stays put and the new one follows the mouse. For a circle, sets the radius from the
        /// point and finishes the shape at once.
        /// </summary>
        private void continueDrawing(System.Windows.Point pos)
        {
            bool finished = false;
            switch (DrawMode)
            {
                case DrawMode.Polygon:
                    {
                        (CurrentShape as Polygon).Points.Add(pos);
                    }
                    break;
                case DrawMode.Line:
                    {
                        (CurrentShape as Polyline).Points.Add(pos);
                    }
                    break;
                case DrawMode.Circle:
                    {
                        setEllipseDiameter(pos);
                        finished = true;
                    }
                    break;
            }
            // A finished shape joins _InternalShapes and is written to Shapes; only from then on
            // is it part of the model.
            if (finished)
            {
                // shape is finished
                // assign to underlying collection
                AddShape(CurrentShape);
                SyncToShapes();
                _WorkMode = WorkMode.None;
                CurrentShape = null;
                setHandCursor();
                unselectShapes();
            }
        }

        /// <summary>
        /// SyncToShapes writes back only this list. Canvas children not in it, such as handles or a
        /// shape still being drawn, are never exported.
        /// </summary>
        private void AddShape(System.Windows.Shapes.Shape shape)
        {
            _InternalShapes.Add(shape);
        }
        private void RemoveShape(System.Windows.Shapes.Shape shape)
        {
            _InternalShapes.Remove(shape);
        }
        /// <summary>
        /// Shapes on the canvas are placed by their top-left Margin. Without a radius, the ellipse
        /// has zero size at pos. With one, it is centred on pos: for example, pos (100,50) and
        /// radius 10 give a 20 by 20 ellipse with margin (90,40).
        /// </summary>
        private Ellipse CreatePoint(System.Windows.Point pos, double? radius)
        {
            Ellipse ell = new Ellipse
            {
                Stroke = SelectedColor,
                StrokeThickness = StrokeThickness,
                Width = 0, Height = 0, Margin = new Thickness(pos.X, pos.Y, 0, 0)
            };
            if (radius != null)
            {
                ell.Height = ell.Width = (double)radius.Value * 2;
                ell.Margin = new Thickness(pos.X - (double)radius, pos.Y - (double)radius, 0, 0);
            }
            return ell;
        }

        private Polyline CreatePolyline(IEnumerable<System.Windows.Point> points)
        {
            Polyline p = new Polyline
            {
                Stroke = SelectedColor,
                StrokeThickness = StrokeThickness,
                StrokeEndLineCap = PenLineCap.Round
            };

            foreach (System.Windows.Point p1 in points)
            {
                p.Points.Add(p1);
            }
            return p;
        }
        private Polygon CreatePolygon(IEnumerable<System.Windows.Point> points)
        {
            Polygon p = new Polygon
            {
                Stroke = SelectedColor,
                StrokeThickness = StrokeThickness,
                StrokeEndLineCap = PenLineCap.Round
            };

            foreach (System.Windows.Point p1 in points)
            {
                p.Points.Add(p1);
            }
            return p;
        }
        /// <summary>
        /// Creates the new shape with a single point at pos and puts it on the canvas, but not yet
        /// into _InternalShapes. A sync during the drawing therefore does not export it, and
        /// cancelDrawing only has to drop it.
        /// </summary>
        private void startDrawing(System.Windows.Point pos)
        {
            unselectShapes();
            switch (DrawMode)
            {
                case DrawMode.Circle:
                    CurrentShape = CreatePoint(pos, null);
                    break;
                case DrawMode.Line:
                    CurrentShape = CreatePolyline(new[] { pos });
                    break;
                case DrawMode.Polygon:
                    CurrentShape = CreatePolygon(new[] { pos });
                    break;
            }
            setFillBrush(SelectedColor, CurrentShape);

            _WorkMode = WorkMode.Drawing;
            _PART_Canvas.Children.Add(CurrentShape);
        }

        /// <summary>
        /// Enters edit mode for shape. The shape gets SelectedColor, all other canvas children get
        /// UnSelectedColor, and handles are drawn around it.
        /// </summary>
        private void selectShape(Shape shape)
        {
            _WorkMode = WorkMode.Editing;
            CurrentShape = shape;
            foreach (Shape s in _PART_Canvas.Children)
            {
                if (s == shape)
                {
                    shape.Stroke = SelectedColor;
                    setFillBrush(SelectedColor, s);
                }
                else
                {
                    setFillBrush(UnSelectedColor, s);
                    s.Stroke = UnSelectedColor;
                }
            }
            // Other unnamed shapes get the hand cursor, while handles and the excluded current
            // shape get the arrow.
            setHandCursor(new Shape[] { CurrentShape });

            // set to normal cursor,  mouse movement sets later.
            _PART_Canvas.Cursor = Cursors.Arrow;
            setHandles(CurrentShape);
        }

        /// <summary>
        /// Discards the unfinished shape from both the list and the canvas and returns to None
        /// mode. With no current shape, only the mode and CurrentShape are reset.
        /// </summary>
        private void cancelDrawing()
        {
            if (CurrentShape != null)
            {
                RemoveShape(CurrentShape);
                if (_PART_Canvas != null)
                {
                    _PART_Canvas.Children.Remove(CurrentShape);
                }
            }
            _WorkMode = WorkMode.None;
            CurrentShape = null;
        }

        /// <summary>
        /// Finishes the shape being drawn according to the current DrawMode and returns to None
        /// mode. Lines and polygons drop their trailing point that followed the mouse, and shapes
        /// with too few points are discarded instead of kept.
        /// </summary>
        private void endDrawing()
        {
            _WorkMode = WorkMode.None;
            switch (DrawMode)
            {
                case DrawMode.Circle:
                    {
                        Ellipse ell = CurrentShape as Ellipse;
                        if (ell != null)
                        {
                            // A circle that was only clicked, never dragged, has zero width, so it
                            // is grown to 10 px around the same centre. For example, an ellipse at
                            // margin (100,50) with width 0 becomes 10 wide at margin (95,45).
                            if (ell.Width < 10)
                            {
                                System.Windows.Point pos = new System.Windows.Point(ell.Margin.Left + ell.Width / 2, ell.Margin.Top + ell.Height / 2);
                                ell.Width = ell.Height = 10.0;
                                ell.Margin = new Thickness(pos.X - ell.Width / 2, pos.Y - ell.Height / 2, 0, 0);
                            }
                            AddShape(CurrentShape);
                        }
                        CurrentShape = null;
                        SyncToShapes();
                    }
                    break;
                case DrawMode.Polygon:
                case DrawMode.Line:
                    {
                        // remove last point (will be redrawn at next draw)

                        PointCollection pc = null;
                        Polygon polygon = CurrentShape as Polygon;
                        if (polygon != null)
                        {
                            pc = polygon.Points;
                            // A polygon needs at least 3 points before the trailing one is
                            // removed; with fewer it is discarded. The break leaves the switch, so
                            // cursors and colours are still reset below.
                            if (pc.Count < 3) { cancelDrawing(); break; }
                        }
                        else
                        {
                            Polyline polyline = CurrentShape as Polyline;
                            if (polyline != null)
                            {
                                pc = polyline.Points;
                                // A line needs at least 2 points, so at least one vertex survives
                                // the removal of the trailing one.
                                if (pc.Count < 2) { cancelDrawing(); break; }
                            }
                        }
                        if (pc != null)
                        {
                            // Removes the last point, the one that was following the mouse when
                            // drawing ended.
                            pc.RemoveAt(pc.Count - 1);
                            AddShape(CurrentShape);
                            CurrentShape = null;
                            SyncToShapes();
                        }
                    }
                    break;
            }
            // Nothing is selected after a drawing, so unnamed shapes get the hand cursor and every
            // child gets UnSelectedColor.
            setHandCursor();
            unselectShapes();
        }

        /// <summary>
        /// Removes the shape from the canvas and the list. Its model leaves Shapes only at the next
        /// SyncToShapes.
        /// </summary>
        private void deleteShape(Shape shape)
        {
            RemoveShape(shape);
            if (_PART_Canvas != null)
            {
                _PART_Canvas.Children.Remove(shape);
            }
        }

        /// <summary>
        /// Leaves edit mode: handles are removed, cursors are reset, nothing stays selected, and
        /// the result of the edit is written back to Shapes.
        /// </summary>
        private void endEdititing()
        {
            removeHandles();

            _WorkMode = WorkMode.None;
            setHandCursor();
            _PART_Canvas.Cursor = Cursors.Cross;
            if (CurrentShape != null)
            {
                CurrentShape = null;
            }
            unselectShapes();
            _PointToMove = null;
            SyncToShapes();
        }

        /// <summary>
        /// Gives unnamed canvas children the hand cursor unless they are listed in donotSet. Named
        /// children, such as handles, and listed shapes get the arrow.
        /// </summary>
        private void setHandCursor(IEnumerable<Shape> donotSet = null)
        {
            if (donotSet == null)
            {
                donotSet = new Shape[0];
            }
            foreach (Shape element in _PART_Canvas.Children)
            {
                if (String.IsNullOrWhiteSpace(element.Name) && !donotSet.Any(a => a == element))
                {
                    element.Cursor = Cursors.Hand;
                }
                else
                {
                    element.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Like setHandCursor, but it changes only unnamed, unlisted children and leaves the
        /// cursors of named children as they are.
        /// </summary>
        private void setNormalCursor(IEnumerable<Shape> donotSet = null)
        {
            if (donotSet == null)
            {
                donotSet = new Shape[0];
            }
            foreach (Shape element in _PART_Canvas.Children)
            {
                if (String.IsNullOrWhiteSpace(element.Name) && !donotSet.Any(a => a == element))
                {
                    element.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Cross cursor for unnamed, unlisted children and arrow for the rest.
        /// </summary>
        private void setCrossCursor(IEnumerable<Shape> donotSet = null)
        {
            if (donotSet == null)
            {
                donotSet = new Shape[0];
            }
            foreach (Shape element in _PART_Canvas.Children)
            {
                if (String.IsNullOrWhiteSpace(element.Name) && !donotSet.Any(a => a == element))
                {
                    element.Cursor = Cursors.Cross;
                }
                else
                {
                    element.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Rebuilds the canvas and _InternalShapes from Shapes. Both are emptied first, then one
        /// WPF shape is created per model, tagged with that model and drawn in UnSelectedColor. If
        /// Shapes does not hold SimpleShape items, the canvas stays empty.
        /// </summary>
        private void SyncToInternalShapes()
        {
            _InternalShapes.Clear();

            // do not use visual tree of Canvas to make sure we do not clear anything else !
            _PART_Canvas?.Children?.Clear();

            var incc = Shapes as System.Collections.Generic.IEnumerable<SimpleShape>;

            if (incc == null)
            {
                return;
            }

            // ToList takes a snapshot of the models before the loop builds the visuals.
            foreach (SimpleShape shape in incc.ToList())
            {
                Shape control = null;
                switch (shape.ShapeType)
                {
                    case ShapeType.Point:
                        // A point model is drawn as a circle centred on its first point with its
                        // Radius. With no points, FirstOrDefault gives (0,0).
                        control = CreatePoint(shape.Points.FirstOrDefault(), (double)shape.Radius);
                        break;
                    case ShapeType.Polygon:
                        control = CreatePolygon(shape.Points);
                        break;
                    case ShapeType.Polyline:
                        control = CreatePolyline(shape.Points);
                        break;
                }
                // The Tag links the visual to its model, so SyncToShapes updates the same model
                // instead of adding a duplicate.
                control.Tag = shape;

                // We do not have to set FontSize because Shape has no Font-Property
                AddShape(control);
                _PART_Canvas.Children.Add(control);
            }
            unselectShapes();
        }

        /// <summary>
        /// Writes the visuals back into Shapes, which must be an ICollection&lt;SimpleShape&gt; or
        /// nothing is written. Each model's type and points are rewritten from its visual. Models
        /// are created and added for untagged visuals, and models no visual refers to are removed.
        /// </summary>
        private void SyncToShapes()
        {
            var ic = Shapes as System.Collections.Generic.ICollection<SimpleShape>;

            if (ic == null)
            {
                return;
            }

            // add Shape to collection, if we do not know it
            List<SimpleShape> toSynN = new List<SimpleShape>();
            foreach (Shape sh in _InternalShapes)
            {
                SimpleShape ss = sh.Tag as SimpleShape;

                if (ss == null)
                {
                    ss = new SimpleShape();
                    sh.Tag = ss;
                    toSynN.Add(ss);
                }

                // The points are rebuilt every time, so a moved or reshaped visual replaces
                // whatever the model held.
                ss.Points.Clear();
                if (sh is Polygon)
                {
                    ss.ShapeType = ShapeType.Polygon;
                    ss.Points.AddRange((sh as Polygon).Points);
                }
                else if (sh is Ellipse)
                {
                    ss.ShapeType = ShapeType.Point;
                    ss.Points.Add(new System.Windows.Point(
                        sh.Margin.Left + sh.Width / 2,
                        sh.Margin.Top + sh.Height / 2));
                    // The centre is the top-left margin plus half the size, and the radius is
                    // truncated to an int. For example, width 25 at margin (10,20) gives centre
                    // (22.5,32.5) and radius 12.
                    ss.Radius = (int)(sh.Width / 2);
                }
                else if (sh is Polyline)
                {
                    ss.ShapeType = ShapeType.Polyline;
                    ss.Points.AddRange((sh as Polyline).Points);
                }
                else
                {
                    // Any other shape type stops the write-back with an exception before any model
                    // is added or removed.
                    throw new ArgumentException(("Unknown Shape"));
                }
            }

            // Set while this method edits the bound collection, so Incc_CollectionChanged does not
            // rebuild the canvas from these changes.
            _IgnoreNotify = true;

            foreach (SimpleShape ss in toSynN)
            {
                ic.Add(ss);
            }

            // remove deleted Shapes
            foreach (SimpleShape ss in Shapes.Cast<SimpleShape>().ToList())
            {
                // Iterates a snapshot so that removing items does not alter the collection being
                // enumerated. A model is removed when no internal shape carries it as Tag.
                if (!_InternalShapes.Any(a => a.Tag == ss))
                {
                    ic.Remove(ss);
                }
            }
            _IgnoreNotify = false;
        }

        /// <summary>
        /// Gives every canvas child UnSelectedColor, including any handles present.
        /// </summary>
        private void unselectShapes()
        {
            foreach (Shape s in _PART_Canvas.Children)
            {
                setFillBrush(UnSelectedColor, s);
                s.Stroke = UnSelectedColor;
            }
        }

        /// <summary>
        /// Maps a handle name to a point index. The circle's radius handle is 0, and for lines and
        /// polygons the text after the 6-character prefix is parsed, so "index_3" gives 3. Other
        /// combinations throw ArgumentException.
        /// </summary>
        private int getIndexFromName(Shape shape, string name)
        {
            if (shape is Ellipse && name == "radius")
            {
                return 0;
            }
            if (shape is Polygon || shape is Polyline)
            {
                return Convert.ToInt32(name.Substring(6));
            }
            throw new ArgumentException("Cannot get index from name");
        }

        /// <summary>
        /// Replaces any existing handles with new ones for shape. A circle gets a centre handle and
        /// a radius handle 2 px to the right of its edge. A line or polygon gets one handle per
        /// point, named by index, plus a centre handle.
        /// </summary>
        private void setHandles(Shape shape)
        {
            if (_Handles == null)
            {
                _Handles = new List<Ellipse>();
            }
            removeHandles();

            if (shape is Ellipse)
            {
                Ellipse e = shape as Ellipse;
                System.Windows.Point center = new System.Windows.Point(e.Margin.Left + e.Width / 2, e.Margin.Top + e.Height / 2);
                createHandle("center", center);
                createHandle("radius", new System.Windows.Point(center.X + e.Width / 2 + 2, center.Y));
            }
            else if (shape is Polyline || shape is Polygon)
            {
                PointCollection points = (shape is Polyline) ? (shape as Polyline).Points : (shape as Polygon).Points;
                int i = 0;
                // The bounds start from the canvas size and zero, so any point inside the canvas
                // tightens them.
                double minX = _PART_Canvas.ActualWidth;
                double minY = _PART_Canvas.ActualHeight;
                double maxX = 0;
                double maxY = 0;

                foreach (System.Windows.Point p in points)
                {
                    if (p.X < minX)
                    {
                        minX = p.X;
                    }
                    if (p.Y < minY)
                    {
                        minY = p.Y;
                    }
                    if (p.X > maxX)
                    {
                        maxX = p.X;
                    }
                    if (p.Y > maxY)
                    {
                        maxY = p.Y;
                    }

                    createHandle(String.Format("index_{0}", i), p);
                    i++;
                }

                double width = maxX - minX;
                double heigth = maxY - minY;
                // The centre handle sits in the middle of the bounding box. For example, points
                // (10,20), (50,80) and (30,40) give the box 10..50 by 20..80 and centre (30,50).
                System.Windows.Point center = new System.Windows.Point(minX + width / 2, minY + heigth / 2);
                createHandle("center", center);
            }
        }

        /// <summary>
        /// Each handle is a 10 px white ellipse centred on position through its Margin. Its Name
        /// carries the role read by selectHandle and getIndexFromName, and its Tag marks it for
        /// shapeIsHandle.
        /// </summary>
        private void createHandle(string name, System.Windows.Point position)
        {
            double HandleWidth = 10.0F;
            double halfOfHandle = HandleWidth / 2;
            Ellipse el = new Ellipse
            {
                Stroke = Brushes.Black,
                Fill = Brushes.White,
                StrokeThickness = 1,
                Width = HandleWidth,
                Height = HandleWidth,
                Margin = new Thickness(position.X - halfOfHandle, position.Y - halfOfHandle, 0, 0),
                Name = name,
                Cursor = Cursors.Hand,
                Tag = "handle"
            };
            // Tracked in _Handles so removeHandles can take exactly these children off the canvas.
            _PART_Canvas.Children.Add(el);
            _Handles.Add(el);
        }

        /// <summary>
        /// Takes every tracked handle off the canvas and empties the list. Before the first
        /// setHandles the list is null and nothing happens.
        /// </summary>
        private void removeHandles()
        {
            if (_Handles != null)
            {
                foreach (Shape s in _Handles)
                {
                    _PART_Canvas.Children.Remove(s);
                }
                _Handles.Clear();
            }
        }

        /// <summary>
        /// A handle is recognised by its Tag text. A null shape or one that is not an ellipse is
        /// not a handle.
        /// </summary>
        private static bool shapeIsHandle(Shape shape)
        {
            if (shape is Ellipse && ((Ellipse)shape).Tag != null && ((Ellipse)shape).Tag.ToString() == "handle")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Open lines get a transparent fill, so the area between their ends is not painted. Other
        /// shapes get a copy of the brush at half opacity; the predefined Brushes instances are
        /// frozen and their Opacity cannot be set, and the copy also leaves the original brush
        /// unchanged.
        /// </summary>
        private static void setFillBrush(Brush baseBrush, Shape shape)
        {
            if (shape is Polyline)
            {
                shape.Fill = Brushes.Transparent;
                return;
            }
            shape.Fill = baseBrush.Clone();
            shape.Fill.Opacity = 0.5;
            return;
        }

        /// <summary>
        /// Plain Euclidean distance between two points.
        /// </summary>
        private static double getDistance(double x1, double y1, double x2, double y2)
        {
            double xDist = Math.Abs(x1 - x2);
            double yDist = Math.Abs(y1 - y2);
            return Math.Sqrt(xDist * xDist + yDist * yDist);
        }

        /// <summary>
        /// Sets the circle's radius to the distance from its centre to mousePos, limited so the
        /// circle stays inside the canvas, rounded to whole pixels and at least 5. The value named
        /// circleDiameter is used as the radius, so width and height become twice it. For example,
        /// on a 400 by 300 canvas with centre (50,100) and the mouse at (150,100), the distance 100
        /// reaches past the left and top edges. The smaller limit, 50, wins, and the ellipse
        /// becomes 100 wide at margin (0,50).
        /// </summary>
        private void setEllipseDiameter(System.Windows.Point mousePos)
        {
            Ellipse currCircle = CurrentShape as Ellipse;
            System.Windows.Point ellCenter = new System.Windows.Point(currCircle.Margin.Left + currCircle.Width / 2, currCircle.Margin.Top + currCircle.Height / 2);
            double circleDiameter = getDistance(ellCenter.X, ellCenter.Y, mousePos.X, mousePos.Y);
            double? tooFarLeft = null;
            double? tooFarTop = null;
            // Each axis records the distance from the centre to the edge the circle would cross.
            // The near edge (left or top) is checked before the far one.
            if (ellCenter.X - circleDiameter <= 0)
            {
                tooFarLeft = ellCenter.X;
            }
            else if (ellCenter.X + circleDiameter >= _PART_Canvas.ActualWidth)
            {
                tooFarLeft = _PART_Canvas.ActualWidth - ellCenter.X;
            }
            if (ellCenter.Y - circleDiameter <= 0)
            {
                tooFarTop = ellCenter.Y;
            }
            else if (ellCenter.Y + circleDiameter >= _PART_Canvas.ActualHeight)
            {
                tooFarTop = _PART_Canvas.ActualHeight - ellCenter.Y;
            }

            // With one limit the radius takes it; with two, the smaller one wins.
            if (tooFarTop != null && tooFarLeft == null)
            {
                circleDiameter = (double)tooFarTop;
            }
            else if (tooFarLeft != null && tooFarTop == null)
            {
                circleDiameter = (double)tooFarLeft;
            }
            else if (tooFarTop != null && tooFarLeft != null)
            {
                if (tooFarLeft < tooFarTop)
                {
                    circleDiameter = (double)tooFarLeft;
                }
                else if (tooFarTop < tooFarLeft)
                {
                    circleDiameter = (double)tooFarTop;
                }
                else
                {
                    circleDiameter = (double)tooFarLeft;
                }
            }
            // The value is rounded first and then raised to 5, so the circle is never less than 10
            // px across.
            circleDiameter = Math.Round(circleDiameter, 0);
            circleDiameter = Math.Max(circleDiameter, 5);
            currCircle.Width = currCircle.Height = circleDiameter * 2;
            currCircle.Margin = new Thickness(ellCenter.X - circleDiameter, ellCenter.Y - circleDiameter, 0, 0);
        }

        /// <summary>
        /// Moves a shape while its centre handle is dragged. A circle is recentred on pos and
        /// clamped inside the canvas. A line or polygon is shifted by the mouse offset since
        /// _LastMovePosition; on an axis where any point would leave the canvas, the shift is
        /// dropped for that axis, and when both axes would leave, nothing moves.
        /// </summary>
        private void moveShapeToPos(Shape shape, System.Windows.Point pos)
        {
            bool posSaved = false;
            // movedY holds the horizontal offset and movedX the vertical one, and they are applied
            // that way below.
            double movedY = pos.X - _LastMovePosition.X;
            double movedX = pos.Y - _LastMovePosition.Y;
            if (shape is Ellipse)
            {
                // For example, a 40 px circle on a 400 px wide canvas with pos.X 10 gives -10,
                // clamped to 0. With pos.X 395 it gives 375, clamped to 360.
                double newX = between(pos.X - shape.Width / 2, 0, _PART_Canvas.ActualWidth - shape.Width);
                double newY = between(pos.Y - shape.Height / 2, 0, _PART_Canvas.ActualHeight - shape.Height);
                shape.Margin = new Thickness(newX, newY, 0, 0);
                posSaved = true;
            }
            else if (shape is Polyline || shape is Polygon)
            {
                Polyline p = shape as Polyline;
                Polygon n = shape as Polygon;
                PointCollection points = (p != null) ? p.Points : n.Points;
                // The shifted points are tried first so the bounds can be checked before anything
                // moves.
                System.Windows.Point[] posProbe = new System.Windows.Point[points.Count];
                for (int i = 0; i < points.Count; i++)
                {
                    posProbe[i] = new System.Windows.Point(points[i].X + movedY, points[i].Y + movedX);
                }

                bool hitX, hitY;
                hitsBounds(posProbe, out hitX, out hitY);
                if (!hitX || !hitY)
                {
                    // move possible for complete shape?

                    for (int i = 0; i < points.Count; i++)
                    {
                        // Each point is replaced in place, removed and inserted at the same index,
                        // so the vertex order is kept.
                        points.RemoveAt(i);
                        if (!hitX && !hitY)
                        {
                            points.Insert(i, posProbe[i]);
                        }
                        else
                        {
                            if (hitX)
                            {
                                points.Insert(i, new System.Windows.Point(posProbe[i].X - movedY, posProbe[i].Y));
                            }
                            else if (hitY)
                            {
                                points.Insert(i, new System.Windows.Point(posProbe[i].X, posProbe[i].Y - movedX));
                            }
                        }
                    }
                    // On a blocked axis, the last move position keeps its old value, so that axis
                    // keeps measuring from where it stopped. For example, going from last
                    // (100,100) to pos (110,95) with the X shift blocked moves the points only up
                    // by 5, and the last position becomes (100,95).
                    if (hitX)
                    {
                        _LastMovePosition = new System.Windows.Point(_LastMovePosition.X, pos.Y);
                    }
                    else if (hitY)
                    {
                        _LastMovePosition = new System.Windows.Point(pos.X, _LastMovePosition.Y);
                    }
                    else
                    {
                        posSaved = true;
                    }
                }
            }
            if (posSaved)
            {
                _LastMovePosition = pos;
            }
        }

        /// <summary>
        /// Reports separately whether any point lies outside the canvas horizontally or vertically.
        /// The return value is true when either does.
        /// </summary>
        private bool hitsBounds(System.Windows.Point[] points, out bool hitsX, out bool hitsY)
        {
            hitsX = hitsY = false;
            foreach (System.Windows.Point p in points)
            {
                if (p.X != between(p.X, 0, _PART_Canvas.ActualWidth))
                {
                    hitsX = true;
                }
                if (p.Y != between(p.Y, 0, _PART_Canvas.ActualHeight))
                {
                    hitsY = true;
                }
            }
            if (hitsX || hitsY)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clamps value into min..max. For example, between(-3, 0, 200) is 0 and between(250, 0,
        /// 200) is 200.
        /// </summary>
        private static double between(double value, double min, double max)
        {
            if (value >= min && value <= max)
            {
                return value;
            }
            else if (value < min)
            {
                return min;
            }
            return max;
        }

        /// <summary>
        /// Replaces the point at index with pos, clamped into the canvas.
        /// </summary>
        private void movePolygonPointToPos(PointCollection poly, int index, System.Windows.Point pos)
        {
            // With a single point nothing is removed, so the clamped position is inserted in front
            // of it and the collection grows to two.
            if (poly.Count > 1)
            {
                poly.RemoveAt(index);
            }
            double posX = between(pos.X, 0, _PART_Canvas.ActualWidth);
            double posY = between(pos.Y, 0, _PART_Canvas.ActualHeight);
            poly.Insert(index, new System.Windows.Point(posX, posY));
        }

        /// <summary>
        /// Does nothing until the template has supplied the image part, which is why
        /// OnApplyTemplate calls it again.
        /// </summary>
        private void setupBackgroundImage()
        {
            if (_PART_BackgroundImage == null)
            {
                return;
            }
            _PART_BackgroundImage.Source = BackgroundImage;
        }
        #endregion INTERNAL

        #region Commands
        private RelayCommand _DeleteCommand;
        /// <summary>
        /// Created on first access and then reused. It can run only while a shape is selected in
        /// edit mode. Running it removes the shape, leaves edit mode and writes the change to
        /// Shapes.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand
                    (
                        () =>
                        {
                            if (_CurrentShape != null)
                            {
                                deleteShape(_CurrentShape);
                                endEdititing();
                                SyncToShapes();
                            }
                        }, () => CurrentShape != null && _WorkMode == WorkMode.Editing
                    );
                }
                return _DeleteCommand;
            }
        }
        #endregion Commands
    }
}
