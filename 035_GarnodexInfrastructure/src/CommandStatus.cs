using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Values count up from 0: NotAllowed is 1 and Continue is 5. Inserting a member renumbers
	/// those after it.
	/// </summary>
	public enum CommandStatus
	{
		NotStarted = 0,
		NotAllowed,
		Started,
		Succeeded,
		Failed,
		Continue
	}
}
