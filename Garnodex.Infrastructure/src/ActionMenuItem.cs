using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// An entry of the main program's action menu (IGarnodexApp.RegisterActionMenuItems), with
	/// optional sub-entries.
	/// </summary>
	public class ActionMenuItem
	{
		public Guid Id { get; set; }

		public string Name { get; set; }

		public ImageSource Icon { get; set; }

		public ICommand Command { get; set; }

		public List<ActionMenuItem> Items { get; set; }
	}
}
