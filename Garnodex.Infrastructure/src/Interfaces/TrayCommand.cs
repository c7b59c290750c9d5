using System;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Infrastructure.Interfaces
{
	/// <summary>
	/// This represents a general command that can be set to be shown on the tray ui
	/// </summary>
	public class TrayCommand
	{
        public string Name { get; set; }
		public ICommand Command { get; set; }

		/// <summary>
		/// Leaves Command null, so callers must set it or check for null before binding.
		/// </summary>
		public TrayCommand(String name)
		{
			Name = name;
		}

		public TrayCommand(String name, Action<ITrayPopup> execute)
		{
			Name = name;
			Command = new RelayCommand<ITrayPopup>(execute);
		}
		/// <summary>
		/// canExecute is queried with the popup passed as the command parameter.
		/// </summary>
		public TrayCommand(String name, Action<ITrayPopup> execute, Predicate<ITrayPopup> canExecute)
		{
			Name = name;
			Command = new RelayCommand<ITrayPopup>(execute, canExecute != null ? new Func<ITrayPopup, bool>(canExecute) : null);
		}
	}
}
