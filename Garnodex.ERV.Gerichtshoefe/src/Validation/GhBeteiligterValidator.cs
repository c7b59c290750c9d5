/*
 * Checks a GhBeteiligter: a name, a Verfahrensbeteiligung other than None, at least one address,
 * and a Sozialversicherungsnummer of exactly 10 characters when one is given. Addresses and
 * Kontaktdaten are handed on through Branch. When the party's Rechtsanwaltcode equals the sender
 * code of its GhHinverkehr, the party counts as the Einbringer and must be of Art Rechtsanwalt or
 * Rechtsanwaltsgesellschaft, with both BIC and IBAN. Any party of those two kinds must give BIC
 * and IBAN together, with a format warning for each. PrepareForValidation rewrites BIC and IBAN in
 * normalized form on the object itself.
 */
using System;
using System.Linq;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
    public class GhBeteiligterValidator : LxGenericValidator<GhBeteiligter>
    {
        public GhBeteiligterValidator()
        {
            // The bank-detail pairs use Implies, so they only bite when the first side is filled.
            // A BIC without an IBAN raises only the Iban error, while a party with neither passes
            // both rules.
            AddRules(
                ErrorRule(nameof(GhBeteiligter.Name1), btg => !string.IsNullOrEmpty(btg.Name1), "Bitte geben Sie einen Namen an!"),
                ErrorRule(nameof(GhBeteiligter.Verfahrensbeteiligung), btg => btg.Verfahrensbeteiligung != GhVerfahrensbeteiligung.None, "Es muss eine Art der Verfahrensbeteiligung gewählt werden."),
                ErrorRule(nameof(GhBeteiligter.Adressen), btg => btg.Adressen.Any(), "Es muss mindestens eine Adresse angegeben werden.", Branch((GhBeteiligter btg) => btg.Adressen, null)),
                Branch((GhBeteiligter btg) => btg.Kontaktdaten, null),
                RuleSet(nameof(GhBeteiligter.Sozialversicherungsnummer), btg => !string.IsNullOrEmpty(btg.Sozialversicherungsnummer),
                    ErrorRule(btg => btg.Sozialversicherungsnummer.Length == 10, "Die Sozialversicherungsnummer muss aus genau 10 Ziffern bestehen.",
                        WarningRule(btg => ObjectLogic.CheckSVNr(btg.Sozialversicherungsnummer), "Die Sozialversicherungsnummer ist möglicherweise nicht korrekt."))),
                RuleSet((GhBeteiligter btg) =>
                {
                    // GhBeteiligterLogic.Get can return null here, and the null check on the next
                    // line then keeps this rule set from applying.
                    GhHinverkehr hinverkehr = GhBeteiligterLogic.Get<GhHinverkehr>(btg);
                    // TrimEnd strips only trailing '!' from the sender code, so a SenderCode of
                    // "R123!" matches a Rechtsanwaltcode of "R123". A blank sender code never
                    // matches, not even an empty Rechtsanwaltcode.
                    return hinverkehr != null && !string.IsNullOrWhiteSpace(hinverkehr.SenderCode) && btg.Rechtsanwaltcode == hinverkehr.SenderCode.TrimEnd('!');
                },
                    ErrorRule(nameof(GhBeteiligter.Art), btg => btg.Art == GhArt.Rechtsanwalt || btg.Art == GhArt.Rechtsanwaltsgesellschaft, "Der Einbringer muss als Rechtsanwalt (bzw. Rechtsanwaltsgesellschaft) angeführt sein."),
                    ErrorRule(nameof(GhBeteiligter.Bic), btg => btg.Bic.NotEmpty(), "Beim Einbringer muss ein BIC angegeben sein."),
                    ErrorRule(nameof(GhBeteiligter.Iban), btg => btg.Iban.NotEmpty(), "Beim Einbringer muss eine IBAN angegeben sein.")
                ),
                RuleSet(btg => btg.Art == GhArt.Rechtsanwalt || btg.Art == GhArt.Rechtsanwaltsgesellschaft,
                    ErrorRule(nameof(GhBeteiligter.Iban), btg => btg.Bic.NotEmpty().Implies(btg.Iban.NotEmpty()), "Wenn eine BIC angegeben ist, muss auch eine IBAN vorhanden sein."),
                    ErrorRule(nameof(GhBeteiligter.Bic), btg => btg.Iban.NotEmpty().Implies(btg.Bic.NotEmpty()), "Wenn eine IBAN angegeben ist, muss auch eine BIC vorhanden sein."),
                    WarningRule(nameof(GhBeteiligter.Bic), btg => btg.Bic.NotEmpty().Implies(ObjectLogic.CheckBIC(btg.Bic)), "Der BIC ist nicht korrekt."),
                    WarningRule(nameof(GhBeteiligter.Iban), btg => btg.Iban.NotEmpty().Implies(ObjectLogic.CheckIBAN(btg.Iban)), "Die IBAN ist nicht korrekt.")
                    )
            );
        }

        /// <summary>
        /// Overwrites Bic and Iban on the validated instance, so the object keeps the normalized
        /// values after validation. Empty values are left as they are and are not passed to the
        /// normalizers.
        /// </summary>
        protected override void PrepareForValidation(GhBeteiligter btg)
        {
            base.PrepareForValidation(btg);
            if (btg.Bic.NotEmpty())
                btg.Bic = ObjectLogic.NormalizeBic(btg.Bic, false);
            if (btg.Iban.NotEmpty())
                btg.Iban = ObjectLogic.NormalizeIban(btg.Iban, false);
        }
    }
}
