/*
 * Validates attachments to a court submission by extending AnhangValidator with rules for
 * Bezeichnung, Bemerkung, Zeichen and Datum, all registered once in the constructor.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.Validation;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
    /// <summary>
    /// Validiert Anhaenge an einem Gerichtsofschriftsatz.
    /// </summary>
    public class GhAnhangValidator : AnhangValidator<GhAnhang>
    {
        /// <summary>
        /// Konstruiert einen <see cref="GhAnhangValidator"/>.
        /// </summary>
        public GhAnhangValidator()
        {
            // Bezeichnung has two rules grouped under one property, so an empty value fails the
            // first and a 51-character value fails the second. Bemerkung and Zeichen are optional,
            // so blank text passes and only text longer than 254 or 50 characters fails. Datum
            // only has to be set.
            AddRules(
                RuleSet(
                    nameof(GhAnhang.Bezeichnung),
                    ErrorRule(
                        (GhAnhang a) => !string.IsNullOrEmpty(a.Bezeichnung),
                        "Es muss eine Bezeichnung angegeben werden."),
                    ErrorRule((GhAnhang a) => a.Bezeichnung?.Length <= 50, "Die Bezeichnung darf nicht länger als 50 Zeichen sein.")),
                ErrorRule(nameof(GhAnhang.Bemerkung), a => string.IsNullOrWhiteSpace(a.Bemerkung) || a.Bemerkung.Length <= 254, "Die Bemerkung darf nicht länger als 254 Zeichen sein."),
                ErrorRule(nameof(GhAnhang.Zeichen), a => string.IsNullOrWhiteSpace(a.Zeichen) || a.Zeichen.Length <= 50, "Das Zeichen darf nicht länger als 50 Zeichen sein."),
                RuleSet(
                    nameof(GhAnhang.Datum),
                    ErrorRule((GhAnhang a) => a.Datum != null, "Es muss ein Datum angegeben werden.")));
        }
    }
}
