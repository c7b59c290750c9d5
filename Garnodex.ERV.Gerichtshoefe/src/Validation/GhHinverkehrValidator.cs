/*
 * Extends the GhSchriftsatz rules with a demand for at least one Verfahrenspartei and hands each
 * party on through Branch. The base constructor runs first, so its rules are added before this
 * one.
 */
using System.Linq;
using Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
    public class GhHinverkehrValidator<T> : GhSchriftsatzValidator<T> where T : GhHinverkehr
    {
        public GhHinverkehrValidator()
        {
            AddRules(ErrorRule(nameof(GhHinverkehr.Verfahrensparteien),
                ghh => ghh.Verfahrensparteien.Any(),
                "Es muss mindestens eine Verfahrenspartei angegeben werden.",
                Branch((T ghh) => ghh.Verfahrensparteien, null)));
        }
    }
}
