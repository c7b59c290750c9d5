/*
 * Suggestion or parameter item; GetSuggestionAsync sorts results by Text.
 */
namespace Garnodex.Services.Azure.Interfaces
{
    public interface ICatalogSuggestion
    {
        string Text { get; }
        string TextToInsert { get; }
    }
}
