using System;
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// The loaded objects of one ObjectPersistence, keyed by id, each with the revision it was
    /// loaded at. An entry counts as expired when it has not been read for Lifetime; it stays in
    /// the cache (callers hold its instance), and ObjectPersistence checks the revision anyway.
    /// </summary>
    public class ObjectCache : IObjectCache
    {
        public static readonly TimeSpan Lifetime = TimeSpan.FromMinutes(30);

        private readonly Dictionary<Guid, Entry> _Entries = new Dictionary<Guid, Entry>();

        private class Entry : IObjectCacheEntry
        {
            public LxId Id { get; set; }
            public LxObject CacheObject { get; set; }
            public Guid? RevisionId { get; set; }
            public DateTime LastAccess { get; set; }
            public TimeSpan TimeLeft => Lifetime - (DateTime.Now - LastAccess);
            public bool Expired => TimeLeft <= TimeSpan.Zero;
        }

        public IObjectCacheEntry AddOrUpdate(LxObject obj, Guid? revisionId)
        {
            lock (_Entries)
            {
                var entry = new Entry { Id = obj.Id, CacheObject = obj, RevisionId = revisionId, LastAccess = DateTime.Now };
                _Entries[obj.Id.Guid] = entry;
                return entry;
            }
        }

        public IObjectCacheEntry Get(LxId id)
        {
            if (id == null)
                return null;
            lock (_Entries)
            {
                if (!_Entries.TryGetValue(id.Guid, out var entry))
                    return null;
                entry.LastAccess = DateTime.Now;
                return entry;
            }
        }

        public void UpdateRevisionId(LxId id, Guid? revisionId)
        {
            lock (_Entries)
            {
                if (id != null && _Entries.TryGetValue(id.Guid, out var entry))
                    entry.RevisionId = revisionId;
            }
        }

        public void Remove(LxId id)
        {
            lock (_Entries)
            {
                if (id != null)
                    _Entries.Remove(id.Guid);
            }
        }
    }
}
