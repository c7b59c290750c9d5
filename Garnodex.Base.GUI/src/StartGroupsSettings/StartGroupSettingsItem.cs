/*
 * Immutable pair of a start group's id and name, used as a list entry; ToString returns the name,
 * so plain item templates display it.
 */
namespace Garnodex.Base.GUI.StartGroupsSettings
{
	using System;

	using Garnodex.Infrastructure.Interfaces;

	public class StartGroupSettingsItem : IIdAndName
	{
		private Guid _Id;
		private string _Name;

		public StartGroupSettingsItem(Guid id, string name)
		{
			this._Id = id;
			this._Name = name;
		}

		public Guid Id
		{
			get
			{
				return this._Id;
			}
		}

		public string Name
		{
			get
			{
				return this._Name;
			}
		}

		public override string ToString()
		{
			return this._Name;
		}
	}
}
