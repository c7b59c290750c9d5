using HtmlAgilityPack;
using System;
using System.IO;

namespace Garnodex.PDFConverter.v10.Html
{
    /// <summary>
    /// Prepares mail HTML for the PDF renderer.
    /// </summary>
    internal static class HtmlConverter
    {
        /// <summary>
        /// Inline images stand as local paths after the "cid:" references were replaced (e.g.
        /// C:\Users\x\AppData\Local\Temp\officeRemote\1f2e.png), which HTML reads as no valid URL;
        /// each path of an existing file becomes a file URI. Other sources stay as they are.
        /// </summary>
        internal static string FixImagesForPDF(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            var images = doc.DocumentNode.SelectNodes("//img[@src]");
            if (images == null)
            {
                return html;
            }

            foreach (var image in images)
            {
                var src = HtmlEntity.DeEntitize(image.GetAttributeValue("src", string.Empty));
                if (Path.IsPathRooted(src) && File.Exists(src))
                {
                    image.SetAttributeValue("src", new Uri(src).AbsoluteUri);
                }
            }

            return doc.DocumentNode.OuterHtml;
        }
    }
}
