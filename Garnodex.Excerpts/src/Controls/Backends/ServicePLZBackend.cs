/*
 * Lookup backend for postal codes. Text search goes to the service client's Postleitzahl call, and
 * every item it returns is cached so that later lookups by key can be answered from the cache.
 */
namespace Garnodex.Excerpts.Controls.Backends
{
    using Garnodex.Services.Azure.ResponseObjects;
    using System.Collections.Generic;

    public class ServicePLZBackend : BaseServiceBackend
    {
        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            var filteredGemeinden = new List<BaseResponseSubObject>();

            var res = GetClient().Postleitzahl(filterText);

            // A null response yields an empty list instead of null.
            if (res != null)
            {
                foreach (var item in res.Postleitzahlen)
                {
                    SaveToCache(item);
                }

                filteredGemeinden.AddRange(res.Postleitzahlen);
            }

            return filteredGemeinden;
        }

        /// <summary>
        /// Resolves a key from the cache first, then by a service query that uses the key as filter
        /// text. The first hit is cached and returned, and no hit gives null.
        /// </summary>
        public override object GetObjectByKey(object key)
        {
            var strKey = key as string;

            var cachedItem = GetFromCache(strKey) as Postleitzahl;

            if (cachedItem != null)
            {
                return cachedItem;
            }

            var res = GetClient().Postleitzahl(strKey);

            if (res != null && res.Postleitzahlen != null && res.Postleitzahlen.Count > 0)
            {
                SaveToCache(res.Postleitzahlen[0]);

                return res.Postleitzahlen[0];
            }

            return null;
        }
    }
}
