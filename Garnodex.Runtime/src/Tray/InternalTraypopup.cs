/*
 * Pairs one tray popup with its display limit and elapsed time in milliseconds. TrayServer's
 * one-second timer adds 1000 to TimeShown, and a MaxShowTime of zero or less means the entry is
 * never timed out.
 */
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base;

namespace Garnodex.Tray
{
	public class InternalTraypopup : ViewModelBase
	{
		#region Fields

		private ITrayPopup _TrayPopup;
		private int _MaxShowTime;
		private int _TimeShown;

		#endregion

		public ITrayPopup TrayPopup
		{
			get => _TrayPopup;
			set
			{
				RaiseAndSetIfChanged(ref _TrayPopup, value);
			}
		}

		public int MaxShowTime
		{
			get => _MaxShowTime;
			set
			{
				RaiseAndSetIfChanged(ref _MaxShowTime, value);
			}
		}

		public int TimeShown
		{
			get => _TimeShown;
			set
			{
				RaiseAndSetIfChanged(ref _TimeShown, value);
			}
		}
	}
}
