/*
 * Declares catalog access: async listing of type names, async search over chosen types with an
 * optional per-type hit cap, and GetDialog, which fills a list passed by reference.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Garnodex.Infrastructure;

namespace Garnodex.Catalog.Interfaces
{
	public interface ICatalogAccess
	{
		Task<IEnumerable<string>>
		GetCatalogTypeNamesAsync();

		Task<IEnumerable<ICatalogResult>>
		SearchAsync(string query, IEnumerable<string> types, int? hitsPerType = null);

		bool
		GetDialog(string value, string returnType, ref List<ICatalogResult> items);
	}

	public interface ICatalogResult
	{
		string Type { get; }

		object JObjectItem { get; }
	}
}
