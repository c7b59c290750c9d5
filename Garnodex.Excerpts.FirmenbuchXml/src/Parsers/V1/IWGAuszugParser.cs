/*
 * Response parser built on BaseResponseParser. Its ParseFrom neither reads the stream nor touches
 * the excerpt or the result, and it returns true for any input.
 */
using System.IO;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public class IWGAuszugParser: BaseResponseParser
    {
        public IWGAuszugParser(Excerpt excerpt)
            :base(excerpt)
        { 
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            return true;
        }

    }
}
