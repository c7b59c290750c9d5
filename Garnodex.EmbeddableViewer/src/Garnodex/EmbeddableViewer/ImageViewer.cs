/*
 * Shows an image in a WPF window, scaled to fit the canvas inside a margin, and lets the user drag
 * a selection rectangle or place a fixed-size one, then crops it into a new PNG in a temp
 * directory. Each crop pushes the new file and its rectangle onto Levels, so OneLevelUp and Reset
 * can walk back. showImage reloads whatever _CurrentImage and _CurrentImageRect point at, and
 * recalcImageSize refits it to the canvas. Mouse down starts a drag, mouse move updates the
 * rectangle and _CanCalc, and a left mouse up crops when _CanCalc is set. SetImage must run first,
 * since it sets the file, the temp directory and the first level.
 */
namespace Garnodex.EmbeddableViewer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.IO;
    using System.Windows.Media.Imaging;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Size = System.Windows.Size;
    using Point = System.Windows.Point;

    /// <summary>
    /// This control is for selecting an area from an image. 
    /// During the selection you can zoom to an area. The selection is to the underlying image.
    /// Zooming could be disabled.
    /// </summary>
    public partial class ImageViewer : Window, IViewer
    {
        /// <summary>
        /// Signature of the MouseWheelChanged event, which passes on the canvas's preview wheel
        /// event with the viewer as sender.
        /// </summary>
        public delegate void MouseWheelDelegate(object sender, MouseWheelEventArgs e);

        /// <summary>
        /// Public aliases for the XAML elements baseCanvas, selRectangle and imageContainer,
        /// assigned in the constructor; the rest of the class works through these aliases.
        /// </summary>
        public Canvas MainCanvas;
        public System.Windows.Shapes.Rectangle SelCanvas;
        public System.Windows.Controls.Image image;

        /// <summary>
        /// Zoom history as (file path, rectangle) pairs. The first entry is the file given to
        /// SetImage and the last entry is the level on screen. For crop levels, the rectangle's
        /// Left/Top is that level's pixel offset inside the original file.
        /// </summary>
        private List<Tuple<string, Rect>> _Levels;
        private int _MinSelectionSize;
        private bool _HtoWRationSet;
        private bool _ClipSelectionToImage;
        /// <summary>
        /// When HtoWRationSet is true, moveSelectionToMouse derives the width as height * this
        /// value.
        /// </summary>
        private double _HtoWRatio = 1.00;
        private string _TempDir;
        private string _CurrentImage;
        private string _Filename;
        /// <summary>
        /// Gap in canvas units that getImageSize keeps on both ends of the axis that limits the
        /// fit.
        /// </summary>
        private double _Margin = 20;
        private Size _OrginalImageSize;
        /// <summary>
        /// Size in pixels of the level on screen; its Left/Top is the level's offset in the
        /// original file, which Recalculate adds to each new crop.
        /// </summary>
        private Rect _CurrentImageRect;
        /// <summary>
        /// Last selection in canvas units, or, in oversize mode, the image's placement.
        /// </summary>
        private Rect _SelectedArea;
        /// <summary>
        /// Anchor corner of a drag in canvas units, clamped to the image when ClipSelectionToImage
        /// is set.
        /// </summary>
        private Point _StartPoint;
        /// <summary>
        /// True only when the last move produced finite, positive sizes; a left mouse up crops only
        /// while it is set.
        /// </summary>
        private bool _CanCalc;
        /// <summary>
        /// Source pixels per canvas unit as computed by getImageSize, e.g. a 2000 pixel wide image
        /// shown 1000 units wide gives 2.
        /// </summary>
        private double _Magnification;
        /// <summary>
        /// Set by SetFixedSelection: the rectangle keeps its size and follows the pointer instead
        /// of being dragged open.
        /// </summary>
        private bool _FixedSelection;
        /// <summary>
        /// Fixed selection larger than the current level: the frame stays centred and the image
        /// moves inside it.
        /// </summary>
        private bool _OverSizeMode;
        private bool _SelectionDisabled;

        /// <summary>
        ///  Initializes a new instance of the ImageViewer.
        /// </summary>
        public ImageViewer(Guid viewerId)
        {
            ViewerId = viewerId;
            InitializeComponent();
            _HtoWRationSet = false;
            // The aliases are taken after InitializeComponent because the XAML-generated fields
            // are filled by that call.
            image = imageContainer;
            SelCanvas = selRectangle;
            MainCanvas = baseCanvas;
            // Hooked here to catch Ctrl+P, which raises PrintRequested.
            PreviewKeyUp += Window_PreviewKeyUp;
        }
        
        /// <inheritdoc cref="IViewer.ViewerId"/>
        public Guid ViewerId { get; private set; }

        /// <summary>
        /// Gets the window which contains the IViewer
        /// </summary>
        public Window ViewerWindow
        {
            get { return this; }
        }

        /// <summary>
        /// Gets the history of the all the zoom levels.
        /// </summary>	
        public List<Tuple<string, Rect>> Levels
        {
            get
            {
                // Created on first access, so Levels never returns null.
                if (_Levels == null)
                    _Levels = new List<Tuple<string, Rect>>();
                return _Levels;
            }
        }

        /// <summary>
        /// Gets or sets the ssratio of the selection rectangle. 
        /// Value of 1 means that it allows only square rectangles.
        /// Value of 0,5 means that the height is half of the width. 
        /// In 1.00 you can set this value with HtoWRationSet = true.
        /// </summary>	
        public double HtoWRatio
        {
            get
            {
                return _HtoWRatio;
            }
            set
            {
                _HtoWRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets the value which indicates is the selection contrained to HtoWRatio.
        /// </summary>	
        public bool HtoWRationSet
        {
            get
            {
                return _HtoWRationSet;
            }
            set
            {
                _HtoWRationSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the selection rectangle is constrined to the image area.
        /// </summary>	
        public bool ClipSelectionToImage
        {
            get
            {
                return _ClipSelectionToImage;
            }
            set
            {
                _ClipSelectionToImage = value;
            }
        }



        /// <summary>
        /// Sets the image.
        /// </summary>
        public void SetImage(string filename, string tempdir = null)
        {
            _Filename = filename;
            _CurrentImage = filename;
            // A null, empty or whitespace tempdir falls back to the process's current directory;
            // every crop writes its PNG there.
            _TempDir = !string.IsNullOrWhiteSpace(tempdir) ? tempdir : Directory.GetCurrentDirectory();
            // The file is opened with System.Drawing only to read its pixel size, and that bitmap
            // is disposed after showImage.
            Bitmap image = new Bitmap(Filename);
            _OrginalImageSize = new Size(image.Width, image.Height);
            // The first level sits at origin 0,0, so crop offsets that build on it are offsets in
            // the original file.
            _CurrentImageRect = new Rect(0, 0, image.Width, image.Height);
            showImage();
            image.Dispose();
            // Any earlier history is dropped; the new file becomes the only level.
            Levels.Clear();
            Levels.Add(Tuple.Create(Filename, _CurrentImageRect));
        }

        /// <summary>
        /// Loads _CurrentImage into the WPF image and refits it; callers set _CurrentImage and
        /// _CurrentImageRect before calling.
        /// </summary>
        private void showImage()
        {
            BitmapImage src = new BitmapImage();
            src.BeginInit();
            try
            {
                // A relative path cannot form an absolute Uri; the exception is rethrown with the
                // path in its message.
                src.UriSource = new Uri(_CurrentImage, UriKind.Absolute);
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to assign " + _CurrentImage, ex);
            }

            // Tall images are decoded at most 1000 pixels high. The on-screen size and the crop
            // factors still come from _CurrentImageRect and the laid-out image, so only rendered
            // detail is reduced.
            if (_CurrentImageRect.Height > 1000)
                src.DecodePixelHeight = 1000;
            src.EndInit();

            image.Source = src;
            // Does nothing while the canvas has no size yet; MainCanvas_SizeChanged refits the
            // image later.
            recalcImageSize();
        }

        /// <summary>
        /// Occurs when a selection is cropped and a new image is constructed.
        /// </summary>
        public event CroppedDelegate Cropped;

        /// <summary>
        /// Occurs when a selection could be dismissed.
        /// </summary>
        public event BackDelegate Back;

        /// <summary>
        /// The temporary directory.
        /// </summary>
        public string TempDir { get { return _TempDir; } }

        /// <summary>
        /// TThe file of the actual image (zoom level).
        /// </summary>
        public string CurrentImage { get { return _CurrentImage; } }

        public string MyProperty { get { return _CurrentImage; } }


        /// <summary>
        /// The original file which loaded with SetImage.
        /// </summary>
        public string Filename
        {
            get
            {
                return _Filename;
            }
        }

        /// <summary>
        /// The original image size loaded with SetImage.
        /// </summary>
        public Size OrginalImageSize
        {
            get
            {
                return _OrginalImageSize;
            }
        }

        /// <summary>
        /// The actual image size with the offsets.
        /// </summary>
        public Rect CurrentImageRect
        {
            get
            {
                return _CurrentImageRect;
            }
        }

        private void MainCanvas_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // In fixed mode the rectangle follows the pointer instead, and once selection is
            // disabled no new drag starts.
            if (_FixedSelection || SelectionDisabled)
                return;

            SelCanvas.Visibility = Visibility.Visible;
            _StartPoint = e.GetPosition(MainCanvas);

            // X and Y are clamped separately to the displayed image, e.g. with the image at left
            // 20, width 500, a click at X 5 starts at X 20.
            if (ClipSelectionToImage)
            {
                if (_StartPoint.X < Canvas.GetLeft(image))
                    _StartPoint.X = Canvas.GetLeft(image);
                else if (_StartPoint.X > Canvas.GetLeft(image) + image.ActualWidth)
                    _StartPoint.X = Canvas.GetLeft(image) + image.ActualWidth;
                if (_StartPoint.Y < Canvas.GetTop(image))
                    _StartPoint.Y = Canvas.GetTop(image);
                else if (_StartPoint.Y > Canvas.GetTop(image) + image.ActualHeight)
                    _StartPoint.Y = Canvas.GetTop(image) + image.ActualHeight;
            }

            // The rectangle starts at the anchor with the minimum size and grows as
            // moveSelectionToMouse runs.
            SelCanvas.Width = _MinSelectionSize;
            SelCanvas.Height = _MinSelectionSize;
            Canvas.SetLeft(SelCanvas, _StartPoint.X);
            Canvas.SetTop(SelCanvas, _StartPoint.Y);
        }

        /// <summary>
        /// Updates the selection from the pointer in one of three ways: a drag rectangle, a
        /// fixed-size rectangle centred on the pointer, or, in oversize mode, the image moved under
        /// a fixed frame. Also called from SetFixedSelection with a synthetic event so the layout
        /// updates before the mouse moves.
        /// </summary>
        private void moveSelectionToMouse(MouseEventArgs e)
        {
            if (!_FixedSelection)
            {
                // Moving with the button up hides the rectangle and clears _CanCalc, so a later
                // mouse up does not crop.
                if (Mouse.LeftButton == MouseButtonState.Released)
                {
                    SelCanvas.Visibility = Visibility.Hidden;
                    _CanCalc = false;
                }
                else if (SelCanvas.Visibility == Visibility.Visible)
                {
                    Point p = e.GetPosition(MainCanvas);

                    if (ClipSelectionToImage)
                    {
                        if (p.X < Canvas.GetLeft(image))
                            p.X = Canvas.GetLeft(image);
                        else if (p.X > Canvas.GetLeft(image) + image.ActualWidth)
                            p.X = Canvas.GetLeft(image) + image.ActualWidth;
                        if (p.Y < Canvas.GetTop(image))
                            p.Y = Canvas.GetTop(image);
                        else if (p.Y > Canvas.GetTop(image) + image.ActualHeight)
                            p.Y = Canvas.GetTop(image) + image.ActualHeight;
                    }

                    // Normalises the corners so dragging in any direction gives positive sizes,
                    // e.g. start (300,200) and pointer (100,50) give left 100, top 50, width 200,
                    // height 150.
                    double left = Math.Min(p.X, _StartPoint.X);
                    double top = Math.Min(p.Y, _StartPoint.Y);
                    double width = Math.Max(p.X, _StartPoint.X) - left;
                    double height = Math.Max(p.Y, _StartPoint.Y) - top;

                    if (height < _MinSelectionSize)
                        height = _MinSelectionSize;

                    // Without a ratio only the minimum width applies; with one, the dragged width
                    // is ignored and rebuilt from the height.
                    if (!HtoWRationSet)
                    {
                        if (width < _MinSelectionSize)
                            width = _MinSelectionSize;
                    }
                    else
                    {
                        // Caps the height so the derived width stops at the image's right edge,
                        // even when clipping is off, e.g. edge 520, left 400, ratio 2, height 100:
                        // the width would reach 600, so height becomes 60 and width 120.
                        if (height * HtoWRatio + left > Canvas.GetLeft(image) + image.ActualWidth)
                            height = (Canvas.GetLeft(image) + image.ActualWidth - left) / HtoWRatio;
                        if (width != height * HtoWRatio)
                            width = height * HtoWRatio;
                    }

                    SelCanvas.Width = width;
                    SelCanvas.Height = height;
                    Canvas.SetLeft(SelCanvas, left);
                    Canvas.SetTop(SelCanvas, top);

                    // Stored in canvas units; MainCanvas_MouseUp converts it to pixels.
                    _SelectedArea = new Rect(left, top, width, height);

                    // Rejects infinite or NaN values, which the division by HtoWRatio can produce,
                    // and empty sizes.
                    if (doubleIsOk(left) && doubleIsOk(top) && doubleIsOk(width) && doubleIsOk(height) && height > 0 && width > 0)
                        _CanCalc = true;
                    else
                        _CanCalc = false;
                }
            }
            else
            {
                // Fixed rectangle that is not oversize: centred on the pointer, with its size
                // unchanged.
                if (!_OverSizeMode)
                {
                    //And not overload
                    Point p = e.GetPosition(MainCanvas);
                    double left = p.X - SelCanvas.ActualWidth / 2;
                    double top = p.Y - SelCanvas.ActualHeight / 2;

                    // Pushes the whole rectangle back inside the image, e.g. image 20..520, width
                    // 100, pointer X 500 gives left 450, whose right edge 550 overflows, so left
                    // becomes 420.
                    if (ClipSelectionToImage)
                    {
                        if (left < Canvas.GetLeft(image))
                        {
                            left = Canvas.GetLeft(image);
                        }
                        else if (left + SelCanvas.ActualWidth > Canvas.GetLeft(image) + image.ActualWidth)
                        {
                            left = Canvas.GetLeft(image) + image.ActualWidth - SelCanvas.ActualWidth;
                        }
                        if (top < Canvas.GetTop(image))
                        {
                            top = Canvas.GetTop(image);
                        }
                        else if (top + SelCanvas.ActualHeight > Canvas.GetTop(image) + image.ActualHeight)
                        {
                            top = Canvas.GetTop(image) + image.ActualHeight - SelCanvas.ActualHeight;
                        }
                    }

                    Canvas.SetLeft(SelCanvas, left);
                    Canvas.SetTop(SelCanvas, top);

                    _SelectedArea = new Rect(left, top, SelCanvas.ActualWidth, SelCanvas.ActualHeight);

                    if (doubleIsOk(left) && doubleIsOk(top) && doubleIsOk(SelCanvas.ActualWidth) && doubleIsOk(SelCanvas.ActualHeight) && SelCanvas.ActualHeight > 0 && SelCanvas.ActualWidth > 0)
                        _CanCalc = true;
                    else
                        _CanCalc = false;
                }
                else
                {
                    // Oversize mode: the image is centred on the pointer and the frame stays put.
                    Point p = e.GetPosition(MainCanvas);
                    double left = p.X - image.ActualWidth / 2;
                    double top = p.Y - image.ActualHeight / 2;

                    // When the frame is taller than the image, the image stays inside it, e.g.
                    // frame top 100, height 400, image height 300 keeps top between 100 and 200.
                    if (ClipSelectionToImage && SelCanvas.ActualHeight > image.ActualHeight)
                    {
                        if (top < Canvas.GetTop(SelCanvas))
                        {
                            top = Canvas.GetTop(SelCanvas);
                        }
                        else if (top + image.ActualHeight > Canvas.GetTop(SelCanvas) + SelCanvas.ActualHeight)
                        {
                            top = Canvas.GetTop(SelCanvas) + SelCanvas.ActualHeight - image.ActualHeight;
                        }
                    }
                    else
                    {
                        if (ClipSelectionToImage)
                        {
                            // Here vertDiff is zero or negative, so the image must cover the
                            // frame, e.g. frame top 100, height 400, image height 500 gives
                            // vertDiff -100 and keeps top between 0 and 100.
                            double vertDiff = SelCanvas.ActualHeight - image.ActualHeight;
                            if (top < Canvas.GetTop(SelCanvas) + vertDiff)
                            {
                                top = Canvas.GetTop(SelCanvas) + vertDiff;
                            }
                            else if (top + image.ActualHeight > Canvas.GetTop(SelCanvas) + SelCanvas.ActualHeight - vertDiff)
                            {
                                top = Canvas.GetTop(SelCanvas) + SelCanvas.ActualHeight - image.ActualHeight - vertDiff;
                            }
                        }
                    }

                    // Same rule on the horizontal axis: kept inside a wider frame, otherwise
                    // covering a narrower one.
                    if (ClipSelectionToImage && SelCanvas.ActualWidth > image.ActualWidth)
                    {
                        if (left < Canvas.GetLeft(SelCanvas))
                        {
                            left = Canvas.GetLeft(SelCanvas);
                        }
                        else if (left + image.ActualWidth > Canvas.GetLeft(SelCanvas) + SelCanvas.ActualWidth)
                        {
                            left = Canvas.GetLeft(SelCanvas) + SelCanvas.ActualWidth - image.ActualWidth;
                        }
                    }
                    else
                    {
                        if (ClipSelectionToImage)
                        {
                            double horzDiff = SelCanvas.ActualWidth - image.ActualWidth;
                            if (left < Canvas.GetLeft(SelCanvas) + horzDiff)
                            {
                                left = Canvas.GetLeft(SelCanvas) + horzDiff;
                            }
                            else if (left + image.ActualWidth > Canvas.GetLeft(SelCanvas) + SelCanvas.ActualWidth - horzDiff)
                            {
                                left = Canvas.GetLeft(SelCanvas) + SelCanvas.ActualWidth - image.ActualWidth - horzDiff;
                            }
                        }
                    }

                    // The image element itself moves; the frame position is what
                    // MainCanvas_MouseUp measures against.
                    Canvas.SetLeft(image, left);
                    Canvas.SetTop(image, top);

                    _SelectedArea = new Rect(left, top, image.ActualWidth, image.ActualHeight);

                    if (doubleIsOk(left) && doubleIsOk(top) && doubleIsOk(image.ActualWidth) && doubleIsOk(image.ActualHeight) && image.ActualHeight > 0 && image.ActualWidth > 0)
                        _CanCalc = true;
                    else
                        _CanCalc = false;
                }

            }
        }

        private void MainCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            moveSelectionToMouse(e);
        }

        /// <summary>
        /// Occurs when the magnification has been changed.
        /// </summary>
        public event MagnificationChangedDelegate MagnificationChanged;

        /// <summary>
        /// Occurs when the availability of the selection has been changed.
        /// </summary>
        public event SelectionDisabledChangedDelegate SelectionDisabledChanged;

        /// <summary>
        /// Gets or sets the magnification of the image. For example 1 indicates that the image is not scaled.
        /// 0.5 means that it's scaled to 50% and 2 means that it's scalued to 200%.
        /// </summary>
        public double Magnification
        {
            get
            {
                return _Magnification;
            }
            set
            {
                // MagnificationChanged fires on every set, even when the value is unchanged.
                _Magnification = value;
                if (MagnificationChanged != null)
                    MagnificationChanged.Invoke(this, value);
            }
        }

        private bool doubleIsOk(double value)
        {
            if (double.IsInfinity(value))
                return false;

            if (double.IsNaN(value))
                return false;

            return true;
        }

        /// <summary>
        /// Calculates the magnification, and the image rectangle.
        /// </summary>
        /// <param name="canvasSize">Current Size of MainCanvas.</param>
        /// <param name="imageRect">Size of the current image.</param>
        /// <param name="newImageRect">The new image size after the calc.</param>
        /// <param name="magnification">The result of the magnification.</param>
        private bool getImageSize(Size canvasSize, Rect imageRect, out Rect newImageRect, out double magnification)
        {
            try
            {
                double canvasRatio = canvasSize.Width / canvasSize.Height;

                // A wider aspect than the canvas means the width limits the fit; otherwise the
                // height does.
                if (imageRect.Width / imageRect.Height > canvasRatio)
                {
                    double w = canvasSize.Width - _Margin * 2;
                    magnification = imageRect.Width / w;
                    double h = imageRect.Height / magnification;
                    double y = (canvasSize.Height - h) / 2;

                    newImageRect = new Rect(_Margin, y, w, h);
                }
                else
                {
                    double h = canvasSize.Height - _Margin * 2;
                    magnification = imageRect.Height / h;
                    double w = imageRect.Width / magnification;
                    double x = (canvasSize.Width - w) / 2;

                    newImageRect = new Rect(x, _Margin, w, h);
                }
                return true;
            }
            catch
            {
                newImageRect = new Rect();
                magnification = 0;
                return false;
            }
        }

        /// <summary>
        /// Occurs when availability of back zooming is changed.
        /// When the Levels count is 1 it's false other case it's true.
        /// </summary>
        public event BackDisabledChangedDelegate BackDisabledChanged;

        /// <summary>
        /// Raises Back with true when a fixed selection was cancelled and false when a level was
        /// popped, as chosen in MainCanvas_MouseUp.
        /// </summary>
        private void callBack(bool value)
        {
            if (Back != null)
                Back.Invoke(this, value);
        }

        private void callBackDisabledChanged()
        {
            // Back is reported disabled while at most one level remains.
            bool value = Levels.Count <= 1;
            if (BackDisabledChanged != null)
                BackDisabledChanged.Invoke(this, value);
        }

        /// <summary>
        /// Moves one zoom level up. If there is no zoom level to up than calling this method doesn't do anything.
        /// </summary>
        public void OneLevelUp()
        {
            if (Levels.Count > 1)
            {
                // The second-to-last level is shown before the last is removed, so showImage sees
                // the target level.
                _CurrentImage = Levels[Levels.Count - 2].Item1;
                _CurrentImageRect = Levels[Levels.Count - 2].Item2;
                showImage();
                // Remove matches by tuple value; entries differ because each crop writes a new
                // GUID-named file.
                Levels.Remove(Levels.LastOrDefault());
                // Re-enables selection, which an oversize crop turns off.
                SelectionDisabled = false;
                callBackDisabledChanged();
            }
        } 
        
        /// <summary>
        /// Back to the zoom level 0.
        /// </summary>
        public void Reset()
        {
            if (Levels.Count > 1)
            {
                // Shows the first level, then trims the list down to it.
                _CurrentImage = Levels.FirstOrDefault().Item1;
                _CurrentImageRect = Levels.FirstOrDefault().Item2;
                showImage();
                while (Levels.Count > 1)
                {
                    Levels.Remove(Levels.LastOrDefault());
                }
                SelectionDisabled = false;
                callBackDisabledChanged();
            }
        }
        
        private void MainCanvas_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Right click: outside fixed mode it goes back one level; in fixed mode it cancels
            // oversize mode and fixed selection. Back reports which of the two happened.
            if (e.ChangedButton == MouseButton.Right && Levels.Count > 1 && !_FixedSelection)
            {
                OneLevelUp();
                callBack(false);
            }
            else if (e.ChangedButton == MouseButton.Right && _FixedSelection)
            {
                if (_OverSizeMode)
                    cancelOverSizeMode();
                UnSetFixedSelection();

                callBack(true);
            }
            else if (e.ChangedButton == MouseButton.Left && _CanCalc)
            {
                // A left-click crop ends fixed selection mode.
                _FixedSelection = false;

                if (!_OverSizeMode)
                {
                    //Small selection
                    Rect sel = _SelectedArea;

                    Rect newImageRect;
                    double magnification;
                    // Recomputes the fit for the current canvas to get the displayed image's
                    // position for the offset below.
                    if (getImageSize(new Size(MainCanvas.ActualWidth, MainCanvas.ActualHeight), CurrentImageRect, out newImageRect, out magnification))
                    {
                        Magnification = magnification;
                        // Offset of the selection from the displayed image's top-left, clamped to
                        // 0 when the selection starts left of or above the image.
                        double left = _SelectedArea.Left - newImageRect.Left;
                        if (left < 0) left = 0;
                        double top = _SelectedArea.Top - newImageRect.Top;
                        if (top < 0) top = 0;

                        //if the selection is inside the MaimCanvas
                        if (newImageRect.IntersectsWith(sel))
                        {
                            // Trims the selection to the displayed image; its size becomes the
                            // crop size, while left/top come from the clamped offsets.
                            newImageRect.Intersect(sel);

                            // Canvas units to current-level pixels, e.g. a 2000 pixel wide level
                            // shown 1000 units wide gives 2, so an offset of 100 becomes 200
                            // pixels.
                            double horzFactor = CurrentImageRect.Width / image.ActualWidth;
                            double vertFactor = CurrentImageRect.Height / image.ActualHeight;

                            Rect cropArea = new Rect(left * horzFactor, top * vertFactor, newImageRect.Width * horzFactor, newImageRect.Height * vertFactor);
                            // Recalculate adds the current level's offset and crops from the
                            // original file.
                            Recalculate(cropArea);
                            SelectionDisabled = false;
                        }
                    }
                }
                else
                {
                    // Oversize crop: builds a bitmap of the requested size with a white background
                    // and draws the current level at its offset from the frame.
                    string newImage = Path.Combine(TempDir, string.Format("{0}.png", Guid.NewGuid().ToString("N")));
                    // Frame size in canvas units times Magnification gives back roughly the
                    // requested pixel size.
                    int newWidth = (int)(SelCanvas.ActualWidth * Magnification);
                    int newHeight = (int)(SelCanvas.ActualHeight * Magnification);

                    // The image's position relative to the frame in pixels, e.g. frame left 100,
                    // image left 150, magnification 2 gives x 100; only Left and Top are used
                    // below.
                    Rectangle rect = new Rectangle((int)((Canvas.GetLeft(image) - Canvas.GetLeft(SelCanvas)) * Magnification), (int)((Canvas.GetTop(image) - Canvas.GetTop(SelCanvas)) * Magnification), (int)(image.ActualWidth * Magnification), (int)(image.ActualHeight * Magnification));

                    Bitmap bitmap = new Bitmap(newWidth, newHeight);

                    Bitmap b2 = new Bitmap(CurrentImage);

                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.FillRectangle(Brushes.White, 0, 0, newWidth, newHeight);
                        // An explicit width and height draws the level at its native pixel size,
                        // whatever DPI the file records.
                        g.DrawImage(b2, rect.Left, rect.Top, b2.Width, b2.Height);
                    }
                    bitmap.Save(newImage);
                    b2.Dispose();
                    bitmap.Dispose();

                    // The composed image becomes a new level at origin 0,0. Selection is then
                    // disabled, so no crop builds on it until OneLevelUp or Reset re-enables
                    // selection.
                    _CurrentImageRect = new Rect(0, 0, newWidth, newHeight);
                    Levels.Add(Tuple.Create(newImage, _CurrentImageRect));
                    _CurrentImage = newImage;
                    showImage();
                    SelectionDisabled = true;
                    callBackDisabledChanged();

                    // Cropped receives the composed bitmap's pixel size.
                    callCropped(new Size(newWidth, newHeight));
                }
            }

            // Every mouse up ends oversize mode and hides the rectangle, whichever branch ran.
            _OverSizeMode = false;
            SelCanvas.Visibility = Visibility.Hidden;
        }

        private static int RoundToInt(double value)
        {
            // Math.Round with no mode rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
            return (int)Math.Round(value, 0);
        }

        /// <summary>
        /// Crops from the original Filename, not the current level, by adding the current level's
        /// offset, e.g. a level at (400,300) and cropArea (50,20,200,100) take (450,320,200,100)
        /// from the original.
        /// </summary>
        private void Recalculate(Rect cropArea)
        {
            string newImage = Path.Combine(TempDir, string.Format("{0}.png", Guid.NewGuid().ToString("N")));

            Bitmap b = new Bitmap(Filename);
            Bitmap newBitmap = null;

            _CurrentImage = newImage;
            Rectangle newRect = new Rectangle(RoundToInt(cropArea.X + _CurrentImageRect.Left), RoundToInt(cropArea.Y + _CurrentImageRect.Top), RoundToInt(cropArea.Width), RoundToInt(cropArea.Height));

            // Rounding can shrink a thin sliver to zero (a width of 0.4 becomes 0), so both sizes
            // are kept at least one pixel to give Clone a non-empty area.
            if (newRect.Height < 1)
                newRect.Height = 1;
            if (newRect.Width < 1)
                newRect.Width = 1;

            newBitmap = b.Clone(newRect, b.PixelFormat);

            System.Threading.Thread.Sleep(30);
            newBitmap.Save(newImage, System.Drawing.Imaging.ImageFormat.Png);

            // Keeps the offset in the original file together with the real clone size, so the next
            // crop chains onto it.
            _CurrentImageRect = new Rect(newRect.Left, newRect.Top, newBitmap.Width, newBitmap.Height);
            showImage();
            newBitmap.Dispose();
            b.Dispose();

            //Adding the new zoom level
            Levels.Add(Tuple.Create(newImage, _CurrentImageRect));
            // A second level now exists, so listeners learn that going back is possible.
            callBackDisabledChanged();

            // Cropped receives the new level's pixel size.
            callCropped(new Size(_CurrentImageRect.Width, _CurrentImageRect.Height));
        }

        private void callCropped(Size value)
        {
            if (Cropped != null)
                Cropped.Invoke(this, value);
        }

        /// <summary>
        /// Resets the image's size and position to the fitted layout, which also undoes any
        /// oversize resizing. It runs only once the canvas has a positive size.
        /// </summary>
        private void recalcImageSize()
        {
            if (MainCanvas != null && MainCanvas.ActualHeight > 0 && MainCanvas.ActualWidth > 0)
            {
                Rect newImageRect;
                double magnification;
                if (getImageSize(new Size(MainCanvas.ActualWidth, MainCanvas.ActualHeight), CurrentImageRect, out newImageRect, out magnification))
                {
                    Magnification = magnification;
                    image.Height = newImageRect.Height;
                    image.Width = newImageRect.Width;
                    Canvas.SetLeft(image, newImageRect.Left);
                    Canvas.SetTop(image, newImageRect.Top);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value which indicates the selection availibility.
        /// True value means that you can't select anyithing.
        /// After first crop operation this value is set to true.
        /// </summary>
        public bool SelectionDisabled 
        {
            get { return _SelectionDisabled; }
            set
            {
                // The event fires only on a real change, and before the field is stored, so
                // handlers reading SelectionDisabled still see the old value.
                if (value != _SelectionDisabled && SelectionDisabledChanged != null) 
                {
                    SelectionDisabledChanged(this, value);
                }
                _SelectionDisabled = value; 
            }
        }

        /// <summary>
        /// Reloads the level on screen without popping it, which restores the image size and
        /// position that oversize mode changed.
        /// </summary>
        private void cancelOverSizeMode()
        {
            _CurrentImage = Levels[Levels.Count - 1].Item1;
            _CurrentImageRect = Levels[Levels.Count - 1].Item2;
            showImage();
            _OverSizeMode = false;
            SelectionDisabled = false;
        }

        /// <summary>
        /// Sets a fixed selection method. Better to call it to make a fixed size crop without mouse movements. You should call this method with the Bottom Right corner position.
        /// For example under A4 300 dpi, it's 2480, 3508.
        /// </summary>
        /// <param name="width">The required selection'swidth</param>
        /// <param name="height">The required selection's height</param>
        public void SetFixedSelection(double width, double height)
        {
            // A previous oversize state is undone first, so the image is measured in its normal
            // layout.
            if (_OverSizeMode)
                cancelOverSizeMode();

            // Ignored while selection is disabled, e.g. after an oversize crop.
            if (!SelectionDisabled)
            {
                //Start fixed selection mode
                _FixedSelection = true;

                //If the image is larger than width x height, we don't have to make it zoom.
                if (Math.Round(width, 0) > CurrentImageRect.Width || Math.Round(height, 0) > CurrentImageRect.Height)
                {
                    //Entering over size mode

                    _OverSizeMode = true;
                    Rect newImageRect;
                    double magnification;
                    if (MainCanvas != null && MainCanvas.ActualHeight > 0 && MainCanvas.ActualWidth > 0)
                    {
                        // The requested size, not the image, is fitted to the canvas, and the
                        // image is scaled by the same factor. Example: canvas 800x1040, request
                        // 2480x3508 gives h = 1000, magnification ≈ 3.508 and a frame about 707
                        // wide; a 2000x3000 level is then shown about 570x855.
                        if (getImageSize(new Size(MainCanvas.ActualWidth, MainCanvas.ActualHeight), new Rect(0, 0, width, height), out newImageRect, out magnification))
                        {
                            Magnification = magnification;
                            SelCanvas.Width = newImageRect.Width;
                            SelCanvas.Height = newImageRect.Height;
                            // The frame is centred in the canvas.
                            Canvas.SetLeft(SelCanvas, (MainCanvas.ActualWidth - SelCanvas.Width) / 2);
                            Canvas.SetTop(SelCanvas, (MainCanvas.ActualHeight - SelCanvas.Height) / 2);

                            image.Width = CurrentImageRect.Width / magnification;
                            image.Height = CurrentImageRect.Height / magnification;

                            // A synthetic event on the primary mouse device lets GetPosition read
                            // the current pointer, so the layout updates without waiting for a
                            // move.
                            moveSelectionToMouse(new MouseEventArgs(InputManager.Current.PrimaryMouseDevice, Environment.TickCount));
                        }
                    }
                }
                else
                {
                    //Not in overload mode
                    if (ClipSelectionToImage)
                    {
                        //If the selection is larger than the image, make them same.
                        if (width > CurrentImageRect.Width)
                            width = CurrentImageRect.Width;
                        if (height > CurrentImageRect.Height)
                            height = CurrentImageRect.Height;
                    }

                    _OverSizeMode = false;
                    // Pixels become canvas units by dividing by Magnification, e.g. 600 pixels at
                    // magnification 2 gives 300 units.
                    SelCanvas.Width = width / Magnification;
                    SelCanvas.Height = height / Magnification;

                    moveSelectionToMouse(new MouseEventArgs(InputManager.Current.PrimaryMouseDevice, Environment.TickCount));
                }

                // The frame or rectangle is shown in both branches.
                SelCanvas.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Stops the fixed selection mode.
        /// </summary>
        public void UnSetFixedSelection()
        {
            // Oversize mode is left alone here; MainCanvas_MouseUp cancels it before calling this.
            _FixedSelection = false;
            SelCanvas.Visibility = Visibility.Hidden;
        }

        private void MainCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Instead of refitting at once, the refit is handed to InvokeAfterDelay with the key
            // "resize" and 150.
            Helpers.InvokeOnDispatcher.InvokeAfterDelay("resize", 150,
            new Action(() =>
            {
                recalcImageSize();
            }));
        }

        /// <summary>
        /// Occurs when rounding the mouse wheel.
        /// It's designed to make a zooming on the image.
        /// </summary>
        public event MouseWheelDelegate MouseWheelChanged;

        /// <summary>
        /// Passes the wheel on to MouseWheelChanged and marks it handled, so the canvas and its
        /// parents do not act on it themselves.
        /// </summary>
        private void MainCanvas_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (MouseWheelChanged != null)
                MouseWheelChanged(this, e);

            e.Handled = true;
        }

        private void MainCanvas_MouseEnter(object sender, MouseEventArgs e)
        {
            //Somehow this is needed to cathc the presskey events.
            MainCanvas.Focus();
        }

        private void Window_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // HasFlag also matches when other modifiers are held, so Ctrl+Shift+P also triggers
            // it.
            if (e.Key == Key.P && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                e.Handled = true;
                PrintRequested?.Invoke(this);
            }
        }

        /// <inheritdoc cref="IViewer.PrintRequested"/>
        public event PrintDelegate PrintRequested;
    }
}
