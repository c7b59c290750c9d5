/*
 * A printing variable: a read-only name paired with its text.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IPrintingVariable
    {
        string Name { get; }

        string VariableText { get; }
    }
}
