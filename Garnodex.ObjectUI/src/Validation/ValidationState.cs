/*
 * Severity levels of a validation result, numbered from 0 for None to 4 for FatalError. Each level
 * carries a LocalizableDescription whose key is its own name, with ObjectUiRes as the resource
 * type.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.ObjectUI.Resources;

namespace Garnodex.ObjectUI.Validation
{
    public enum ValidationState
    {
        [LocalizableDescription("None", typeof(ObjectUiRes))]
        None = 0,
        [LocalizableDescription("Info", typeof(ObjectUiRes))]
        Info = 1,
        [LocalizableDescription("Warning", typeof(ObjectUiRes))]
        Warning = 2,
        [LocalizableDescription("Error", typeof(ObjectUiRes))]
        Error = 3,
        [LocalizableDescription("FatalError", typeof(ObjectUiRes))]
        FatalError = 4
    }
}
