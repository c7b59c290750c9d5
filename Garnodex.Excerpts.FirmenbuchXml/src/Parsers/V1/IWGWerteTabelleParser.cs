/*
 * Response parser built on BaseResponseParser. Its ParseFrom reads nothing from the stream, leaves
 * the excerpt and the result unchanged, and returns true for every input.
 */
using System.IO;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public class IWGWerteTabelleParser: BaseResponseParser
    {
        public IWGWerteTabelleParser(Excerpt excerpt)
            :base(excerpt)
        { 
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            return true;
        }

    }
}
