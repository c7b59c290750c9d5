/*
 * Builds the file-preview report for a VeraenderungenUrkunde query over changed documents. Each
 * change becomes one TableRow with its DokumentArtCode, DokumentArtText, Vollzugsdatum and Key,
 * followed by the change count and the query's Von to Bis range. The steps are: resolve the
 * requester name, verify that the template exists, then fill a namespaced root element with a
 * table that has no namespace.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Helpers.Extensions;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Report
{
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungenUrkunde_text/xml", typeof(IExcerptReport))]
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungenUrkunde_application/xml", typeof(IExcerptReport))]
    public class VeraenderungUrkundeReport : IExcerptReport
    {

        /// <summary>
        /// Always true, so the report is offered for any object and file.
        /// </summary>
        public bool CanGenerateReport(LxObject obj, LxFile item)
        {
            return true;
        }

        public ReportResult GetExcerptReport(LxObject obj, LxFile item)
        {
            ReportResult report = new ReportResult
            {
                Options = ReportOptions.FilePreview,
                Template = Path.Combine(LxApp.Instance.ProgramDir, "Template", "Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungUrkunde.xaml"),
                XmlDocument = new XmlDocument()
            };

            // obj must be a VeraenderungenUrkunde with its Antwort set. Otherwise the as-cast
            // gives null, or Antwort is null, and this line throws.
            VeraenderungenUrkunde veraenderung = obj as VeraenderungenUrkunde;
            VeraenderungenUrkundeAntwort response = veraenderung.Antwort.SubObject;

            String requesterName = null;
            if (veraenderung.UsedRequesterId != null && veraenderung.UsedRequesterId != Guid.Empty)
            {
                var service = ExcerptRequester.GetServiceByRequester((Guid)veraenderung.UsedRequesterId);
                if (service != null)
                {
                    requesterName = service.Name;
                }
            }

            // This check runs after the requester lookup. A missing template throws
            // FileNotFoundException with the full path.
            if (!File.Exists(report.Template))
            {
                throw new FileNotFoundException("Template " + report.Template + " not found", report.Template);
            }

            XmlElement xml = report.XmlDocument.CreateElement("root", "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml");
            report.XmlDocument.AppendChild(xml);

            // Table:
            xml.SetXmlElementWithValueIfNotNull("VST", requesterName);
            // Created without a namespace, unlike the root, so the rows below carry none either.
            XmlElement table = xml.OwnerDocument.CreateElement("Table", string.Empty);
            xml.AppendChild(table);
            table.SetAttribute("TableName", "Veraenderungen");

            // response.Veraenderungen must not be null. An empty list yields an empty table and a
            // VeraenderungenExists count of 0.
            foreach (VeraenderungUrkunde veraenderunge in response.Veraenderungen)
            {
                XmlElement tableRow = table.OwnerDocument.CreateElement("TableRow");
                table.AppendChild(tableRow);
                tableRow.SetXmlElementWithValueIfNotNull("DokumentArtCode", veraenderunge.DokumentArtCode);
                tableRow.SetXmlElementWithValueIfNotNull("DokumentArtText", veraenderunge.DokumentArtText);
                // When Vollzugsdatum is missing, the null-conditional call passes null rather than
                // a formatted date.
                tableRow.SetXmlElementWithValueIfNotNull("Vollzugsdatum", veraenderunge.Vollzugsdatum?.ToShortDateString());
                tableRow.SetXmlElementWithValueIfNotNull("Key", veraenderunge.Key);
            }

            // footer:
            xml.SetXmlElementWithValueIfNotNull("VeraenderungenExists", response.Veraenderungen.Count);
            // The query's date range, written as current-culture short dates, or null when unset.
            xml.SetXmlElementWithValueIfNotNull("Von", veraenderung.Von?.ToShortDateString());
            xml.SetXmlElementWithValueIfNotNull("Bis", veraenderung.Bis?.ToShortDateString());

            return report;
        }
    }
}
