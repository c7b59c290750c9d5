/*
 * Reports an error on Number when it is null or empty; kind and usage are not checked.
 */
using Garnodex.ObjectUI.Validation;

namespace Garnodex.BaseEntities.Validation
{
    public class TelephoneNumberValidator : LxGenericValidator<TelephoneNumber>
    {
        public TelephoneNumberValidator()
        {
            this.AddRules(
                ErrorRule("Number", pn => !string.IsNullOrEmpty(pn.Number), "Bitte geben Sie eine Nummer an!")
            );
        }
    }
}
