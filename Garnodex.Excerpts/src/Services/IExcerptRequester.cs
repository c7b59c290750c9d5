/*
 * Requests excerpts for an object on behalf of a user and a process, either synchronously or as a
 * task, with one overload taking a cancellation token. It also sets per-user credentials, tries
 * logins and reports whether a user is configured.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.Excerpts.Services
{
	public interface IExcerptRequester
	{
		ExcerptRequestResult Request(LxObject lxObject, Guid userId, IProcess process);

		Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process);
		Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process, CancellationToken cancellationToken);

		bool SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope);
		bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName);
		bool IsConfigured(Guid userid);
		/// <summary>
		/// Null when the implementer gives no auto-config priority.
		/// </summary>
		int? AutoConfigPriority { get; }
	}


}
