/*
 * Validates addresses. The two rule sets have opposite conditions on CountryLogic.IsDomestic, so a
 * domestic address needs a Zip and any other address needs a non-empty Location. A missing or
 * empty Street only raises a warning.
 */
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.BaseEntities.Logic;

namespace Garnodex.BaseEntities.Validation
{
    public class AddressValidator : LxGenericValidator<Address>

    {
        public AddressValidator()
        {
            AddRules(

                RuleSet(a => { return CountryLogic.IsDomestic(a.Country); },
                    ErrorRule("Zip", a => a.Zip != null, "Bitte geben Sie einen Ort an!")),

                RuleSet(a => { return CountryLogic.IsDomestic(a.Country) == false; },
                    ErrorRule("Location", a => !string.IsNullOrEmpty(a.Location), "Bitte geben Sie einen Ort an!")),

                WarningRule("Street", a => !string.IsNullOrEmpty(a.Street), "Sie haben keine Straße angegeben.")
            );
        }
    }
}
