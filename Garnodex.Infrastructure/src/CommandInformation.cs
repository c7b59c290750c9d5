using System;
using System.Windows.Input;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// A command registered with IUsersAndRights.RegisterCommands: which user group kind may run
	/// it, the group it is listed under and an optional view to configure its rights.
	/// </summary>
	public class CommandInformation
	{
		public CommandInformation(Guid id, string name, UserGroupKind kind, Guid? groupId, Type customView = null, Type customViewModel = null)
			: this(id, name, null, kind, groupId, customView, customViewModel)
		{
		}

		public CommandInformation(Guid id, string name, ICommand command, UserGroupKind kind, Guid? groupId, Type customView = null, Type customViewModel = null)
		{
			Id = id;
			Name = name;
			Command = command;
			Kind = kind;
			GroupId = groupId;
			CustomView = customView;
			CustomViewModel = customViewModel;
		}

		public Guid Id { get; private set; }

		public string Name { get; private set; }

		/// <summary>
		/// Runs the command with a CommandExecution as parameter; null for a pure right.
		/// </summary>
		public ICommand Command { get; private set; }

		public UserGroupKind Kind { get; private set; }

		public Guid? GroupId { get; private set; }

		public Type CustomView { get; private set; }

		public Type CustomViewModel { get; private set; }
	}
}
