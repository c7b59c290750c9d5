/*
 * Validates a single signatory. A last name and a birth date are required. A Firmenbuch register
 * number that fails its check only raises a warning. An info reminder appears while the signatory
 * is not assigned to any attachment. IsUsedInAttachment is public and static, so the filing
 * validator uses the same assignment test.
 */
using System.Linq;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class FbBeteiligterValidator: LxGenericValidator<FbBeteiligter>
    {
        public FbBeteiligterValidator()
            : base()
        {
            AddRules(
                ErrorRule(nameof(FbBeteiligter.Nachname), btg => !string.IsNullOrEmpty(btg.Nachname), "Bitte geben Sie den Nachnamen an!"),
                ErrorRule(nameof(FbBeteiligter.Geburtsdatum), btg => btg.Geburtsdatum.HasValue, "Bitte geben Sie das Geburtsdatum an!"), 
                WarningRule(nameof(FbBeteiligter.Registernummer), btg => (btg.Register == Register.Firmenbuch).Implies(()=>ObjectLogic.CheckFnr(btg.Registernummer)),
                    "Die Firmenbuchnummer {Registernummer} ist möglicherweise nicht korrekt."),
                InfoRule(nameof(FbBeteiligter.Person), btg => IsUsedInAttachment(btg), "Bitte vergessen Sie nicht, den Unterzeichnenden einem Anhang zuzuordnen!"));
        }

        public static bool IsUsedInAttachment(FbBeteiligter btg)
        {
            // A signatory with no owning FbSchriftsatz counts as unassigned. Otherwise, it counts
            // as assigned if any attachment lists its Id as the Beteiligter of one of its
            // Unterzeichnende.
            var fbs = SubObjectLogic.GetBaseObject<FbSchriftsatz>(btg);
            return fbs != null && fbs.FbAnhaenge.Any(a => a.Unterzeichnende.Any(u =>btg.Id.Equals(u.Beteiligter)));
        }

        protected override void PrepareForValidation(FbBeteiligter obj)
        {
            base.PrepareForValidation(obj);
            // Without a register, any number entered earlier is discarded rather than kept with
            // the signatory.
            if(obj.Register == Register.KeinRegister || obj.Register == Register.None)
            {
                obj.Registernummer = null;
            }
        }

    }
}
