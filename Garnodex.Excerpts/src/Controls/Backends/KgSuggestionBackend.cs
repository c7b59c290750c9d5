/*
 * Looks up cadastral communities by name through TalravoQueryClient and turns each match into a
 * suggestion that carries only its BaseName. Only the synchronous GetSuggestions does any work,
 * and IsAsync reports false.
 */
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.Infrastructure;
using Garnodex.Services.Azure;
using Garnodex.Services.Azure.ResponseObjects;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Garnodex.Excerpts.Controls.Backends
{
	public class KGSuggestionBackend : ISuggestionBackend
	{
		public bool IsAsync
		{
			get
			{
				return false;
			}
		}

		public Task<IEnumerable<ISuggestion>> GetSuggestionAsync(string searchTerm)
		{
			throw new System.NotImplementedException();
		}

		public IEnumerable<ISuggestion> GetSuggestions(string searchTerm)
		{
			var queryClient = new TalravoQueryClient(Web.GetSharedHttpClient());
			// Asks for at most 20 matches using MatchStyle.Simple, with a new client built on the
			// shared HTTP client for each call.
			var result = queryClient.GetKatastralgemeindeByName(searchTerm, MatchStyle.Simple, 20);

			// A null response, a null list or an empty list all give null rather than an empty
			// sequence.
			if (result != null && result.Katastralgemeinden != null && result.Katastralgemeinden.Count > 0)
			{
				return from a in result.Katastralgemeinden select new BaseSuggestions { Name = a.BaseName };
			}
			return null;
		}

		public string NameToValue(string name)
		{
			throw new System.NotImplementedException();
		}
	}
}
