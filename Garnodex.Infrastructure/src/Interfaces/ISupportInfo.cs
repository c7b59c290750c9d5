/*
 * One support-information item with id, parent, score and status-bar flag; its value depends on a
 * context.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
	public interface ISupportInfo
	{
		Guid Id { get;}
		Guid Parent { get;}
		int Score { get;}
		bool ShowInStatusBar { get;}
		string GetInfoValue(SupportInfoContext context);
		string Name { get;}
	}
}
