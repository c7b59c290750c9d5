// Stand-in for ICSharpCode.AvalonEdit.Highlighting (IHighlightingDefinition, HighlightingManager) of AvalonEdit (not
// served): the stand-in editor draws no highlighting and ships no definitions, so every lookup finds none and the
// editor shows plain text. Only the members Garnodex.SQLBrowser uses.
namespace ICSharpCode.AvalonEdit.Highlighting
{
    public interface IHighlightingDefinition
    {
        string Name { get; }
    }

    public class HighlightingManager
    {
        public static HighlightingManager Instance { get; } = new HighlightingManager();

        /// <summary>
        /// The definition of that name; this stand-in holds none, so null.
        /// </summary>
        public IHighlightingDefinition GetDefinition(string name)
        {
            return null;
        }
    }
}
