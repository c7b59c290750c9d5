namespace Garnodex.Infrastructure.Interfaces
{
    public interface IPopup
    {
        /// <summary>
        /// Event zum Schließen des Popup
        /// </summary>
        event ClosePopupDelegate ClosePopup;
    }
}
