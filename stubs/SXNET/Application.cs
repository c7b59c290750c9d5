// Stand-in for the SX.NET PDF SDK (a paid vendor SDK that no registry serves): its entry point, application,
// factory, matrix helper, error type and shared enums, with the members that Garnodex.PDFConverter.v10 and PdfSdk.cs call.
// Authorize refuses every key: no licence can be checked here, so the licence check stays in force and PdfSdk
// keeps no application.
using System.Drawing;

namespace SX.NET
{
    public static class PDFXpansionSDK
    {
        public static IApplication EntryPoint()
        {
            return new SxApplication();
        }
    }

    public interface IApplication
    {
        void Authorize(string licenseKey);
        IFactory Factory { get; }
    }

    public interface IFactory
    {
        PDF.IDocument CreatePDFDocument();
        IMatrix Matrix();
    }

    public interface IMatrix
    {
        void Invert(ref sx_matrix matrix);
        void TransformRect(sx_matrix matrix, ref RectangleF rect);
    }

    public interface IBaseDocument
    {
        Viewer.IViewableDocument GetViewableDocument();
    }

    /// <summary>Affine matrix: x' = a*x + c*y + e, y' = b*x + d*y + f.</summary>
    public struct sx_matrix
    {
        public double a, b, c, d, e, f;
    }

    public enum sx_rotation_angle
    {
        sx_rotation_0 = 0
    }

    public enum plain_text
    {
        xp_speed = 1
    }

    [System.Flags]
    public enum combine
    {
        xp_keep_streams = 1,
        xp_add_module_flag_custom_loading = 2
    }

    public class Exception : System.Exception
    {
        public const int ErrorNotAuthorized = 1;
        public const int ErrorCannotRender = 2;

        public Exception(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }

        internal static Exception CannotRender(string what)
        {
            return new Exception($"{what} needs a PDF renderer; the SX.NET stand-in cannot render.", ErrorCannotRender);
        }
    }

    internal sealed class SxApplication : IApplication, IFactory, IMatrix
    {
        public void Authorize(string licenseKey)
        {
            throw new Exception("The SX.NET stand-in cannot check a licence key: authorization refused.", Exception.ErrorNotAuthorized);
        }

        public IFactory Factory => this;

        public PDF.IDocument CreatePDFDocument()
        {
            return new PDF.SxDocument();
        }

        public IMatrix Matrix()
        {
            return this;
        }

        public void Invert(ref sx_matrix m)
        {
            double det = m.a * m.d - m.b * m.c;
            var r = new sx_matrix { a = m.d / det, b = -m.b / det, c = -m.c / det, d = m.a / det };
            r.e = -(m.e * r.a + m.f * r.c);
            r.f = -(m.e * r.b + m.f * r.d);
            m = r;
        }

        public void TransformRect(sx_matrix m, ref RectangleF rect)
        {
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (var p in new[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top), new PointF(rect.Left, rect.Bottom), new PointF(rect.Right, rect.Bottom) })
            {
                float x = (float)(m.a * p.X + m.c * p.Y + m.e), y = (float)(m.b * p.X + m.d * p.Y + m.f);
                minX = System.Math.Min(minX, x); maxX = System.Math.Max(maxX, x);
                minY = System.Math.Min(minY, y); maxY = System.Math.Max(maxY, y);
            }
            rect = new RectangleF(minX, minY, maxX - minX, maxY - minY);
        }
    }
}
