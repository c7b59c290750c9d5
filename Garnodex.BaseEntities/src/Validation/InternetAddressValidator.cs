/*
 * Reports an error unless an internet address has a non-null, non-empty Address; a whitespace-only
 * value passes, since string.IsNullOrEmpty does not trim.
 */
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.Interfaces;


namespace Garnodex.BaseEntities.Validation
{
    public class InternetAddressValidator : LxGenericValidator<InternetAddress>
    {
        public InternetAddressValidator()
        {
            AddRules
            (
                ErrorRule("Address",
                    e => !string.IsNullOrEmpty(e.Address),
                    "Bitte geben Sie eine Adresse an!")
            );
        }
    }
}
