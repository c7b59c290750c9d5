/*
 * Parses an HTML collection check response into the excerpt's answer by delegating to
 * SharedMethods.ParseFromHtml. Input that is not HTML is ignored, and any exception becomes a
 * warning while ParseFrom still returns true.
 */
using System;
using System.IO;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.CRIF.Parsers
{
    public class CrifCollectionCheckParser : BaseResponseParser
    {
        public CrifCollectionCheckParser(Excerpt excerpt)
            : base(excerpt)
        {
        }

        public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
        {
            bool returnValue = true;

            try
            {
                // Only a stream that HtmlHelper recognises as HTML is parsed; otherwise the answer
                // keeps its current Persons.
                var isHtml = HtmlHelper.IsHtml(stream);
                if (isHtml)
                {
                    CrifCollectionCheck crif = Excerpt as CrifCollectionCheck;


                    var antwort = InvokeOnDispatcher.Invoke(() => crif.Antwort.SubObject);
                    SharedMethods.ParseFromHtml(antwort, stream);
                }
            }
            catch (Exception ex)
            {
                // Unlike in the beneficial owner parser, this warning carries no message code.
                result.AddWarning(new DetailedMessage(null, "Parsing Failed", ex.ToString()));
            }
            return returnValue;
        }
    }
}
