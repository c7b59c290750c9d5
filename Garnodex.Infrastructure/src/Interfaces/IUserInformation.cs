using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Logged-on or stored user, with groups, flags and default folder.
    /// </summary>
    public interface IUserInformation : IIdAndName, ICommandMayExecute, ISettingsGroupMayChange
    {
        IEnumerable<IUserGroupInformation> Groups { get; }
        bool IsAdmin { get; }
        bool IsSystem { get; }
        bool IsSidLoginOnly { get; }

        /// <summary>
        /// The main group comes in addition to the Groups list.
        /// </summary>
        LxId MainGroup { get; }
        LxId DefaultFolder { get; set; }
        /// <summary>
        /// Prüfe ob der DefaultFolder schon einmal gesetzte wurde.
        /// Wenn ja == FALSE    , dann Inhalt aufklappen und ggf. die erste Person aus der Liste küren
        /// Wenn Nein == TRUE
        /// </summary>

        bool DefaultFolderUnSet { get; }


        LxObject UserObject { get; }
    }
}
