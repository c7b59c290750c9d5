/*
 * Validates a VivaPerson entry of a company-register request, checking only entries that are new
 * or changed against the original register data. Before the rules run, PrepareForValidation parses
 * the attached extract into the request's Original once, so ValidationRequired can compare each
 * person with its original counterpart. The rules then require the complete set of foreign company
 * details for legal persons, and both residence state and citizenship when either is given.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Base;
using Garnodex.ObjectUI.Validation;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.Validation {
    public class VivaPersonValidator : LxGenericValidator<VivaPerson> {
        /// <summary>
        /// Original is filled only when an extract is requested and none was parsed yet, so parsing
        /// happens once per request; First requires a file captioned AUSZUG to be attached.
        /// </summary>
        protected override void PrepareForValidation(VivaPerson p) {
            base.PrepareForValidation(p);
            var antrag = p.BaseObject as VivaFbAntrag;
            if (antrag is not null && VivaFbAntragLogic.AuszugRequested(antrag) is true && antrag.Original is null) {
                // The using declaration keeps the stream open until the method ends, after
                // ParseAusug has read it.
                using var f = antrag.LxFiles.First(b=>b.Caption == "AUSZUG").GetAsStream();
                antrag.Original = new();
                VivaApp.GetVivaApp.GetApp().ParseAusug(antrag.Original, f);
            }
        }
        /// <summary>
        /// Returns true only for an entry that is new or differs from the Original person with the
        /// same PersKennung. For legal persons this needs at least one foreign field filled; for
        /// natural persons a residence state or at least one citizenship. If JuristischePerson is
        /// null, neither branch applies and the result is false.
        /// </summary>
        private static bool ValidationRequired(VivaPerson person) {
            if (person.Name.SubObject.JuristischePerson is true) {
                if ( !string.IsNullOrWhiteSpace(person.AuslaendischeRechtsform) 
                    || !string.IsNullOrWhiteSpace(person.AuslaendischerSitz)
                    || !string.IsNullOrWhiteSpace(person.AuslaendischesFirmenbuchnummer) 
                    || !string.IsNullOrWhiteSpace(person.AuslaendischesHandelsgericht)) {
                    // When Original is missing or holds no person with this PersKennung,
                    // FirstOrDefault passes null to PersonDiffers.
                    if (VivaPersonLogic.IsListEntryNew(person) is true || VivaPersonLogic.PersonDiffers(person, ((VivaFbAntrag)person.BaseObject).Original?.Personen?.FirstOrDefault(op => op.PersKennung == person.PersKennung), true) is true) {
                        return true;
                    }
                }
            }
            if (person.Name.SubObject.JuristischePerson is false) {
                // Example: a natural person with no residence state and an empty or null
                // citizenship list is skipped here, whatever else changed.
                if (person.WohnsitzStaat is null && person.Staatsbuergerschaften?.Any() is not true) return false;
                if (VivaPersonLogic.IsListEntryNew(person) is true || VivaPersonLogic.PersonDiffers(person, ((VivaFbAntrag)person.BaseObject).Original?.Personen?.FirstOrDefault(op => op.PersKennung == person.PersKennung), true) is true) {
                    return true;
                }
            }
            return false;
        }
        public VivaPersonValidator() : base() {
            // Every rule is gated by ValidationRequired. In the first set, filling any one foreign
            // field makes all four required, since ValidationRequired then returns true for a
            // changed legal person. Sitz and Firmenbuchnummer may be at most 52 characters.
            // Handelsgericht may have at most 2 lines of at most 52 characters each.
            AddRules(
                RuleSet(
                    p => ValidationRequired(p),
                    RuleSet(
                    p => p.Name.SubObject.JuristischePerson is true,
                    ErrorRule(
                        nameof(VivaPerson.AuslaendischeRechtsform),
                        p => !string.IsNullOrWhiteSpace(p.AuslaendischeRechtsform),
                        ErvFirmenbuchRes.AuslaendischeRechtsformRequiredRule
                        ),
                    ErrorRule(
                        nameof(VivaPerson.AuslaendischerSitz),
                        p => !string.IsNullOrWhiteSpace(p.AuslaendischerSitz),
                        ErvFirmenbuchRes.AuslaendischeSitzRequiredRule,
                        ErrorRule(
                            p => p.AuslaendischerSitz.Length <= 52,
                            ErvFirmenbuchRes.AuslaendischeSitzToLongRule)
                        ),
                    ErrorRule(
                        nameof(VivaPerson.AuslaendischesFirmenbuchnummer),
                        p => !string.IsNullOrWhiteSpace(p.AuslaendischesFirmenbuchnummer), ErvFirmenbuchRes.AuslaendischeFirmenbuchnummerRequiredRule,
                        ErrorRule(
                            p => p.AuslaendischesFirmenbuchnummer.Length <= 52,
                            ErvFirmenbuchRes.AuslaendischesFirmenbuchnummerToLongRule)
                    ),
                    ErrorRule(
                        nameof(VivaPerson.AuslaendischesHandelsgericht),
                        p => !string.IsNullOrWhiteSpace(p.AuslaendischesHandelsgericht), ErvFirmenbuchRes.AuslaendischeHandelsgerichtRequiredRule,
                        ErrorRule(
                            p => p.AuslaendischesHandelsgericht.LineCount() <= 2,
                            ErvFirmenbuchRes.AuslaendischesHandelsgerichtToManyLinesRule),
                        ErrorRule(
                            p => p.AuslaendischesHandelsgericht.MaxLineLength() <= 52,
                            ErvFirmenbuchRes.AuslaendischesHandelsgerichtToLongLineRule)
                    )
                    ),
                    RuleSet(
                        p => p.Staatsbuergerschaften?.Any() is true || p.WohnsitzStaat is not null,
                        ErrorRule(
                            p => p.WohnsitzStaat is not null,
                            ErvFirmenbuchRes.VivaPersonWohnsitzRequired
                        ),
                        ErrorRule(
                            p => p.Staatsbuergerschaften?.Any() is true,
                            ErvFirmenbuchRes.VivaPersonStaatsbuergerschaftRequired
                        )
                    )
                )
            );
        }
    }
}
