using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// One run of a registered command on an object: the handler sets Status and Messages and calls
	/// CompletionAction when it is done.
	/// </summary>
	public class CommandExecution
	{
		public CommandExecution(LxObject entityObject, Action<CommandExecution> completionAction, params object[] parameters)
		{
			EntityObject = entityObject;
			CompletionAction = completionAction;
			Parameters = parameters;
			Status = CommandStatus.NotStarted;
			Messages = new List<string>();
		}

		public LxObject EntityObject { get; private set; }

		public Action<CommandExecution> CompletionAction { get; private set; }

		public object[] Parameters { get; private set; }

		public CommandStatus Status { get; set; }

		public List<string> Messages { get; private set; }
	}
}
