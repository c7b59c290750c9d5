/*
 * Validates a branch-office entry of a register application. Before validating, it parses the
 * application's requested extract into its Original, so that the required-field rules apply only
 * to entries that are new or differ from that original. Deleted entries and the main office are
 * never checked.
 */
using System.Linq;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class VivaZweigniederlassungValidator : LxGenericValidator<VivaZweigniederlassung>
    {
        protected override void PrepareForValidation(VivaZweigniederlassung zwl)
        {
            base.PrepareForValidation(zwl);

            // Only a parent VivaFbAntrag that requests an extract gets an Original; otherwise
            // nothing is loaded.
            if (zwl.BaseObject is VivaFbAntrag antrag && VivaFbAntragLogic.AuszugRequested(antrag))
            {
                // The extract is parsed once and the Original is reused on later validations.
                if (antrag.Original == null)
                {
                    // First throws if no attached file has the caption AUSZUG.
                    var file = antrag.LxFiles.First(f => f.Caption == "AUSZUG");
                    using (var stream = file.GetAsStream())
                    {
                        antrag.Original = new VivaFbAntrag();
                        VivaApp.GetVivaApp.GetApp().ParseAusug(antrag.Original, stream);
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether the rules run: the main office is skipped, and new entries always run.
        /// </summary>
        private static bool ValidationRequired(VivaZweigniederlassung zwl)
        {
            if (zwl.IsHauptNiederlassung)
            {
                return false;
            }

            if (VivaZweigniederlassungLogic.IsListEntryNew(zwl))
            {
                return true;
            }

            var antrag = (zwl.BaseObject as VivaFbAntrag).Original;
            // Matches the stored branch by Niederlassungskennung; ezwl is null when there is no
            // Original or no match.
            var ezwl = antrag?.Zweigniederlassungen?.FirstOrDefault(op => op.Niederlassungskennung == zwl.Niederlassungskennung);

            if (VivaZweigniederlassungLogic.ZweigniederlassungDiffers(zwl, ezwl, true))
            {
                return true;
            }

            return false;
        }

        public VivaZweigniederlassungValidator()
        {
            // The outer condition gates every rule. The inner RuleSets choose domestic (Sitz) or
            // foreign (seat, register, number) fields by AuslaendischeZweigniederlassung.
            AddRules(
                RuleSet(
                    a => !a.Deleted && ValidationRequired(a),
                    ErrorRule("Bezeichnung", a => !string.IsNullOrWhiteSpace(a.Bezeichnung), ErvFirmenbuchRes.BezeichnungRequiredRule),
                    ErrorRule("Geschaeftszweige", a => !string.IsNullOrWhiteSpace(a.Geschaeftszweige), ErvFirmenbuchRes.GeschaeftszweigeRequiredRule),
                    RuleSet(a => !a.AuslaendischeZweigniederlassung,
                        ErrorRule("Sitz", a => a.Sitz != null, ErvFirmenbuchRes.AntragFirmenSitzRule)
                    ),
                    RuleSet(a => a.AuslaendischeZweigniederlassung,
                        ErrorRule("AuslaendischerSitz", a => !string.IsNullOrWhiteSpace(a.AuslaendischerSitz), ErvFirmenbuchRes.AuslaendischeSitzRequiredRule),
                        ErrorRule("AuslaendischerSitzRegistriert", a => !string.IsNullOrWhiteSpace(a.AuslaendischerSitzRegistriert), ErvFirmenbuchRes.AuslaendischerSitzRegistriertRequiredRule),
                        ErrorRule("AuslaendischeFirmenbuchnummer", a => !string.IsNullOrWhiteSpace(a.AuslaendischeFirmenbuchnummer), ErvFirmenbuchRes.AuslaendischeFirmenbuchnummerRequiredRule)
                    )
                )
            );
        }
    }
}
