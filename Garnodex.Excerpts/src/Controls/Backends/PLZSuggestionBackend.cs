/*
 * Turns a postal-code search term into suggestions whose Name is the place name and whose Value is
 * the code number. GetSuggestions queries the service and uses the nested comparer to drop entries
 * that repeat both place name and number, then projects the rest. One static comparer instance is
 * shared by all backend instances.
 */
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.Services.Azure;
using Garnodex.Services.Azure.ResponseObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Garnodex.Excerpts.Controls.Backends
{
    public class PLZSuggestionBackend : ISuggestionBackend
    {
        /// <summary>
        /// Two entries are equal only when both BaseName and Number match.
        /// </summary>
        private class Comparer : IEqualityComparer<Postleitzahl>
        {
            public bool Equals(Postleitzahl x, Postleitzahl y)
            {
                return x.BaseName == y.BaseName && x.Number == y.Number;
            }

            public int GetHashCode(Postleitzahl obj)
            {
                unchecked
                {
                    // Combines Number first and then BaseName with the 17/23 scheme. Unchecked
                    // lets the multiplication wrap on overflow, and null parts hash like empty
                    // strings instead of throwing.
                    return (17 * 23 + (obj.Number ?? "").GetHashCode()) * 23 + (obj.BaseName ?? "").GetHashCode();
                }
            }
        }

        /// <summary>
        /// Created on the first lookup that finds entries, then reused; the comparer has no fields,
        /// so one instance serves every call.
        /// </summary>
        private static Comparer _Comparer;

        public bool IsAsync => false;

        public Task<IEnumerable<ISuggestion>> GetSuggestionAsync(string searchTerm)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ISuggestion> GetSuggestions(string searchTerm)
        {
            // Whitespace-only terms and terms of zero or one character return null without a
            // service call, e.g. "1" stops here while "10" is queried.
            if (string.IsNullOrWhiteSpace(searchTerm) || searchTerm.Length <= 1)
            {
                return null;
            }
            var client = new TalravoQueryClient(Web.GetSharedHttpClient());
            var response = client.Postleitzahl(searchTerm);
            // A null response or an empty postal-code list also returns null.
            if (response != null && response.Postleitzahlen != null && response.Postleitzahlen.Count > 0)
            {
                if (_Comparer == null)
                {
                    _Comparer = new Comparer();
                }

                // Distinct keeps the first entry of each name/number pair; like Select, it runs
                // only when the result is enumerated.
                return response.Postleitzahlen.Distinct(_Comparer).Select(a =>
                {
                    return new BaseSuggestions { Name = a.BaseName, Value = a.Number };
                });
            }

            return null;
        }

        public string NameToValue(string name)
        {
            throw new NotImplementedException();
        }
    }
}
