/*
 * Builds the file-preview report for a VeraenderungenFirma query listing company changes. Each
 * change becomes one TableRow with its Art, Vollzugsnummer, Vollzugsdatum and company Nummer.
 * These rows are followed by the change count and the query's date range, legal form and court.
 * The template file name uses VeraenderungFirma, while the export contracts use the entity name
 * VeraenderungenFirma.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Report
{
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungenFirma_text/xml", typeof(IExcerptReport))]
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungenFirma_application/xml", typeof(IExcerptReport))]
    public class VeraenderungFirmaReport : IExcerptReport
    {

        public bool CanGenerateReport(LxObject obj, LxFile item)
        {
            return true;
        }

        public ReportResult GetExcerptReport(LxObject obj, LxFile item)
        {
            ReportResult report = new ReportResult
            {
                Options = ReportOptions.FilePreview,
                Template = Path.Combine(LxApp.Instance.ProgramDir, "Template", "Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungFirma.xaml"),
                XmlDocument = new XmlDocument()
            };

            // obj must be a VeraenderungenFirma whose Antwort is set. Otherwise the cast yields
            // null, or Antwort is null, and this line throws.
            VeraenderungenFirma veraenderung = obj as VeraenderungenFirma;
            VeraenderungenFirmaAntwort response = veraenderung.Antwort.SubObject;

            // Here the template check comes before the requester lookup, so a missing template
            // throws FileNotFoundException without calling ExcerptRequester.
            if (!File.Exists(report.Template))
            {
                throw new FileNotFoundException("Template " + report.Template + " not found", report.Template);
            }

            String requesterName = null;
            // Only an id that is set and not Guid.Empty is looked up. An id with no matching
            // service leaves the name null.
            if (veraenderung.UsedRequesterId != null && veraenderung.UsedRequesterId != Guid.Empty)
            {
                var service = ExcerptRequester.GetServiceByRequester((Guid)veraenderung.UsedRequesterId);
                if (service != null)
                {
                    requesterName = service.Name;
                }
            }
            XmlElement xml = report.XmlDocument.CreateElement("root", "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml");
            report.XmlDocument.AppendChild(xml);
            // Table gets no namespace while the root has one, so the rows appended to it are
            // outside the root's namespace as well.
            XmlElement table = xml.OwnerDocument.CreateElement("Table", string.Empty);
            xml.AppendChild(table);
            xml.SetXmlElementWithValueIfNotNull("VST", requesterName);
            table.SetAttribute("TableName", "Veraenderungen");

            // response.Veraenderungen must not be null. An empty list yields an empty table, and
            // VeraenderungenExists then receives 0.
            foreach (VeraenderungFirma veraenderunge in response.Veraenderungen)
            {

                XmlElement tableRow = table.OwnerDocument.CreateElement("TableRow");
                table.AppendChild(tableRow);
                tableRow.SetXmlElementWithValueIfNotNull("Art", veraenderunge.Art);
                tableRow.SetXmlElementWithValueIfNotNull("Vollzugsnummer", veraenderunge.Vollzugsnummer);
                // When Vollzugsdatum is missing, the null-conditional call passes null instead of
                // a date string.
                tableRow.SetXmlElementWithValueIfNotNull("Vollzugsdatum", veraenderunge.Vollzugsdatum?.ToShortDateString());
                tableRow.SetXmlElementWithValueIfNotNull("Nummer", veraenderunge.Nummer);
            }

            // footer:

            xml.SetXmlElementWithValueIfNotNull("VeraenderungenExists", response.Veraenderungen.Count);


            // Von and Bis are written as current-culture short dates, or passed as null when
            // unset.
            xml.SetXmlElementWithValueIfNotNull("Von", veraenderung.Von?.ToShortDateString());
            xml.SetXmlElementWithValueIfNotNull("Bis", veraenderung.Bis?.ToShortDateString());
            xml.SetXmlElementWithValueIfNotNull("Rechtsform", veraenderung.Rechtsform.FetchEnum());
            xml.SetXmlElementWithValueIfNotNull("Gericht", veraenderung.Gericht.FetchEnum());

            return report;
        }
    }
}
