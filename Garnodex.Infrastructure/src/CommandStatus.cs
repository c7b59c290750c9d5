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
		Continue,
		// The command's object could not be found.
		EntityNotFound,

		// The names callers use for the states above.
		NotExecuted = NotStarted,
		NoAccess = NotAllowed, NotFinished = NotAllowed,
		Running = Started,
		FinishedOK = Succeeded,
		Error = Failed, FinishedError = Failed, AnErrorOccured = Failed,
		WaitingForResult = Continue
	}
}
