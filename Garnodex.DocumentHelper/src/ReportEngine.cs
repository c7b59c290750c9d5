/*
 * Turns an xmlns-free XAML fragment into an object by supplying the WPF presentation namespace as
 * default and x for the XAML namespace, then sets a non-null data context when the result is a
 * FrameworkContentElement.
 */
using System.Windows;
using System.Windows.Markup;

namespace Garnodex.DocumentHelper
{
    /// <summary>
    /// Builds header and footer parts for ReportPaginator from XAML fragments written without xmlns.
    /// </summary>
    internal static class ReportEngine
    {
        public static T createReportPart<T>(string xamlFragment, object dataContext) where T : class
        {
            var parserContext = new ParserContext();
            parserContext.XmlnsDictionary.Add("", "http://schemas.microsoft.com/winfx/2006/xaml/presentation");
            parserContext.XmlnsDictionary.Add("x", "http://schemas.microsoft.com/winfx/2006/xaml");
            // The cast throws InvalidCastException when the fragment's root element is not a T.
            var part = (T)XamlReader.Parse(xamlFragment, parserContext);
            if (dataContext != null && part is FrameworkContentElement)
                (part as FrameworkContentElement).DataContext = dataContext;
            return part;
        }
    }
}
