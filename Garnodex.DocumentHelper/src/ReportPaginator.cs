/*
 * Wraps another DocumentPaginator and builds each output page from the wrapped page's visual,
 * placed at the content origin, plus header and footer visuals rendered from PageDefinition
 * templates. When table headers repeat, the header row of a table that runs off one page is drawn
 * again at the top of the next page, and that page's content is scaled vertically to make room.
 * The carried header lives in currentHeader, so pages must be requested in order for it to match.
 * Page count, size and source pass through to the wrapped paginator.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Garnodex.DocumentHelper
{
    public class ReportPaginator : DocumentPaginator
    {

        DocumentPaginator Paginator;
        PageDefinition PageDef;
        /// <summary>
        /// Header row of the table that ended the last page produced, or null. GetPage sets it, and
        /// uses it when the next page starts with a table.
        /// </summary>
        ContainerVisual currentHeader;


        public ReportPaginator(DocumentPaginator paginator, PageDefinition pd)
        {
            Paginator = paginator;
            PageDef = pd;
            // The PageSize setter writes through to the wrapped paginator, so the inner content is
            // laid out at the content size rather than the full page size.
            PageSize = pd.ContentSize;
        }


        private ContainerVisual getPartVisual(string template, int pageNo)
        {
            template = template.Replace("@PageNumber", (pageNo + 1).ToString());
            template = template.Replace("@PageCount", Paginator.PageCount.ToString());
            Section headerSection = ReportEngine.createReportPart<System.Windows.Documents.Section>(template, null);
            FlowDocument pageFlowDocument = new FlowDocument();
            pageFlowDocument.ColumnWidth = double.PositiveInfinity;
            pageFlowDocument.PageWidth = Paginator.PageSize.Width;
            pageFlowDocument.Blocks.Add(headerSection);
            DocumentPaginator paginator = ((IDocumentPaginatorSource)pageFlowDocument).DocumentPaginator;
            using (DocumentPage page = paginator.GetPage(0))
                return (ContainerVisual)page.Visual;
        }


        public override DocumentPage GetPage(int pageNumber)
        {
            PageSize = PageDef.ContentSize;

            // The @PageCount token needs a complete count, so pagination is finished once, before
            // the first page, whenever either template exists.
            if (pageNumber == 0)
            {
                if (PageDef.HeaderTemplate != null || PageDef.FooterTemplate != null)
                    Paginator.ComputePageCount();
            }



            DrawingVisual pg = Paginator.GetPage(pageNumber).Visual as DrawingVisual;
            ContainerVisual rptCanvas = new ContainerVisual();
            // Shifting the content by ContentOrigin leaves the margins free for the header and
            // footer, which are positioned separately by their own rects.
            rptCanvas.Transform = new TranslateTransform(PageDef.ContentOrigin.X, PageDef.ContentOrigin.Y);
            ContainerVisual canvas = rptCanvas;
            canvas.Children.Add(pg);
            ContainerVisual cg = new ContainerVisual();
            cg.Children.Add(canvas);
            if (PageDef.HeaderTemplate != null)
            {
                ContainerVisual headerVisual = getPartVisual(PageDef.HeaderTemplate, pageNumber);
                headerVisual.Offset = new Vector(PageDef.HeaderRect.Left, PageDef.HeaderRect.Top);
                cg.Children.Add(headerVisual);
            }
            if (PageDef.FooterTemplate != null)
            {
                ContainerVisual footerVisual = getPartVisual(PageDef.FooterTemplate, pageNumber);
                footerVisual.Offset = new Vector(PageDef.FooterRect.Left, PageDef.FooterRect.Top);
                cg.Children.Add(footerVisual);
            }
            if (PageDef.RepeatTableHeaders)
            {
                ContainerVisual tableVisualCurrent;
                if (PageStartsWithTable(pg, out tableVisualCurrent))
                {
                    // A page that opens with a table row gets the header row saved from the end of
                    // the previous page, if there is one.
                    if (currentHeader != null)
                    {
                        Rect rHeader = VisualTreeHelper.GetDescendantBounds(currentHeader);
                        Vector offset = VisualTreeHelper.GetOffset(currentHeader);
                        ContainerVisual tableHeaderVisual = new ContainerVisual();
                        // Subtracting rHeader.Top puts the top of the header's bounds exactly at
                        // the content origin.
                        tableHeaderVisual.Transform = new TranslateTransform(PageDef.ContentOrigin.X, PageDef.ContentOrigin.Y - rHeader.Top);
                        // Squeezes the content so that header plus content fit the content height.
                        // For example, a content height of 1000 and a header height of 50 give
                        // 0.95, and the content is then shifted down by 50.
                        double wScale = (PageDef.ContentSize.Height - rHeader.Height) / PageDef.ContentSize.Height;
                        TransformGroup tfg = new TransformGroup();
                        tfg.Children.Add(new ScaleTransform(1, wScale));
                        tfg.Children.Add(new TranslateTransform(PageDef.ContentOrigin.X, PageDef.ContentOrigin.Y + rHeader.Height));
                        canvas.Transform = tfg;
                        // The header is detached from its parent on the previous page first,
                        // because a visual can have only one parent.
                        ContainerVisual vis = VisualTreeHelper.GetParent(currentHeader) as ContainerVisual;
                        if (vis != null)
                            vis.Children.Remove(currentHeader);
                        tableHeaderVisual.Children.Add(currentHeader);
                        cg.Children.Add(tableHeaderVisual);
                    }
                }
                ContainerVisual tableVisualEnd;
                ContainerVisual headerVisualEnd;
                if (PageEndsWithTable(pg, out tableVisualEnd, out headerVisualEnd))
                {
                    // A page ending in a table remembers that table's header row, unless it is the
                    // same table the page started with; in that case currentHeader keeps its
                    // value.
                    if (tableVisualEnd != tableVisualCurrent)
                        currentHeader = headerVisualEnd;
                }
                else
                {
                    // A page that does not end in a table stops the carrying.
                    currentHeader = null;
                }

            }
            return new DocumentPage(
                cg,
                PageDef.PageSize,
                new Rect(new Point(), PageDef.PageSize),
                new Rect(PageDef.ContentOrigin, PageDef.ContentSize)
                );
        }

        /// <summary>
        /// Determines if page ends with table element
        /// </summary>
        /// <param name="element">Page element</param>
        /// <returns>True if page ends with a table</returns>
        private bool PageEndsWithTable(DependencyObject element, out ContainerVisual tableVisual, out ContainerVisual headerVisual)
        {
            tableVisual = null;
            headerVisual = null;
            // A visual whose type is named RowVisual marks a table row. Its parent is taken as the
            // table, and the table's first child as the header row.
            if (element.GetType().Name == "RowVisual")
            {
                tableVisual = VisualTreeHelper.GetParent(element) as ContainerVisual;
                headerVisual = VisualTreeHelper.GetChild(tableVisual, 0) as ContainerVisual;
                return true;
            }
            else
            {
                int count = VisualTreeHelper.GetChildrenCount(element);
                // Plain ContainerVisuals search all their children, from last to first. Any other
                // visual follows only its last child.
                if (element.GetType() == typeof(ContainerVisual))
                {
                    for (int i = count - 1; i >= 0; i--)
                    {
                        var child = VisualTreeHelper.GetChild(element, i);
                        if (PageEndsWithTable(child, out tableVisual, out headerVisual))
                            return true;
                    }
                }
                else
                {
                    if (count > 0)
                    {
                        {
                            var child = VisualTreeHelper.GetChild(element, count - 1);
                            if (PageEndsWithTable(child, out tableVisual, out headerVisual))
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Follows only the first child at each level below the page visual. It returns true on
        /// reaching a RowVisual and gives out that row's parent as the table.
        /// </summary>
        private bool PageStartsWithTable(DependencyObject element, out ContainerVisual tableVisual)
        {
            tableVisual = null;
            if (element.GetType().Name == "RowVisual")
            {
                tableVisual = VisualTreeHelper.GetParent(element) as ContainerVisual;
                return true;
            }
            else
            {
                if (VisualTreeHelper.GetChildrenCount(element) > 0)
                {
                    var child = VisualTreeHelper.GetChild(element, 0);
                    if (PageStartsWithTable(child, out tableVisual))
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Count, validity, size and source are taken straight from the wrapped paginator.
        /// </summary>
        public override bool IsPageCountValid
        {
            get { return Paginator.IsPageCountValid; }
        }
        public override int PageCount
        {
            get { return Paginator.PageCount; }
        }
        public override Size PageSize
        {
            get
            {
                return Paginator.PageSize;
            }
            set
            {
                Paginator.PageSize = value;
            }
        }
        public override IDocumentPaginatorSource Source
        {
            get
            {
                return Paginator.Source;
            }
        }
    }
}
