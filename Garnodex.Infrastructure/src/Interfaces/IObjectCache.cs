/*
 * Caches LxObject instances by LxId with a nullable revision Guid, which UpdateRevisionId changes
 * without re-adding the object.
 */
using System;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IObjectCache
    {
        IObjectCacheEntry AddOrUpdate(LxObject obj, Guid? revisionId);
        IObjectCacheEntry Get(LxId id);
        void UpdateRevisionId(LxId id, Guid? revisionId);
    }
}
