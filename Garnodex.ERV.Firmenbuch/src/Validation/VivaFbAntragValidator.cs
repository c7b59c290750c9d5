/*
 * Checks a VivaFbAntrag request by registering error, warning and info rules in the constructor,
 * many of them grouped under conditions on the request kind (AntragArt) and the company form
 * (FirmenArt). Before the rules run, PrepareForValidation calls the base preparation and then, if
 * an excerpt is requested and no Original is set yet, parses the file captioned "AUSZUG" into a
 * new VivaFbAntrag stored in Original. HasAntragAttachment supports one rule by looking for an
 * attachment of type Antrag, either directly or inside ERVBox archive attachments.
 */
namespace Garnodex.ERV.Firmenbuch.Validation
{
    using System.Linq;
    using Garnodex.Helpers.Extensions;
    using Infrastructure.Logic;
    using Models;
    using Models.Viva;
    using Resources;

    /// <summary>
    /// VivaFbAntrag Validator
    /// </summary>
    /// <seealso cref="FBHinverkehrValidator{VivaFbAntrag}" />
    public class VivaFbAntragValidator : FBHinverkehrValidator<VivaFbAntrag>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VivaFbAntragValidator"/> class.
        /// </summary>
        public VivaFbAntragValidator()
        {
            // Each rule names the property it reports on, gives a predicate that is true when the
            // data is acceptable, and gives a resource message; a rule may take a further rule as
            // its last argument, and each RuleSet groups rules under a condition. The Sitz,
            // Funktionen, Personen and Firmenwortlaut checks appear twice: once for Neueintragung
            // and again for Aenderung or Loeschung when an excerpt is requested. For example, a KG
            // Neueintragung needs a Sitz, a non-deleted function, a person, a Geschaeftszweig, and
            // Funktionen entries coded "KO" and "KP". Stichtag formats are checked only for GmbH,
            // OG, KG or FKG, and only when the string is not empty.
            this.AddRules(
                this.RuleSet(a => a.Verbesserung, this.ErrorRule("Aktenzahl", a => !string.IsNullOrEmpty(a.Aktenzahl), ErvFirmenbuchRes.AntragFRZahlRule, this.ErrorRule(a => Logic.AntragLogic.CheckGz(a.Aktenzahl), ErvFirmenbuchRes.AntragFRZahlFormatRule))),
                this.RuleSet(
                    a => !string.IsNullOrEmpty(a.PruefsummeBegehren) && !a.BraleMexCompat,
                    this.ErrorRule("ValidationSuccessful", a => a.ValidationSuccessful, ErvFirmenbuchRes.VivaValidationReportetErrorsRule, this.ErrorRule("FbAnhaenge", a => HasAntragAttachment(a), ErvFirmenbuchRes.VivaAntragAttachmentRequiredRule))),
                this.InfoRule("AntragArt", a => string.IsNullOrWhiteSpace(a.Firmenwortlaut) || !string.IsNullOrEmpty(a.PruefsummeBegehren), ErvFirmenbuchRes.DoVivaCheckInfoRule),
                this.ErrorRule("AntragArt", a => a.AntragArt != VivaAntragArt.None, ErvFirmenbuchRes.AntragChooseKindRule),
                this.RuleSet(
                    "AntragArt",
                    a => a.AntragArt == VivaAntragArt.Neueintragung,
                    this.ErrorRule("Sitz", a => a.Sitz != null, ErvFirmenbuchRes.AntragFirmenSitzRule),
                    this.ErrorRule("Funktionen", a => a.Funktionen.Any(f => !f.Deleted), ErvFirmenbuchRes.AntragFunktionenRequiredRule),
                    this.ErrorRule("Personen", a => ((System.Collections.ObjectModel.Collection<VivaPerson>)a.Personen)?.Count > 0, ErvFirmenbuchRes.AntragPersonenRequiredRule),
                    this.ErrorRule("Geschaeftszweig", a => !string.IsNullOrWhiteSpace(a.Geschaeftszweig), ErvFirmenbuchRes.GeschaeftszweigeRequiredRule),
                    this.ErrorRule("FirmenArt", a => a.FirmenArt != VivaFirmenArt.None, ErvFirmenbuchRes.FirmenChooseKindRule)),
                this.RuleSet(
                    "FirmenArt",
                    a => a.FirmenArt == VivaFirmenArt.KG,
                    this.ErrorRule("Funktionen", a => a.Funktionen.Any(f => f.Funktion == "KO"), ErvFirmenbuchRes.AntragFunktionenKommandistRequiredRule),
                    this.ErrorRule("Funktionen", a => a.Funktionen.Any(f => f.Funktion == "KP"), ErvFirmenbuchRes.AntragFunktionenUnbeschrankthaftenderGesellschafterRequiredRule)),
                this.ErrorRule("Firmenwortlaut", a => !string.IsNullOrWhiteSpace(a.Firmenwortlaut), ErvFirmenbuchRes.FirmenwortlautRequiredRule),
                this.RuleSet(
                    "AntragArt",
                    a => a.AntragArt == VivaAntragArt.Aenderung || a.AntragArt == VivaAntragArt.Loeschung,
                    this.InfoRule("AntragArt", a => Logic.VivaFbAntragLogic.AuszugRequested(a), ErvFirmenbuchRes.DoExcerptInfoRule),
                    this.ErrorRule("Fn", a => !string.IsNullOrEmpty(a.Fn), ErvFirmenbuchRes.AntragFirmenbuchnummerRule, this.WarningRule("Fn", a => ObjectLogic.CheckFnr(a.Fn), ErvFirmenbuchRes.AntragInkorrekFirmenbuchnummerRule)),
                    this.RuleSet(
                        a => Logic.VivaFbAntragLogic.AuszugRequested(a),
                        this.ErrorRule("Sitz", a => a.Sitz != null, ErvFirmenbuchRes.AntragFirmenSitzRule),
                        this.ErrorRule("Funktionen", a => a.Funktionen.Any(f => !f.Deleted), ErvFirmenbuchRes.AntragFunktionenRequiredRule),
                        this.ErrorRule("Personen", a => ((System.Collections.ObjectModel.Collection<VivaPerson>)a.Personen)?.Count > 0, ErvFirmenbuchRes.AntragPersonenRequiredRule),
                        this.ErrorRule("Firmenwortlaut", a => !string.IsNullOrWhiteSpace(a.Firmenwortlaut), ErvFirmenbuchRes.FirmenwortlautRequiredRule))),
                this.RuleSet(
                    "FirmenArt",
                    a => a.FirmenArt.EqualsAnyOf(VivaFirmenArt.GmbH, VivaFirmenArt.FKG),
                    this.ErrorRule("Kapital", a => a.Kapital > 0, ErvFirmenbuchRes.KapitalRequiredRule),
                    this.ErrorRule("Waehrung", a => !string.IsNullOrWhiteSpace(a.Waehrung), ErvFirmenbuchRes.KapitalWaehrungRequiredRule)),
                this.RuleSet(
                    "FirmenArt",
                    a => a.FirmenArt.EqualsAnyOf(VivaFirmenArt.GmbH, VivaFirmenArt.OG, VivaFirmenArt.KG, VivaFirmenArt.FKG),
                    this.RuleSet(
                        "BilanzStichtag",
                        a => !string.IsNullOrEmpty(a.BilanzStichtag),
                        this.ErrorRule("BilanzStichtag", a => Logic.VivaFbAntragLogic.CheckStichtagFormat(a.BilanzStichtag), ErvFirmenbuchRes.BilanzStichtagWrongFormatRule)),
                    this.RuleSet(
                        "KonzernStichtag",
                        a => !string.IsNullOrEmpty(a.KonzernStichtag),
                        this.ErrorRule("KonzernStichtag", a => Logic.VivaFbAntragLogic.CheckStichtagFormat(a.KonzernStichtag), ErvFirmenbuchRes.KonzernStichtagWrongFormatRule))));
        }

        /// <summary>
        /// Prepares this instance for validation.
        /// </summary>
        /// <param name="fbs">The fbs.</param>
        protected override void PrepareForValidation(VivaFbAntrag fbs)
        {
            // The base preparation runs first, and only then is the excerpt parsed.
            base.PrepareForValidation(fbs);

            if (Logic.VivaFbAntragLogic.AuszugRequested(fbs))
            {
                // An Original that is already set is kept, so repeated validation does not parse
                // the excerpt again.
                if (fbs.Original == null)
                {
                    // First throws InvalidOperationException when no LxFiles entry has the caption
                    // "AUSZUG"; the using block disposes the stream once parsing is done.
                    using (var stream = Base.LxFileOperator.GetAsStream(fbs.LxFiles.First(a => a.Caption == "AUSZUG")))
                    {
                        // A fresh instance is assigned to Original before ParseAusug fills it from
                        // the stream.
                        fbs.Original = new VivaFbAntrag();
                        VivaApp.GetVivaApp.GetApp().ParseAusug(fbs.Original, stream);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true on the first match, checking direct attachments before the ones nested in
        /// ERVBox archives.
        /// </summary>
        private static bool HasAntragAttachment(VivaFbAntrag antrag)
        {
            if (antrag.FbAnhaenge.Any(a => a.Typ == AnhangTyp.Antrag))
            {
                return true;
            }

            // Only attachments archived in ERVBox are searched here, and OfType keeps just the
            // FbAnhang entries of their ERVBoxAnhaenge, so other entry types are skipped.
            foreach (var a in antrag.FbAnhaenge.Where(a => a.Archiv == ERV.Models.Archiv.ERVBox))
            {
                if (a.ERVBoxAnhaenge.OfType<FbAnhang>().Any(r => r.Typ == AnhangTyp.Antrag))
                {
                    return true;
                }
            }

            // Reached when neither a direct attachment nor a nested one is typed Antrag, which
            // includes an empty FbAnhaenge collection.
            return false;
        }
    }
}
