/*
 * Predicate signature that takes a sequence of LxId values and an optional untyped parameter and
 * returns a bool.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate bool CommandCanExecuteDelegate(IEnumerable<LxId> lxObjects, object optionalParameter);
}
