/*
 * Void action signature over a sequence of LxId values plus an untyped optional parameter, the
 * same arguments CommandCanExecuteDelegate takes.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void CommandExecuteDelegate(IEnumerable<LxId> lxObjects, object optionalParameter);
}
