/*
 * Builds cost-information documents from excerpts or prepared cost items by turning them into an
 * XML data document and passing it, with a report template, to an external report program that
 * writes an XPS file. Excerpt input is first mapped to GenericCostInfoItem values with
 * recalculated costs; both paths then share GetKosteninfoDaten for the XML and CreateCostDocument
 * for the external run. The template path comes from settings, with one setting for a single item
 * and another for several. The excerpt path wraps the output file in a DocumentInfo with a title,
 * while the item path returns only the file path. Empty input or an empty template setting gives
 * null, and a failed report run throws an exception carrying the program's message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Xceed.Wpf.Toolkit;
using Garnodex.Excerpts.Logic;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;


namespace Garnodex.Excerpts
{
    /// <summary>
    /// Creates Kosteninformation Documents (based on a template)
    /// </summary>
    public static class CostInfoCreator
    {
        /// <summary>
        /// Executable name of the external report program, resolved against the program directory
        /// in CreateCostDocument.
        /// </summary>
        private const string _ReportProgramFileName = "Garnodex.ReportGenerator.exe";
        /// <summary>
        /// Exact reply the report program run must return for CreateCostDocument to count the
        /// document as created; any other text is treated as an error message.
        /// </summary>
        private const string _Success = "Success";

        /// <summary>
        /// Creates a Kosteninformation Document
        /// </summary>
        /// <param name="excerpt">The excerpt</param>
        /// <param name="rounded">True if the numbers should be rounded</param>
        /// <returns>A Kosteninformation Document</returns>
        public static DocumentInfo CreateCostInfo(Excerpt excerpt, bool rounded)
        {
            // Wraps the single excerpt in a one-element array so the single-template branch (Count
            // == 1) is chosen downstream.
            return DoCreateCostInfo(new[] { excerpt }, rounded);
        }

        /// <summary>
        /// Creates a Kosteninformation Document
        /// </summary>
        /// <param name="excerpt">The excerpt</param>
        /// <param name="rounded">True if the numbers should be rounded</param>
        /// <returns>A Kosteninformation Document</returns>
        public static Task<DocumentInfo> CreateCostInfoAsync(Excerpt excerpt, bool rounded)
        {
            // Same single-element wrapping as the synchronous overload, but the work runs on a
            // thread-pool task.
            return DoCreateCostInfoAsync(new[] { excerpt }, rounded);
        }

        /// <summary>
        /// Creates a Kosteninformation Document
        /// </summary>
        /// <param name="excerpts">The excerpts</param>
        /// <param name="rounded">True if the numbers should be rounded</param>
        /// <returns>A Kosteninformation Document</returns>
        public static DocumentInfo CreateCostInfo(IEnumerable<Excerpt> excerpts, bool rounded)
        {
            return DoCreateCostInfo(excerpts, rounded);
        }

        /// <summary>
        /// Creates a Kosteninformation Document
        /// </summary>
        /// <param name="excerpts">The excerpts</param>
        /// <param name="rounded">True if the numbers should be rounded</param>
        /// <returns>A Kosteninformation Document</returns>
        public static Task<DocumentInfo> CreateCostInfoAsync(IEnumerable<Excerpt> excerpts, bool rounded)
        {
            return DoCreateCostInfoAsync(excerpts, rounded);
        }

        /// <summary>
        /// Creates a Kosteninformation Document
        /// </summary>
        /// <param name="item">The cost info item</param>
        /// <returns>A Kosteninformation Document</returns>
        public static Task<string> GenerateCostDocumentAsync(GenericCostInfoItem item)
        {
            return GenerateCostDocumentAsync(new[] { item });
        }

        /// <summary>
        /// Creates a Kosteninformation Document
        /// </summary>
        /// <param name="getItems">The cost info items</param>
        /// <returns>A Kosteninformation Document</returns>
        public static Task<string> GenerateCostDocumentAsync(IEnumerable<GenericCostInfoItem> getItems)
        {
            // Builds the XML and runs the external report program on a thread-pool task. Because
            // of that, a thrown exception surfaces when the returned task is awaited, not at the
            // call.
            return Task.Run(() =>
            {
                // Returns null for an empty sequence, which makes the method return null below
                // whatever template is configured.
                XmlDocument doc = GetKosteninfoDaten(getItems);
                string template = null;
                // Exactly one item selects the single-item template setting. Zero or several items
                // fall to the multi-item setting, but for zero the null document already forces a
                // null result.
                if (getItems.Count() == 1)
                {
                    template = LxApp.Instance.Settings.GetValue<string>(Constants.GarnodexExcerptsKosteninfoSettingId);
                }
                else
                {
                    template = LxApp.Instance.Settings.GetValue<string>(Constants.GarnodexExcerptsKosteninfosSettingId);
                }

                if (doc != null && !string.IsNullOrEmpty(template))
                {
                    // On success the method returns the path of the generated XPS file; otherwise
                    // the report program's reply becomes the exception message.
                    if (CreateCostDocument(doc, template, out var message, out var filename))
                    {
                        return filename;
                    }
                    throw new Exception(message);
                }
                return null;
            });
        }

        private static Task<DocumentInfo> DoCreateCostInfoAsync(IEnumerable<Excerpt> excerpts, bool rounded)
        {
            return Task.Run(() =>
            {
                // Copies the input into a list before the background run, so a null sequence
                // becomes an empty list and DoCreateCostInfo returns null for it.
                var list = new List<Excerpt>();
                if (excerpts != null)
                {
                    list.AddRange(excerpts);
                }
                return DoCreateCostInfo(list, rounded);
            });
        }

        private static DocumentInfo DoCreateCostInfo(IEnumerable<Excerpt> excerpts, bool rounded)
        {
            // Normalizes null or empty input to an empty list; GetKosteninfoDaten then returns
            // null and no template is picked, so the method returns null.
            var entries = new List<Excerpt>();
            if (excerpts != null && excerpts.Count() > 0)
            {
                entries.AddRange(excerpts);
            }

            // Retrieves the information needed 
            var doc = GetKosteninfoDaten(entries.Select(a =>
            {
                // A null Parameters falls back to ObjectName. An empty string is kept as is,
                // because ?? only replaces null.
                string p = a.Parameters ?? a.ObjectName;
                if (!string.IsNullOrEmpty(a.CostInfoAdditionalInformation))
                {
                    // Additional cost information goes on its own line below the parameters in the
                    // printed row.
                    p = p + "\r\n" + a.CostInfoAdditionalInformation;
                }
                // The rounded flag becomes a rounding argument of 2 or null (no rounding). The
                // same value is also reflected in the document title below.
                int? round = null;
                if (rounded)
                {
                    round = 2;
                }

                // Cost figures are recomputed per excerpt here and copied into the item, rather
                // than read from stored fields. The VAT and total fields feed the Netto, Ust and
                // Summe totals in the XML.
                ExcerptLogic.RecalculateCosts(a, round, out decimal fee, out decimal price, out decimal surcharge, out decimal usewareCosts, out decimal totalCostsExcludingVAT, out decimal VAT, out decimal totalCostsIncludingVAT);
                // The position label joins register code and excerpt code with a space. Errors are
                // turned into strings, and the cost comment comes from ExcerptLogic.
                return new GenericCostInfoItem
                {
                    Position = a.RegisterCode + " " + a.ExcerptCode,
                    Parameters = p,
                    Errors = a.Errors.Select(e => e.ToString()).ToArray(),
                    Timestamp = a.Date,
                    RequestCredentials = a.RequestCredentials,
                    Fee = fee,
                    Charge = price,
                    Surcharge = surcharge,
                    UsewareCosts = usewareCosts,
                    TotalCostsExcludingVAT = totalCostsExcludingVAT,
                    VAT = VAT,
                    TotalCostsIncludingVAT = totalCostsIncludingVAT,
                    Comment = a.Comment,
                    CostComment = ExcerptLogic.GetCostComment(a)
                };
            }));

            string template = null;
            // For zero entries neither branch runs, so the template stays null; combined with the
            // null document, this is the empty-input path.
            if (entries.Count == 1)
            {
                template = LxApp.Instance.Settings.GetValue<string>(Constants.GarnodexExcerptsKosteninfoSettingId);
            }
            else if (entries.Count > 1)
            {
                template = LxApp.Instance.Settings.GetValue<string>(Constants.GarnodexExcerptsKosteninfosSettingId);
            }

            if (doc != null && !string.IsNullOrEmpty(template))
            {
                if (CreateCostDocument(doc, template, out var message, out var filename))
                {
                    // Sorting by Date gives the earliest and latest excerpt for the title range.
                    // If any Date is null, it sorts first, and dateFrom.Value then throws for
                    // multi-entry input.
                    var sortedEntries = entries.OrderBy(a => a.Date).ToList();
                    var dateFrom = sortedEntries.FirstOrDefault().Date;
                    var dateTo = sortedEntries.LastOrDefault().Date;

                    // A single entry gets just the resource title. Several entries add the date
                    // range on separate lines, with the earliest short date, a dash line, and then
                    // the latest short date.
                    string title = entries.Count == 1 ? ExcerptsRes.CostInfo : $"{ExcerptsRes.CostInfo}\r\n{dateFrom.Value.ToShortDateString()}\r\n-\r\n{dateTo.Value.ToShortDateString()}";
                    if (rounded)
                    {
                        // The suffix records which mode produced the figures, so a rounded and an
                        // exact document for the same excerpts get different titles.
                        title += " (gerundet)";
                    }
                    else
                    {
                        title += " (exakt)";
                    }
                    // The result carries the XPS MIME type and the temp file path written by the
                    // report program; ViewInfo tags it with the cost-info printing type.
                    return new DocumentInfo(title, "application/vnd.ms-xpsdocument")
                    {
                        ViewInfo = Constants.CostInfoPrintingTypeId,
                        FilePath = filename
                    };
                }
                else
                {
                    throw new Exception(message);
                }
            }
            else
            {
                return null;
            }
        }

        #region Helpers

        /// <summary>
        /// Writes the XML to a temp data file and reserves a temp .xps path for the output. It then
        /// runs the report program with template, data file and output file as its three arguments,
        /// in that order.
        /// </summary>
        private static bool CreateCostDocument(XmlDocument document, string template, out string message,
            out string filename)
        {
            string dataFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
            document.Save(dataFile);

            filename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");

            // Relative template paths from settings are resolved against the program directory;
            // rooted paths are used unchanged.
            if (!Path.IsPathRooted(template))
            {
                template = Path.Combine(LxApp.Instance.ProgramDir, template);
            }

            if (!File.Exists(template)) // Sanity check, then delegate to outside process
            {
                // Fails before the external program is started, so a missing template is reported
                // as FileNotFoundException rather than as a report-program message.
                throw new FileNotFoundException(string.Format("Template \"{0}\" not found!", template), template);
            }
            String reportEditorApplication =
                Path.Combine(LxApp.Instance.ProgramDir, _ReportProgramFileName);

            message = ApplicationStarter.StartNoShell(reportEditorApplication,
                new string[] { template, dataFile, filename });
            // The out filename is set before the run and is returned even when this result is
            // false; callers use it only on success.
            return message == _Success;
        }

        private static XmlDocument GetKosteninfoDaten(IEnumerable<GenericCostInfoItem> getItems)
        {
            // Materializes the sequence once, so the count, the row loop and the first and last
            // lookups all see the same items.
            var items = getItems.ToList();
            if (items.Count == 0)
            {
                // Returning null instead of an empty document is what the callers test to skip
                // template lookup and produce no document.
                return null;
            }

            var shippedDataPrintVersion = new XmlDocument();
            var rootElement = shippedDataPrintVersion.CreateElement("root");
            shippedDataPrintVersion.AppendChild(rootElement);

            // Added Element
            var tableElement = shippedDataPrintVersion.CreateElement("Table");
            // The report template reads the rows through this table, which is named by its
            // TableName attribute rather than by the element name.
            tableElement.SetAttribute("TableName", "Kosten");
            rootElement.AppendChild(tableElement);

            // With several items, each row also gets its own Timestamp element, since the header
            // date then spans a range.
            bool isMultiple = items.Count > 1;

            foreach (var item in items)
            {
                var tableRowElement = shippedDataPrintVersion.CreateElement("TableRow");
                tableElement.AppendChild(tableRowElement);

                var positionElement = shippedDataPrintVersion.CreateElement("Abfrage");
                positionElement.InnerText = item.Position;
                tableRowElement.AppendChild(positionElement);

                var parameterElement = shippedDataPrintVersion.CreateElement("Parameter");
                parameterElement.InnerText = item.Parameters;
                tableRowElement.AppendChild(parameterElement);

                // The Errors element is written only when there are errors or a non-blank cost
                // comment. Each part starts with a line break, so errors A and B plus comment C
                // give a break, A, a break, B, a break, C.
                if ((item.Errors != null && item.Errors.Length > 0) ||
                    (!string.IsNullOrWhiteSpace(item.CostComment)))
                {
                    var parameterElement2 = shippedDataPrintVersion.CreateElement("Errors");
                    var sb = new System.Text.StringBuilder();
                    if (item.Errors != null && item.Errors.Length > 0)
                    {
                        sb.AppendLine();
                        sb.Append(string.Join("\r\n", item.Errors));
                    }
                    if (!string.IsNullOrWhiteSpace(item.CostComment))
                    {
                        sb.AppendLine();
                        sb.Append(item.CostComment);
                    }
                    parameterElement2.InnerText = sb.ToString();
                    tableRowElement.AppendChild(parameterElement2);
                }

                if (isMultiple)
                {
                    var timestampElement = shippedDataPrintVersion.CreateElement("Timestamp");
                    // Printed as two-digit day, two-digit month and four-digit year, separated by
                    // dots.
                    timestampElement.InnerText = string.Format("{0:dd.MM.yyyy}", item.Timestamp);
                    tableRowElement.AppendChild(timestampElement);
                }

                // Blank or whitespace-only credentials omit the element entirely, instead of
                // printing an empty label.
                if (!string.IsNullOrWhiteSpace(item.RequestCredentials))
                {
                    var timestampElement = shippedDataPrintVersion.CreateElement("RequestCredentials");
                    timestampElement.InnerText = "VST-Benutzer: " + item.RequestCredentials;
                    tableRowElement.AppendChild(timestampElement);
                }

                var costsElement = shippedDataPrintVersion.CreateElement("Kosten");
                // The format 0.00## always shows two decimals and at most four. For example, 7
                // gives "€ 7.00", 12.5 gives "€ 12.50", and 3.14159 gives "€ 3.1416". The decimal
                // separator follows the current culture.
                costsElement.InnerText = string.Format("€ {0:0.00##}", item.TotalCostsExcludingVAT);
                tableRowElement.AppendChild(costsElement);

                // Each cost component gets its own element only when it is positive, so zero or
                // negative amounts add no line to the row.
                if (item.Fee > 0)
                {
                    var parameterElement2 = shippedDataPrintVersion.CreateElement("Fee");
                    parameterElement2.InnerText = string.Format("Gebühr (USt-frei): € {0:0.00##} ", item.Fee);
                    tableRowElement.AppendChild(parameterElement2);
                }

                if (item.Charge > 0)
                {
                    var parameterElement2 = shippedDataPrintVersion.CreateElement("Charge");
                    if (item.Charge <= 0)
                    {
                        parameterElement2.InnerText = "";
                    }
                    else
                    {
                        parameterElement2.InnerText = string.Format("Gebühr (USt-pflichtig): € {0:0.00##} ", item.Charge);
                    }
                    tableRowElement.AppendChild(parameterElement2);
                }

                if (item.Surcharge > 0)
                {
                    var parameterElement2 = shippedDataPrintVersion.CreateElement("Surcharge");
                    if (item.Surcharge <= 0)
                    {
                        parameterElement2.InnerText = "";
                    }
                    else
                    {
                        parameterElement2.InnerText = string.Format("Verrechnungsentgelt: € {0:0.00##} ", item.Surcharge);
                    }
                    tableRowElement.AppendChild(parameterElement2);
                }

                if (item.UsewareCosts > 0)
                {
                    var parameterElement2 = shippedDataPrintVersion.CreateElement("UsewareCosts");
                    if (item.UsewareCosts <= 0)
                    {
                        parameterElement2.InnerText = "";
                    }
                    else
                    {
                        parameterElement2.InnerText = string.Format("Useware: € {0:0.00##}", item.UsewareCosts);
                    }
                    tableRowElement.AppendChild(parameterElement2);
                }

                // A non-blank free-text comment is printed with a "Freitext: " prefix; otherwise
                // the element is omitted.
                if (!string.IsNullOrWhiteSpace(item.Comment))
                {
                    var parameterElement2 = shippedDataPrintVersion.CreateElement("Comment");
                    parameterElement2.InnerText = string.Format("Freitext: {0}", item.Comment);
                    tableRowElement.AppendChild(parameterElement2);
                }

            }

            var dateElement = shippedDataPrintVersion.CreateElement("Datum");
            // One item prints its timestamp alone. Several print first and last joined by " - ",
            // taken in input order, not sorted by date.
            if (items.Count == 1)
            {
                dateElement.InnerText = items.FirstOrDefault().Timestamp.ToString();
            }
            else
            {
                dateElement.InnerText = string.Format("{0} - {1}", items.FirstOrDefault().Timestamp.ToString(), items.LastOrDefault().Timestamp.ToString());
            }
            rootElement.AppendChild(dateElement);

            var nettoElement = shippedDataPrintVersion.CreateElement("Netto");
            // Sums each item's net total as a double. For example, net totals 10.00 and 5.50 give
            // "€ 15.50" with the same 0.00## format as the rows.
            var netto = 0.0;
            foreach (var node in items.Select(a => a.TotalCostsExcludingVAT))
            {
                netto += (double)node;
            }

            nettoElement.InnerText = string.Format("€ {0:0.00##}", netto);
            rootElement.AppendChild(nettoElement);

            var ustElement = shippedDataPrintVersion.CreateElement("Ust");
            var ust = 0.0;
            // VAT is summed separately from the net and gross totals, so each footer figure is the
            // sum of that field across all rows.
            foreach (var node in items.Select(a => a.VAT))
            {
                ust += (double)node;
            }
            ustElement.InnerText = string.Format("€ {0:0.00##}", ust);
            rootElement.AppendChild(ustElement);

            var summeElement = shippedDataPrintVersion.CreateElement("Summe");
            var summe = 0.0;
            // Gross total is summed from each item's own gross figure, not computed from the net
            // and VAT sums above.
            foreach (var node in items.Select(a => a.TotalCostsIncludingVAT))
            {
                summe += (double)node;
            }
            summeElement.InnerText = string.Format("€ {0:0.00##}", summe);
            rootElement.AppendChild(summeElement);

            // The finished document has one root with the Kosten table followed by the Datum,
            // Netto, Ust and Summe elements, in that order.
            return shippedDataPrintVersion;
        }

        #endregion
    }
}
