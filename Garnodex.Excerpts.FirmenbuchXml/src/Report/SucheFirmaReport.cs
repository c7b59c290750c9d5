/*
 * Turns a stored SucheFirma company search and its answer into an XmlDocument for a file-preview
 * report, together with the path of a XAML template under the program directory. The report is
 * registered through MEF under two contract names, one for each XML content type. The XML has a
 * root holding the requester's name, a Treffer table with one row per hit, and footer elements
 * that repeat the search criteria. Of the location filters, the footer carries only the one the
 * search used.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Report
{
    /// <summary>
    /// The contract name is the entity's full type name, an underscore and a content type, so files
    /// of this entity with either text/xml or application/xml resolve to this report.
    /// </summary>
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.SucheFirma_text/xml", typeof(IExcerptReport))]
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.SucheFirma_application/xml", typeof(IExcerptReport))]
    public class SucheFirmaReport : IExcerptReport
    {

        /// <summary>
        /// Accepts every object and file without inspecting either.
        /// </summary>
        public bool CanGenerateReport(LxObject obj, LxFile item)
        {
            return true;
        }

        public ReportResult GetExcerptReport(LxObject obj, LxFile item)
        {
            ReportResult report = new ReportResult
            {
                Options = ReportOptions.FilePreview
            };
            report.Template = Path.Combine(LxApp.Instance.ProgramDir, "Template", "Garnodex.Excerpts.FirmenbuchXml.Entities.SucheFirma.xaml");

            // obj must be a SucheFirma. Otherwise the as-cast yields null and the member accesses
            // below throw a NullReferenceException.
            SucheFirma suche = obj as SucheFirma;

            String requesterName = null;
            // The name is looked up only for an id that is set and not Guid.Empty. If no service
            // is found for the id, the name stays null.
            if (suche.UsedRequesterId != null && suche.UsedRequesterId != Guid.Empty)
            {
                var service = ExcerptRequester.GetServiceByRequester((Guid)suche.UsedRequesterId);
                if (service != null)
                {
                    requesterName = service.Name;
                }
            }

            // The answer is read before the template check, so a null Antwort fails here before a
            // missing template would be reported.
            SucheFirmaAntwort response = suche.Antwort.SubObject;

            // A missing template aborts the report with FileNotFoundException carrying the full
            // path, instead of returning a document with no template.
            if (!File.Exists(report.Template))
            {
                throw new FileNotFoundException("Template " + report.Template + " not found", report.Template);
            }

            report.XmlDocument = new XmlDocument();
            XmlElement xml = report.XmlDocument.CreateElement("root", "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml");
            report.XmlDocument.AppendChild(xml);

            // Table:
            XmlElement table = xml.OwnerDocument.CreateElement("Table", string.Empty);
            xml.SetXmlElementWithValueIfNotNull("VST", requesterName);
            // Table is created with an empty namespace, unlike the namespaced root, so it and its
            // TableRow children carry no namespace.
            xml.AppendChild(table);
            table.SetAttribute("TableName", "Treffer");

            // response.Treffer must not be null, and an empty list gives an empty table. Each hit
            // becomes one TableRow. After the loop, TrefferExists receives the hit count rather
            // than a flag, for example 3 for three hits or 0 for none.
            foreach (Treffer treffer in response.Treffer)
            {
                XmlElement tableRow = table.OwnerDocument.CreateElement("TableRow");
                table.AppendChild(tableRow);
                tableRow.SetXmlElementWithValueIfNotNull("Nummer", treffer.Nummer);
                tableRow.SetXmlElementWithValueIfNotNull("GerichtCode", treffer.GerichtCode);
                tableRow.SetXmlElementWithValueIfNotNull("GerichtText", treffer.GerichtText);
                tableRow.SetXmlElementWithValueIfNotNull("Name", treffer.Name);
                tableRow.SetXmlElementWithValueIfNotNull("Rechtseigentschaft", treffer.Rechtseigentschaft);
                tableRow.SetXmlElementWithValueIfNotNull("RechtsformCode", treffer.RechtsformCode);
                tableRow.SetXmlElementWithValueIfNotNull("RechtsformText", treffer.RechtsformText);
                tableRow.SetXmlElementWithValueIfNotNull("Sitz", treffer.Sitz);
                tableRow.SetXmlElementWithValueIfNotNull("Status", treffer.Status);
            }

            // footer:
            xml.SetXmlElementWithValueIfNotNull("TrefferExists", response.Treffer.Count);
            // The footer repeats the search input, and the enum-typed criteria go through
            // FetchEnum before they are written.
            xml.SetXmlElementWithValueIfNotNull("Firmenwortlaut", suche.Firmenwortlaut);
            xml.SetXmlElementWithValueIfNotNull("Rechtseigenschaft", suche.Rechtseigenschaft.FetchEnum());
            xml.SetXmlElementWithValueIfNotNull("Rechtsform", suche.Rechtsform.FetchEnum());
            xml.SetXmlElementWithValueIfNotNull("Gericht", suche.Gericht.FetchEnum());

            // Only the location element that matches FilterNach is written: Bezirk writes
            // PolitischerBezirk, Bundesland writes Bundesland and Gemeinde writes
            // PolitischeGemeinde. Any other value writes none of them.
            switch (suche.FilterNach)
            {
                case FilterNach.Bezirk:
                    xml.SetXmlElementWithValueIfNotNull("PolitischerBezirk", suche.PolitischerBezirk);
                    break;
                case FilterNach.Bundesland:
                    xml.SetXmlElementWithValueIfNotNull("Bundesland", suche.Bundesland.FetchEnum());
                    break;
                case FilterNach.Gemeinde:
                    xml.SetXmlElementWithValueIfNotNull("PolitischeGemeinde", suche.PolitischeGemeinde);
                    break;
                default:
                    break;
            }

            // SuchBereich is written for every filter choice, after the switch.
            xml.SetXmlElementWithValueIfNotNull("SuchBereich", suche.SuchBereich.FetchEnum());

            return report;
        }
    }
}
