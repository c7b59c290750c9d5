/*
 * Outcome of a validation step with severity, message and nested errors. Combine merges two
 * results, and SetTag attaches a caller object.
 */
using Garnodex.ObjectUI.Validation;
using System.Collections.Generic;

namespace Garnodex.ObjectUI.Interfaces
{
    public interface IResult
    {
        ValidationState Severity { get; }
        string Message { get; }
        bool IsEmpty { get; }
        IEnumerable<IResult> Errors { get; }

        IResult Combine(IResult other);

        void SetTag(object tag);
    }
}
