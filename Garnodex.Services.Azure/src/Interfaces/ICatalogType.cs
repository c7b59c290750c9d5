/*
 * Catalog type; SearchAsync filters by ValueName and matches entries on Value.
 */
namespace Garnodex.Services.Azure.Interfaces
{
    public interface ICatalogType
    {
        int Value { get; }
        string ValueName { get; }
        string NiceName { get; }
        string PluralNiceName { get; }
    }
}
