/*
 * Checks one signatory entry: its participant reference must be set and must match a participant
 * of the enclosing filing, and a signature date is required.
 */
using System.Linq;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class UnterzeichnenderValidator: LxGenericValidator<Unterzeichnender>
    {
        public UnterzeichnenderValidator()
        {
            // The existence check is passed into the null check's rule rather than added on its
            // own, so both messages attach to Beteiligter.
            AddRules(ErrorRule(nameof(Unterzeichnender.Beteiligter), u => u.Beteiligter != null, "Es muss ein Unterzeichnender angegeben werden.",
                    ErrorRule(u => UnterzeichnenderExists(u), "Es muss ein gültiger Unterzeichnender angegeben werden.")),
                ErrorRule(nameof(Unterzeichnender.DatumUnterschrift), u => u.DatumUnterschrift.HasValue, "Bitte geben Sie das Datum der Unterschrift an!"));
        }


        /// <summary>
        /// The referenced participant must belong to the same filing; a signatory outside any
        /// filing always fails.
        /// </summary>
        private bool UnterzeichnenderExists(Unterzeichnender u)
        {
            var fbs = SubObjectLogic.GetBaseObject<FbSchriftsatz>(u);
            // The match is by participant Id against the stored reference.
            return fbs != null && fbs.FbBeteiligte.Any(btg => btg.Id.Equals(u.Beteiligter));
        }
    }
}
