/*
 * Declares operations for a content image, converting an XPS file's first page to an image and
 * setting the page size, plus additional name-value info and a page configuration.
 */
using System.Collections.Specialized;
using Garnodex.Infrastructure;

namespace Garnodex.Base
{
    public interface ISiteConfiguration
    {
        void SetContentImage(string file);
        string ConvertXpsFirstPageToImage(string file);
        void SetPageSize(DocumentHelper.PaperSizeModes paperSizeModes);
        NameValueCollection AdditionalInfo { get; set; }
        PageConfiguration PageConfiguration { get; set; }
    }
}
