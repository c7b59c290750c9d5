/*
 * A user group with a kind, plus id, name, command and settings checks.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IUserGroupInformation : IIdAndName, ICommandMayExecute, ISettingsGroupMayChange
    {
        UserGroupKind Kind { get; }
    }
}
