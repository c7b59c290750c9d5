/*
 * Validates a participant with one rule: an error is reported on the Person property when no
 * person is set.
 */
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Validation
{
    public class BeteiligterValidator : LxGenericValidator<Beteiligter>

    {
        public BeteiligterValidator()
        {
            AddRules(
                ErrorRule(nameof(Beteiligter.Person), (btg) => btg.Person != null, "Es muss eine Person gewählt werden.")
            );
        }
    }
}
