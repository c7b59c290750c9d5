/*
 * Parser for this response type with an empty body: ParseFrom leaves the stream, the excerpt and
 * the result untouched and reports success by always returning true.
 */
using System.IO;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V2
{
  public class IWGWerteTabelleParser : BaseResponseParser
  {
    #region [ constructor ]

    public IWGWerteTabelleParser(Garnodex.Excerpts.Entities.Excerpt excerpt)
      : base(excerpt)
    { }
    #endregion [/ constructor ]

    public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
    {
      return true;
    }
  }
}
