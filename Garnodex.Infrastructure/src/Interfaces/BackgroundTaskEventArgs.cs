/*
 * Reports a background task to listeners: an info page control, text, task id, TaskState and
 * integer progress, all assigned once in the constructor behind private setters.
 */
using System;
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
	public class BackgroundTaskEventArgs : EventArgs
	{
		public BackgroundTaskEventArgs(UserControl infoPage, string infoText, Guid id, TaskState taskState, int progress)
		{
			this.InfoPage = infoPage;
			this.InfoText = infoText;
			this.Id = id;
			this.TaskState = taskState;
			this.Progress = progress;
		}

		public UserControl InfoPage { get; private set; }
		public string InfoText { get; private set; }
		public Guid Id { get; private set; }
		public TaskState TaskState { get; private set; }
		public int Progress { get; private set; }
	}
}
