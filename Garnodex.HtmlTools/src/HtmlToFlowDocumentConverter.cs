namespace Garnodex.HtmlTools
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Markup;

    using HtmlAgilityPack;

    using HTMLConverter;
    using Garnodex.Helpers;

    /// <summary>
    ///   Defines the HtmlToFlowDocumentConverter type.
    /// </summary>
    public static class HtmlToFlowDocumentConverter
    {
        #region Provate Methods

        private static void RemoveallTags(HtmlDocument doc, string path)
        {
            // SelectNodes gives null, not an empty collection, when nothing matches, which is why
            // the null check follows.
            var nodes = doc.DocumentNode.SelectNodes(path);
            if (nodes != null)
            {
                foreach (var node1 in nodes)
                {
                    node1.ParentNode.RemoveChild(node1);
                }
            }
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Converts HTML to FlowDocument.
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static FlowDocument ConvertHtmlToFlowDocument(string html, Encoding encoding = null)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream, encoding ?? Encoding.UTF8))
                {
                    writer.Write(html);
                    writer.Flush();
                    stream.Position = 0;

                    // The stream is rewound before parsing so the reader starts at the first
                    // written byte. The writer has to stay open until parsing ends, because
                    // disposing it also closes the stream.
                    return ConvertHtmlToFlowDocument(stream, encoding);
                }
            }
        }
        

        /// <summary>
        /// Convert Stream HTML to HtmlToFlowDocument.
        /// </summary>
        /// <param name="sourceHtml"></param>
        /// <returns></returns>
        public static FlowDocument ConvertHtmlToFlowDocument(Stream sourceHtml, Encoding encoding = null)
        {
            // Parse Html using the HtmlAgilityPack
            var htmldoc = new HtmlDocument();
            htmldoc.Load(sourceHtml);

            if (htmldoc != null)
            {
                // Whatever encoding the caller passed is overwritten here by the encoding the
                // parser reports.
                encoding = htmldoc.Encoding;
            }

            // declare xaml
            string xaml = string.Empty;

            // build html and body
            string strErgotherapy = "<html><body>";

            // look if the div container with id's wanted exists.
            var nodeCollection = htmldoc.DocumentNode.SelectNodes("//div[@id='erg']");
            if (nodeCollection != null)
            {
                foreach (var node1 in nodeCollection)
                {
                    // Make sure all the content is correct.
                    strErgotherapy += node1.OuterHtml;
                }
                // add document end
                strErgotherapy += "</body></html>";
                // Only the divs with id 'erg' are kept, each one's outer HTML appended in document
                // order, and the tables are left in place. This branch takes precedence, so
                // neither table stripping nor the 'content' lookup runs when an 'erg' div exists.
                xaml = HtmlToXamlConverter.ConvertHtmlToXaml(strErgotherapy, true);
            }
            else
            {
                // remove all tags
                RemoveallTags(htmldoc, "//table");

                // Remove unwanted tags and content for the new FlowDocument
                nodeCollection = htmldoc.DocumentNode.SelectNodes("//div[@id='content']");
                if (nodeCollection != null)
                {
                    foreach (var node1 in nodeCollection)
                    {
                        // Make sure all the content is correct.
                        strErgotherapy += node1.OuterHtml;
                    }
                    // add document end
                    strErgotherapy += "</body></html>";

                    xaml = HtmlToXamlConverter.ConvertHtmlToXaml(strErgotherapy, true);
                }
                else
                {
                    //remove tags
                    RemoveallTags(htmldoc, "//h2");
                    // These ids are matched case-sensitively, so 'Navigation' and 'navigation' are
                    // separate removals.
                    RemoveallTags(htmldoc, "//div[@id='Navigation']");
                    RemoveallTags(htmldoc, "//div[@id='skiplinks']");
                    RemoveallTags(htmldoc, "//div[@id='header']");
                    RemoveallTags(htmldoc, "//div[@id='screen']");
                    RemoveallTags(htmldoc, "//div[@id='Breadcrumbs']");
                    RemoveallTags(htmldoc, "//div[@id='navigation']");
                    RemoveallTags(htmldoc, "//div[@id='navigation']");

                    // Conver to Xaml with whole html as is.
                    xaml = HtmlToXamlConverter.ConvertHtmlToXaml(htmldoc.DocumentNode.OuterHtml, true);
                }
            }

            // Clean up wierd Xaml so FlowDocument Gets Generated correctly
            // empty paragraphs
            xaml = Regex.Replace(xaml, "<Paragraph />", string.Empty);
            // The lazy \s*? still matches whitespace-only paragraphs, because the closing tag
            // forces it to expand.
            xaml = Regex.Replace(xaml, @"<Paragraph>\s*?</Paragraph>", string.Empty);

            // paragraphs that begin with a LineBreak
            xaml = Regex.Replace(xaml, @"<Paragraph><LineBreak />", "<Paragraph>");

            // paragraphs that end with a Linebreak
            xaml = Regex.Replace(xaml, @"<LineBreak /></Paragraph>", "</Paragraph>");

            // paragraphs that have Runs or LineBreaks but nothing else
            xaml = Regex.Replace(xaml, @"<Paragraph>(<(Run|LineBreak) />\s)*?</Paragraph>", string.Empty);
            // Paragraphs holding a single space run are dropped as well, since the empty-paragraph
            // pattern above does not match a Run with content.
            xaml = Regex.Replace(xaml, @"<Paragraph><Run> </Run></Paragraph>", string.Empty);

            // Take our corrected xaml and build a flowdoc out of it.
            byte[] byteArray = Encoding.Unicode.GetBytes(xaml);

            using (MemoryStream stream = new MemoryStream(byteArray))
            {
                FlowDocument flowDocument = null;

                // XamlReader and the FlowDocument it creates are bound to a dispatcher thread, so
                // loading and editing happen inside this call. The stream is assigned within it
                // and must not be disposed before it returns.
                Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                    {

                        // create FlowDocument
                        flowDocument = XamlReader.Load(stream) as FlowDocument;

                        // remove first empty paragraph
                        var paragraph = flowDocument.Blocks.FirstBlock as Paragraph;

                        if (paragraph != null)
                        {
                            var lineBreak = paragraph.Inlines.FirstInline as LineBreak;

                            if (lineBreak != null)
                            {
                                // A leading LineBreak that the regex passes could not reach, for
                                // example one inside nested markup, is removed from the first
                                // paragraph.
                                paragraph.Inlines.Remove(lineBreak);
                            }
                        }

                        xaml = XamlWriter.Save(flowDocument);

                    });

                // This is null if the loaded root element is not a FlowDocument.
                return flowDocument;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces occurances case insensitive.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="pattern"></param>
        /// <param name="replacement"></param>
        /// <returns></returns>
        private static string ReplaceEx(string original, string pattern, string replacement)
        {
            int count = 0, position0 = 0, position1 = 0;
            // Extra room for the worst case where every pattern-length slice of the original is a
            // match. For example, 10 characters, a 2-character pattern and a 5-character
            // replacement give 5 * 3 = 15 extra slots. It is clamped to 0 when the replacement is
            // shorter.
            int inc = (original.Length / pattern.Length) * (replacement.Length - pattern.Length);
            char[] chars = new char[original.Length + Math.Max(0, inc)];
            string upperString = original.ToUpper();
            string upperPattern = pattern.ToUpper();

            // Matching runs on upper-cased copies while text is copied from the original, so
            // positions are taken to line up between the two strings.
            while ((position1 = upperString.IndexOf(upperPattern, position0)) != -1)
            {
                for (int i = position0; i < position1; ++i)
                {
                    chars[count++] = original[i];
                }

                for (int i = 0; i < replacement.Length; ++i)
                {
                    chars[count++] = replacement[i];
                }

                // The search resumes after the match, so overlapping matches are not replaced and
                // replacement text is never searched again.
                position0 = position1 + pattern.Length;
            }

            // The value is still 0 only when nothing matched, and then the original instance is
            // returned unchanged.
            if (position0 != 0)
            {
                for (int i = position0; i < original.Length; ++i)
                {
                    chars[count++] = original[i];
                }

                return (new string(chars, 0, count));
            }
            else
            {
                // return the original string if the pattern is not found
                return original;
            }
        }


        #endregion

    }
}
