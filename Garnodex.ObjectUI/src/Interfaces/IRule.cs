/*
 * Untyped validation rule that checks an object, optionally one named property, with a tag and
 * options.
 */
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ObjectUI.Interfaces
{
    public interface IRule
    {
        LxValidationResult Validate(object obj, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default);
    }
}
