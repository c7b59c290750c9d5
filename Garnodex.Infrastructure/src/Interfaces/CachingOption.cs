/*
 * Two caching choices, IgnoreCache and UseCache, plus alias names that share those same two
 * values.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public enum CachingOption
    {
        IgnoreCache,
        UseCache,

        // The names callers use.
        Disabled = IgnoreCache, Default = UseCache, Cache = UseCache
    }
}
