/*
 * Declares a name field as a display name paired with a variable name.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface INameFieldDisplayInfo
    {
        string DisplayName { get; }
        string VariableName { get; }
    }
}
