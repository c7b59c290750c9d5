/*
 * Wraps a catalog web API behind three async lookups: the catalog types, autocomplete suggestions
 * and full search. Every request goes through the shared TalravoQueryClient, which deserializes
 * the JSON reply into the classes defined below. GetTypesAsync caches the type list on the
 * instance, and SearchAsync calls it first so that each returned entry can be linked to its type
 * object. Callers see only the ICatalogType, ICatalogSuggestion and ICatalogEntry interfaces.
 */
using System.Collections.Generic;
using System;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Garnodex.Services.Azure.Interfaces;
using System.Linq;

namespace Garnodex.Services.Azure.Catalog
{
    public class Access
    {
        private TalravoQueryClient _Client;

        public Access(TalravoQueryClient client)
        {
            _Client = client ?? throw new ArgumentNullException(nameof(client));
        }

        const string _Host = "https://catalog.example";

        /// <summary>
        /// Cache filled by GetTypesAsync; null or empty counts as not loaded, so an empty server
        /// reply is fetched again on the next call.
        /// </summary>
        private List<CatalogType> _Types;

        public async Task<IEnumerable<ICatalogType>> GetTypesAsync()
        {
            if (_Types?.Count > 0)
                return _Types;

            const string request = _Host + "/api/catalog/types";
            _Types = await _Client.GenericRequestAsync<List<CatalogType>>(request, true);
            return _Types;
        }

        public async Task<IEnumerable<ICatalogSuggestion>> GetSuggestionAsync(string query, string type)
        {
            string request = null;
            // A lone question mark asks for the parameter list instead of suggestions, so it uses
            // another endpoint and deserializes CatalogParam, whose JSON names differ.
            if (query != "?")
            {
                var entries = new Dictionary<string, string>
                {
                    {"query", query},
                    {"max", 20.ToString() },
                    {"types", type}
                };

                // Each value is URI-escaped, with null sent as empty, but escaped commas are put
                // back so a comma-separated type list stays literal: type "a,b" gives types=a,b,
                // while query "new york" gives query=new%20york.
                request = _Host + "/api/catalog/suggestion?" + string.Join("&", entries.Select(a => a.Key + "=" + Uri.EscapeDataString(a.Value ?? "").Replace("%2C", ",")));
                request = request.Trim();
            }
            else
            {
                request = _Host + "/api/catalog/param";
            }

            IEnumerable<ICatalogSuggestion> suggestions;
            if (query == "?")
            {
                suggestions = await _Client.GenericRequestAsync<List<CatalogParam>>(request, true);
            }
            else
            {
                suggestions = await _Client.GenericRequestAsync<List<CatalogSuggestion>>(request, true);
            }

            // Sorted by display text; a null reply stays null instead of becoming an empty
            // sequence.
            return suggestions?.OrderBy(a => a.Text);
        }

        public async Task<IEnumerable<ICatalogEntry>> SearchAsync(string query, IEnumerable<ICatalogType> types = null, int? hitPerType = null)
        {
            string request = _Host + "/api/catalog/search?";

            // Loaded before the request so that ReturnType can be resolved below; after the first
            // non-empty load this comes from the cache.
            IEnumerable<ICatalogType> existingTypes = await GetTypesAsync();

            var entries = new Dictionary<string, string>
            {
                ["query"] = query?.Trim()
            };

            if (types?.Count() > 0)
            {
                // Types are sent by ValueName and joined with commas; the key is left out when the
                // filter is null or empty.
                entries["types"] = string.Join(",", types.Select(a => a.ValueName));
            }

            if (hitPerType.HasValue)
                entries["hitsPerType"] = hitPerType.ToString();

            request += string.Join("&", entries.Select(a => a.Key + "=" + Uri.EscapeDataString(a.Value ?? "").Replace("%2C", ",")));
            var result = await _Client.GenericRequestAsync<SearchResponse>(request, true);

            // Links each entry's numeric Type to the catalog type with the same Value; with no
            // match ReturnType stays null and ToString gives ":Name".
            foreach (CatalogEntry item in result.Items)
                item.ReturnType = existingTypes.FirstOrDefault(a => a.Value == item.Type);

            return result.Items;
        }
    }

    [JsonObject]
    public class CatalogParam : ICatalogSuggestion
    {
        /// <summary>
        /// Parameter replies carry ParamName and ParamValue, which are mapped onto the suggestion
        /// interface here.
        /// </summary>
        [JsonProperty("ParamName")]
        public string Text { get; set; }

        [JsonProperty("ParamValue")]
        public string TextToInsert { get; set; }
    }

    public class CatalogSuggestion : ICatalogSuggestion
    {
        public string Text { get; set; }
        public string TextToInsert { get; set; }
    }

    public class CatalogEntry : ICatalogEntry
    {
        public string Id { get; set; }
        public JObject Item { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string WikipediaUrl { get; set; }
        public ICatalogType ReturnType { get; set; }
        public double? Lat { get; set; }
        public double? Long { get; set; }

        public override string ToString()
        {
            return ReturnType?.NiceName + ":" + Name;
        }
    }

    public class ItemCountType
    {
        public int ItemCount { get; set; }
        public int Type { get; set; }
    }

    public class SearchResponse
    {
        public int ItemCount { get; set; }
        public ItemCountType[] ItemCountType { get; set; }
        public CatalogEntry[] Items { get; set; }
    }

    public class CatalogType : ICatalogType
    {
        public int Value { get; set; }
        public string ValueName { get; set; }
        public string NiceName { get; set; }
        public string PluralNiceName { get; set; }

        public override string ToString()
        {
            return NiceName;
        }
    }
}
