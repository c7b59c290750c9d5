/*
 * Read-only view of a search hit; with CatalogEntry, ReturnType is null when no catalog type
 * matches.
 */
using Newtonsoft.Json.Linq;

namespace Garnodex.Services.Azure.Interfaces
{
    public interface ICatalogEntry
    {
        ICatalogType ReturnType { get; }
        string Name { get; }
        string Id { get; }
        string WikipediaUrl { get; }
        JObject Item { get; }

        double? Lat { get; }
        double? Long { get; }
    }
}
