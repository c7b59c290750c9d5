/*
 * Validates a GhFolgeeingabe solely with the rules inherited from GhHinverkehrValidator.
 */
using Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
    public class GhFolgeeingabeValidator : GhHinverkehrValidator<GhFolgeeingabe>
    {
        public GhFolgeeingabeValidator()
        {
        }
    }
}
