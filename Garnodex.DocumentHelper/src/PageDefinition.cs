using System.Windows;

namespace Garnodex.DocumentHelper
{
    /// <summary>
    /// Page layout for CreateXpsDocument and ReportPaginator: paper size and margins, a header band
    /// at the top and a footer band at the bottom of the area inside the margins, and the content
    /// area left between them. Header and footer templates are XAML fragments without xmlns, in
    /// which @PageNumber and @PageCount are replaced per page.
    /// </summary>
    public class PageDefinition
    {
        public Size PageSize { get; set; } = Constants.Print.A4;
        public Thickness Margins { get; set; }
        public double HeaderHeight { get; set; }
        public double FooterHeight { get; set; }
        public string HeaderTemplate { get; set; }
        public string FooterTemplate { get; set; }
        public bool RepeatTableHeaders { get; set; } = true;

        public Point ContentOrigin
        {
            get { return new Point(Margins.Left, Margins.Top + HeaderHeight); }
        }

        public Size ContentSize
        {
            get
            {
                return new Size(PageSize.Width - Margins.Left - Margins.Right,
                    PageSize.Height - Margins.Top - Margins.Bottom - HeaderHeight - FooterHeight);
            }
        }

        public Rect HeaderRect
        {
            get { return new Rect(Margins.Left, Margins.Top, ContentSize.Width, HeaderHeight); }
        }

        public Rect FooterRect
        {
            get { return new Rect(Margins.Left, PageSize.Height - Margins.Bottom - FooterHeight, ContentSize.Width, FooterHeight); }
        }
    }
}
