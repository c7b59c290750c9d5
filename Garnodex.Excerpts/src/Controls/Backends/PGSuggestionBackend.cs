/*
 * Offers municipality suggestions for a typed term: GetSuggestions asks the query service for up
 * to 20 Gemeinden whose name contains the term and turns each into a suggestion that carries only
 * its name.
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
    public class PGSuggestionBackend : ISuggestionBackend
    {
        public bool IsAsync => false;

        public Task<IEnumerable<ISuggestion>> GetSuggestionAsync(string searchTerm)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ISuggestion> GetSuggestions(string searchTerm)
        {
            var client = new TalravoQueryClient(Web.GetSharedHttpClient());
            var response = client.GetGemeindeByName(searchTerm, MatchStyle.Contains, 20);
            // A null response, a missing list or an empty list all yield null rather than an empty
            // sequence.
            if (response != null && response.Gemeinden != null && response.Gemeinden.Count > 0)
            {
                // The projection is lazy, so the suggestion objects are built only when the caller
                // enumerates the result.
                return response.Gemeinden.Select(a =>
                {
                    return new BaseSuggestions { Name = a.BaseName };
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
