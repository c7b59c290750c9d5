using System.Windows;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Shared state that dialog views bind to with {x:Static}.
    /// </summary>
    public static class Helper
    {
        public static TouchMode TouchModeInstance { get; } = new TouchMode();
    }

    /// <summary>
    /// Visibility of the large touch buttons in the editors (the text editor's variable button is
    /// one). The program has no switch for a touch mode, so they are shown.
    /// </summary>
    public class TouchMode
    {
        public Visibility TouchModeVisibility => Visibility.Visible;
    }
}
