/*
 * Pairs a variable name with a callback that maps one object to another.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IAdditionalField
    {
        string VariableName { get; }
        Func<object, object> Callback { get; }
    }
}
