/*
 * Adds one error rule to Name, so a person whose name is null or empty fails validation.
 */
using Garnodex.ObjectUI.Validation;

namespace Garnodex.BaseEntities.Validation
{
    public class PersonValidator : LxGenericValidator<Person>

    {
        public PersonValidator()
        {
            // Only requires a non-empty name.
            AddRules(ErrorRule("Name", p => !string.IsNullOrEmpty(p.Name), "Bitte geben Sie einen Namen an!"));
        }
    }
}
