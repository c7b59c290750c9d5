namespace Garnodex.Base.Structures
{
    /// <summary>
    /// How an object is to be opened (OpenChangedEventArgs of Garnodex.Controls carries it); no caller names a mode.
    /// </summary>
    public enum OpenMode
    {
    }

    /// <summary>
    /// Parameters that deviate from an object's defaults when it is opened (OpenChangedEventArgs of Garnodex.Controls
    /// carries them); no caller sets or reads any.
    /// </summary>
    public class DeviatingParameter
    {
    }
}
