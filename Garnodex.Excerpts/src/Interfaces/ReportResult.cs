/*
 * Property bag that groups report options, a template string, document info and an XML document.
 */
using System.Xml;



namespace Garnodex.Excerpts.Interfaces
{
    public class ReportResult
    {
        public ReportOptions Options { get; set; }
        public string Template { get; set; }
        public DocumentInfo Info { get; set; }

        public XmlDocument XmlDocument { get; set; }
    }
}
