/*
 * Declares a collection that can create one sub-object and can fill itself from a delimited
 * string.
 */
using Garnodex.Helpers.Extensions;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxCollection
    {
        object CreateSubObject();

        /// <summary>
        /// Separators and rangeSymbol default to null. The split options default to BracesReverse
        /// combined with ItemExternalQuotes.
        /// </summary>
        void BuildFromString(string listString, string separators = null, string rangeSymbol = null, SmartSplitOptions smartSplitOptions = SmartSplitOptions.BracesReverse | SmartSplitOptions.ItemExternalQuotes);
    }
}
