/*
 * Parses an immo check response that is not XML as HTML, filling the excerpt's answer through
 * SharedMethods.ParseFromHtml. Any exception becomes a warning, and the method returns true in
 * every case.
 */
using System;
using System.IO;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.CRIF.Parsers
{
    public class CrifImmoCheckParser : BaseResponseParser
    {
        public CrifImmoCheckParser(Excerpt excerpt)
            : base(excerpt)
        {
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            bool returnValue = true;

            try
            {
                var isXml = XmlHelper.IsXml(stream);
                // Anything not detected as XML is treated as HTML; an XML reply leaves the
                // answer's Persons unchanged.
                if (!isXml)
                {
                    CrifImmoCheck crif = Excerpt as CrifImmoCheck;


                    // If Excerpt is not a CrifImmoCheck, crif is null and this throws, and the
                    // exception ends up as a warning.
                    var antwort = InvokeOnDispatcher.Invoke(() => crif.Antwort.SubObject);
                    SharedMethods.ParseFromHtml(antwort, stream);
                }
            }
            catch (Exception ex)
            {
                result.AddWarning(new DetailedMessage(null, "Parsing Failed", ex.ToString()));
            }
            return returnValue;
        }
    }
}
