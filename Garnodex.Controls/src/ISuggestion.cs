/*
 * Pairs a display name with a value for one suggestion entry.
 */
namespace Garnodex.Controls
{
    public interface ISuggestion
    {
        string Name { get; }
        string Value { get; }
    }
}
