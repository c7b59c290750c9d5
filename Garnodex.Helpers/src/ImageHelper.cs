using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Garnodex.Helpers
{
    public static class ImageHelper
    {
        public static byte[] BufferFromImage(BitmapImage imageSource)
        {
            // Reads from the stream's current position, and disposing the BinaryReader also closes
            // StreamSource. A missing or empty stream returns null.
            Stream stream = imageSource.StreamSource;
            Byte[] buffer = null;
            if (stream != null && stream.Length > 0) {
                using (BinaryReader br = new BinaryReader(stream)) {
                    buffer = br.ReadBytes((Int32)stream.Length);
                }
            }

            return buffer;
        }

        /// <summary>
        /// Creates a Stream containing the Image with a given PathGeometry and Brush resource in the Application's resource dictionary
        /// </summary>
        /// <param name="geometryResourceName">Name of the PathGeometry resource defined in the Application's resource dictionary</param>
        /// <param name="brushResourceName">Name of the Brush resource defined in the Application's resource dictionary</param>
        /// <param name="width">Width of the Image to be returned in pixel</param>
        /// <param name="height">Height of the Image to be returned in pixel</param>
        /// <param name="penResourceName">Optional Pen definition used for outline definitions</param>
        /// <returns></returns>
        public static Stream PathGeometryToImageStream(string geometryResourceName, string brushResourceName, int width, int height, string penResourceName = null)
        {
            PixelFormat pixelFormat = PixelFormats.Default;
            int dpi = 96;
            bool done = false;
            Exception exception = null;
            MemoryStream stream = null;
            // WPF visuals need an STA thread. Rendering runs there while the calling thread waits
            // on done.
            MultithreadingHelper.StartSTAThread(() => {
                try {
                    Brush brush = Application.Current.FindResource(brushResourceName) as Brush;
                    if (brush == null) {
                        // FindResource already throws for an unknown key, so this check catches a
                        // resource of the wrong type.
                        throw new NullReferenceException("No brush with name " + brushResourceName);
                    }
                    Geometry geo = Application.Current.FindResource(geometryResourceName) as Geometry;
                    if (geo == null) {
                        throw new NullReferenceException($"No geometry with name {geometryResourceName}");
                    }
                    Pen pen = null;
                    // The pen is optional. An empty name or a resource that is not a Pen draws the
                    // shape without an outline.
                    if (!string.IsNullOrWhiteSpace(penResourceName)) {
                        pen = Application.Current.FindResource(penResourceName) as Pen;
                    }

                    GeometryDrawing geoDrawing = new GeometryDrawing(brush, pen, geo);

                    Image finalImage = new Image {
                        Source = new DrawingImage { Drawing = geoDrawing },
                        Stretch = Stretch.Uniform
                    };

                    FrameworkElement element = null;
                    // The image is not in a visual tree, so Measure and Arrange give it a layout
                    // size; without them there is nothing sized to render.
                    finalImage.Measure(new Size(width, height));
                    finalImage.Arrange(new Rect(0, 0, width, height));

                    element = finalImage;

                    // At 96 dpi one device-independent unit equals one pixel, so width and height
                    // are the pixel size. Stretch.Uniform keeps the geometry's aspect ratio inside
                    // it.
                    RenderTargetBitmap bmp = new RenderTargetBitmap(width, height, dpi, dpi, pixelFormat);
                    bmp.Render(element);

                    PngBitmapEncoder encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bmp));
                    stream = new MemoryStream();
                    encoder.Save(stream);
                    // Rewound so the caller reads the PNG from the start.
                    stream.Position = 0;
                    return;
                }
                catch (Exception ex) {
                    exception = ex;
                }
                finally {
                    // Set in finally so the wait below also ends on failure; the captured
                    // exception is then rethrown wrapped.
                    done = true;
                }
            });
            while (!done) {
                Thread.Sleep(100);
            }
            if (exception != null) {
                throw new Exception("DrawingImageToImage throw an exception", exception);
            }
            return stream;
        }
    }
}
