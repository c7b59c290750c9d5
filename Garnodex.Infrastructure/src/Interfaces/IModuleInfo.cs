/*
 * Declares a module's usage data: its id, and optional maximum and current counts for both
 * concurrent and total uses.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IModuleInfo
    {
        int ModuleId { get; }

        int? MaxConcurrent { get; }

        int? MaxUses { get; }

        int? CurrentConcurrent { get; }

        int? CurrentUses { get; }
    }
}
