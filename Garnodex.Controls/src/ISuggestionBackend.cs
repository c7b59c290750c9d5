/*
 * Supplies suggestions for a search term directly or as a task, flags which style via IsAsync, and
 * converts names to values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garnodex.Controls
{
    public interface ISuggestionBackend
    {
        IEnumerable<ISuggestion> GetSuggestions(string searchTerm);
        bool IsAsync { get; }
        Task<IEnumerable<ISuggestion>> GetSuggestionAsync(string searchTerm);
        string NameToValue(string name);
    }
}
