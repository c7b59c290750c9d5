/*
 * Puts XML documents first when ordering an excerpt's documents, and turns off PDF-to-XPS
 * conversion for the excerpt logic tagged with the FirmenbuchXml model. DoSortDocumentInfos moves
 * every entry from source to target in two passes, and DoCanConvertPDFToXPS returns false for
 * every excerpt and file.
 */
using System.Collections.Generic;
using System.Linq;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Logic;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.Excerpts.FirmenbuchXml.Logic
{
    [Model(typeof(FirmenbuchXml.Entities.FirmenbuchXml))]
    public class UrkundeLogic: ExcerptLogic
    {
        protected override bool DoSortDocumentInfos(IList<DocumentInfo> target, IList<DocumentInfo> source)
        {
            // The null-conditionals plus ==true send entries with no Item or MimeType to the
            // second pass. ToList takes a snapshot, so source can shrink inside the loop. Example:
            // source [pdf, xml, txt] ends empty, and target gains xml, pdf, txt after any entries
            // it already held.
            foreach (var di in source.Where(a => a.Item?.MimeType?.IsAnyMimeTypeOf("application/xml", "text/xml")==true).ToList())
            {
                target.Add(di);
                source.Remove(di);
            }

          

            foreach (var di in source.ToList())
            {
                target.Add(di);
                source.Remove(di);
            }

            return true;
        }

        protected override bool DoCanConvertPDFToXPS(Excerpt excerpt, LxFile file)
        {
            return false;
        }


     

        public UrkundeLogic()
        {
        }
    }
}
