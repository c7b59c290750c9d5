using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{

    /// <summary>
    /// Time closes a popup after its show time; CloseButton keeps it until the user closes it.
    /// </summary>
    public enum TrayPopupMode
    {
        Time,
        CloseButton
    }

    /// <summary>
    /// Interface for Tray-Icon (controlling icon and popup)
    /// </summary>
    public interface ITray
	{
		/// <summary>
		/// Show the tray icon
		/// </summary>
		void ShowIcon();

		/// <summary>
		/// Hide the tray icon.
		/// </summary>
		void HideIcon();

		/// <summary>
		/// Show a popup (only one at a time)
		/// </summary>
		/// <param name="popup">the popup to show</param>
		/// <param name="time">Showtime in seconds. Default is 10</param>
		void ShowPopup(ITrayPopup popup, int time = 0);

		/// <summary>
		/// Convenient method to show a popup with standard content
		/// </summary>
		/// <param name="text">the text of the popup</param>
		/// <param name="title">Only relevant on MacOS: Title of the popup</param>
		/// <param name="time">Showtime in seconds. Default is 10</param>
		/// <returns>The created popup control</returns>
		ITrayPopup ShowPopup(string text, string title = "talravo5", int time = 0);


        /// <summary>
        /// Convenient method to show a popup with standard content and a hyperlink
        /// </summary>
        /// <param name="text">the text of the popup</param>
        /// <param name="title">Only relevant on MacOS: Title of the popup</param>
        /// <param name="time">Showtime in seconds. Default is 10</param>
        /// <param name="action">The hyperlink</param>
        /// <returns>The created popup control</returns>
        ITrayPopup ShowPopup(string text, TrayCommand action, string title = "talravo5", int time = 0);

        /// <summary>
        /// Convenient method to show a popup with standard content and a hyperlink
        /// </summary>
        /// <param name="text">the text of the popup</param>
        /// <param name="title">Only relevant on MacOS: Title of the popup</param>
        /// <param name="time">Showtime in seconds. Default is 10</param>
        /// <param name="action">The hyperlink</param>
        /// <returns>The created popup control</returns>
        ITrayPopup ShowPopup(string text, TrayCommand action, TrayCommand action2, string title = "talravo5", int time = 0);

        /// <summary>
        /// Convenient method to show a popup with standard content and a hyperlink
        /// </summary>
        /// <param name="text">the text of the popup</param>
        /// <param name="title">Only relevant on MacOS: Title of the popup</param>
        /// <param name="time">Showtime in seconds. Default is 10</param>
        /// <param name="action">The hyperlink</param>
        /// <returns>The created popup control</returns>
        ITrayPopup ShowPopup(string text, IEnumerable<TrayCommand> actions, string title = "talravo5", int time = 0);

		/// <summary>
		/// Hide a popup
		/// </summary>
		/// <param name="popup">the popup</param>
		void HidePopup(ITrayPopup popup);
	}

	
}
