/*
 * Locates a predefined layout by resource path and full assembly name.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IPreDefinedLayout
    {
        string ResourcePath { get; }
        string AssemblyFullName { get; }
    }
}
