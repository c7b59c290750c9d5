using System;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// A group that commands are listed under (IUsersAndRights.RegisterCommandGroups).
	/// </summary>
	public class CommandGroup
	{
		public CommandGroup(Guid id, string name)
		{
			Id = id;
			Name = name;
		}

		public Guid Id { get; private set; }

		public string Name { get; private set; }
	}
}
