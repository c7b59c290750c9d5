/*
 * Adds two checks that every GhSchriftsatz needs to the shared SchriftsatzValidator rules: a
 * non-empty EinbringerZeichen and at least one entry in GhAnhaenge, whose entries are handed on
 * through Branch.
 */
using System.Linq;
using Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
    public class GhSchriftsatzValidator<T> : ERV.Validation.SchriftsatzValidator<T> where T : GhSchriftsatz
    {
        public GhSchriftsatzValidator()
        {
            // The attachment error is keyed by the literal "Anhänge" and not by the property name
            // GhAnhaenge.
            AddRules(
                ErrorRule(nameof(GhSchriftsatz.EinbringerZeichen),
                    ghs => !string.IsNullOrEmpty(ghs.EinbringerZeichen),
                    "Es muss ein Einbrigerzeichen angegeben werden."),
                ErrorRule("Anhänge",
                    ghs => ghs.GhAnhaenge.Any(),
                    "Es muss mindestens ein Anhang angegeben werden.",
                    Branch((T ghh) => ghh.GhAnhaenge, null)));
        }
    }
}
