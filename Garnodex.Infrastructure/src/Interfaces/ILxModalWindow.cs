/*
 * Declares a modal window wrapper with size limits, work-area dimensions, a lock state, taskbar
 * and maximize flags, key and closing events, a title, a view and its page's view model.
 */
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    #region Usings

    #endregion

    public interface ILxModalWindow
    {
        /// <summary>
        /// LockedChanged is declared as a plain EventHandler, unlike the other events, which use
        /// custom delegates.
        /// </summary>
        bool Locked { get; set; }

        /// <summary>
        /// HasMaxWidth and HasMaxHeight are read-only and separate from the settable MaxWidth and
        /// MaxHeight.
        /// </summary>
        bool HasMaxWidth { get; }

        double WorkAreaWidth { get; }

        double WorkAreaHeight { get; }

        double Width { get; set; }
        double Height { get; set; }
        double MinWidth { get; set; }
        void ActivateWindow();

        double MinHeight { get; set; }
        double MaxWidth { get; set; }
        double MaxHeight { get; set; }

        bool Resizeable { get; set; }

        /// <summary>
        /// FitToContent is a flag that sits beside the explicit Width and Height.
        /// </summary>
        bool FitToContent { get; set; }

        bool HasMaxHeight { get; }

        bool Maximize { get; set; }

        bool ShowInTaskbar { get; set; }

        event KeyDelegate KeyUp;
        event KeyDelegate KeyDown;
        event ClosingDelegate Closing;
        event ClosedDelegate Closed;

        event System.EventHandler LockedChanged;

        string Title { get; set; }

        void Show();

        object ModalPageViewModel { get; }

        FrameworkElement View { get; set; }
    }
}
