/*
 * Notification signature that carries the affected LxId sequence and the ILxGridCommand involved.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void CommandExecutedDelegate(IEnumerable<LxId> lxObject, ILxGridCommand command);
}
