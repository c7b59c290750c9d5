/*
 * One cached LxObject with its id, its nullable revision Guid, and its remaining lifetime as
 * TimeLeft and Expired.
 */
using System;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IObjectCacheEntry
    {
        LxId Id { get; }
        LxObject CacheObject { get; }
        TimeSpan TimeLeft { get; }
        bool Expired { get; }
        Guid? RevisionId { get; }
    }
}
