using System;
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
	/// <summary>
	/// View that can be used in the popup balloon
	/// </summary>
	public interface ITrayPopup
	{
		/// <summary>
		/// Identifies the popup so HidePopup can target it.
		/// </summary>
		Guid Id { get; }
		UserControl View { get; set; }
		string Text { get; set; }

	}
}
