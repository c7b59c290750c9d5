/*
 * Supplies the LxId sequence that a command acts on and returns an optional parameter through an
 * out argument.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate IEnumerable<LxId> GetIdsForExecutionDelegate(ILxGridCommand command, out object optionalParameter);
}
