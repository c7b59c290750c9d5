/*
 * Builds the file-preview report for a SucheUrkunde document search. It produces an XmlDocument
 * with the requester's name, an Urkunden table of the documents found, and a footer with the
 * result count and the search term, plus the path of the matching XAML template. Each row can also
 * get MiddleRow and LastRow markers with value 1, which flag whether the remarks line or the date
 * line has any content. It is exported under two contracts, one for each XML content type.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Report
{
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.SucheUrkunde_text/xml", typeof(IExcerptReport))]
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.SucheUrkunde_application/xml", typeof(IExcerptReport))]
    public class SucheUrkundeReport : IExcerptReport
    {

        /// <summary>
        /// Always true; neither argument is inspected.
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
                Template = Path.Combine(LxApp.Instance.ProgramDir, "Template", "Garnodex.Excerpts.FirmenbuchXml.Entities.SucheUrkunde.xaml"),
                XmlDocument = new XmlDocument()
            };

            // obj must be a SucheUrkunde with a non-null Antwort. Otherwise the as-cast gives
            // null, or Antwort is null, and the next line throws before any XML is built.
            SucheUrkunde suche = obj as SucheUrkunde;
            SucheUrkundeAntwort response = suche.Antwort.SubObject;

            String requesterName = null;
            if (suche.UsedRequesterId != null && suche.UsedRequesterId != Guid.Empty)
            {
                var service = ExcerptRequester.GetServiceByRequester((Guid)suche.UsedRequesterId);
                if (service != null)
                {
                    requesterName = service.Name;
                }
            }

            // The template is checked after the requester lookup, so the lookup runs even when the
            // report then fails with FileNotFoundException.
            if (!File.Exists(report.Template))
            {
                throw new FileNotFoundException("Template " + report.Template + " not found", report.Template);
            }

            XmlElement xml = report.XmlDocument.CreateElement("root", "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml");
            report.XmlDocument.AppendChild(xml);
            // Table and its rows are created without a namespace, unlike the namespaced root
            // element.
            XmlElement table = xml.OwnerDocument.CreateElement("Table", string.Empty);
            xml.AppendChild(table);
            xml.SetXmlElementWithValueIfNotNull("VST", requesterName);
            table.SetAttribute("TableName", "Urkunden");

            foreach (UrkundeMeta urkunde in response.Urkunden)
            {

                XmlElement tableRow = table.OwnerDocument.CreateElement("TableRow");
                table.AppendChild(tableRow);
                tableRow.SetXmlElementWithValueIfNotNull("Nummer", urkunde.Nummer);
                tableRow.SetXmlElementWithValueIfNotNull("Aktenzeichen", urkunde.Aktenzeichen);
                tableRow.SetXmlElementWithValueIfNotNull("DokumentArtText", urkunde.DokumentArtText);
                // Groesse is nullable. A value is cast to long and formatted by
                // SizeToHumanReadable, while null is passed on as null.
                tableRow.SetXmlElementWithValueIfNotNull("Groesse", urkunde.Groesse == null ? null : ((long)urkunde.Groesse).SizeToHumanReadable());
                tableRow.SetXmlElementWithValueIfNotNull("Groessenklasse", urkunde.Groessenklasse);
                tableRow.SetXmlElementWithValueIfNotNull("Bemerkung", urkunde.Bemerkung);
                tableRow.SetXmlElementWithValueIfNotNull("Vollzugsnummer", urkunde.Vollzugsnummer);

                // MiddleRow is written only if Bemerkung or Vollzugsnummer holds non-whitespace
                // text. For example, a Bemerkung of two spaces with a null Vollzugsnummer adds no
                // MiddleRow.
                if (!String.IsNullOrWhiteSpace(urkunde.Bemerkung) || !String.IsNullOrWhiteSpace(urkunde.Vollzugsnummer))
                    tableRow.SetXmlElementWithValueIfNotNull("MiddleRow", 1);

                // Each date is written only when present. ToShortDateString formats it in the
                // current culture's short date pattern.
                if (urkunde.Datum != null)
                {
                    tableRow.SetXmlElementWithValueIfNotNull("Datum", urkunde.Datum.Value.ToShortDateString());
                }
                if (urkunde.Eingereicht != null)
                {
                    tableRow.SetXmlElementWithValueIfNotNull("Eingereicht", urkunde.Eingereicht.Value.ToShortDateString());
                }
                if (urkunde.Stichtag != null)
                {
                    tableRow.SetXmlElementWithValueIfNotNull("Stichtag", urkunde.Stichtag.Value.ToShortDateString());
                }

                // LastRow is written when at least one of the three dates exists, so it appears
                // exactly when one of the date elements above was written.
                if (urkunde.Datum != null || urkunde.Eingereicht != null || urkunde.Stichtag != null)
                    tableRow.SetXmlElementWithValueIfNotNull("LastRow", 1);
            }

            // footer:
            xml.SetXmlElementWithValueIfNotNull("UrkundenExists", response.Urkunden.Count);

            // Just above, UrkundenExists holds the document count, for example 0 for an empty
            // list. Then only the search term that matches SucheUeber is repeated, either Nummer
            // or Aktenzeichen. Any other value writes neither.
            switch (suche.SucheUeber)
            {
                case SucheUeber.Nummer:
                    xml.SetXmlElementWithValueIfNotNull("Nummer", suche.Nummer);
                    break;
                case SucheUeber.Aktenzeichen:
                    xml.SetXmlElementWithValueIfNotNull("Aktenzeichen", suche.Aktenzeichen);
                    break;
                default:
                    break;
            }

            return report;
        }
    }
}
