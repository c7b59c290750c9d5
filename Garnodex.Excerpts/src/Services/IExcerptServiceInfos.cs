/*
 * Exposes the known excerpt service groups, providers and services as three separate sequences.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using Garnodex.ObjectUI;
using System.Windows;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Services
{
	public interface IExcerptServiceInfos
	{
		IEnumerable<ExcerptServiceGroupInfo> Groups { get; }
		IEnumerable<ExcerptServiceProviderInfo> Providers { get; }
		IEnumerable<ExcerptServiceInfo> Services { get; }
	}
}
