using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Abstract progress bar for long operations, so callers need not know the concrete window.
    /// </summary>
    public interface IProgressBar
    {
        /// <summary>
        /// Der Fortschrittsbalkentext
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Minimum des Fortschrittsbalkens
        /// </summary>
        int Min { get; set; }

        /// <summary>
        /// Maximum des Fortschrittsbalkens
        /// </summary>
        int Max { get; set; }

        /// <summary>
        /// Position des Fortschrittsbalkens
        /// </summary>
        int Pos { get; set; }

        /// <summary>
        /// Ursprung des Fortschrittsbalkens
        /// </summary>
        object Container { get; set; }

        /// <summary>
        /// Gibt an ob der Fortschrittsbalkens Anzeige (CircularProgressBars) oder unvestimmt (LinearProgressBars) sein soll
        /// </summary>
        bool IsIndeterminate { get; set; }

        /// <summary>
        /// Der Fortschrittsbalken kann abgebrochen werden, anzeige des Cancel Button
        /// </summary>
        bool CancelButton { get; set; }

        /// <summary>
        /// Command, welcher beim Abbrechen des Fortschrittbalkens aufgerufen wird
        /// </summary>
        ICommand CancelCommand { get; set; }

        /// <summary>
        /// Fortschrittbalken anzeigen
        /// </summary>
        void Show();

        /// <summary>
        /// Fortschrittbalken anzeigen
        /// </summary>
        void ShowModal();

        /// <summary>
        /// Anzeige des Fortschrittsbalkens für blockete SQL-Aufrufe bzw. Thread-unsichere Zugriffe
        /// </summary>
        void ShowModalBlocking();

        /// <summary>
        /// Fortschrittbalken schließen
        /// </summary>
        void Close();

        /// <summary>
        /// Fortschrittbalken verstecken
        /// </summary>
        void Hide();
    }
}
