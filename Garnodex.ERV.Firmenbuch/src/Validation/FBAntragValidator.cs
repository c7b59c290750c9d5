/*
 * Validates an Antrag before submission. The constructor builds a tree of error and warning rules,
 * each reporting under a property name, where some rule sets are guarded by a predicate on the
 * request kind (AntragArt), and registers them once through AddRules. PrepareForValidation sets
 * the application code, normalises the register and case numbers, and clears fields that do not
 * belong to the chosen kind, so stale values from another kind are not carried along. CheckSize
 * serves the attachment rules by totalling the sizes of the files behind the attachments.
 */
using System.Linq;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class FBAntragValidator : FBHinverkehrValidator<Antrag>
    {
        /// <summary>
        /// Key under which every attachment rule reports; it is a plain string rather than a nameof
        /// of a model property.
        /// </summary>
        private const string AnhaengeProperty = "Anhänge";

        public FBAntragValidator()
        {
            // Bilanzstichtag must lie between 1900-01-01 and the current local time. For
            // attachments, the Antrag-type count may be zero or one when every attachment's type
            // is in TypesWithOptionalApplication, and must be exactly one otherwise. For example,
            // {Antrag, X} with X outside that list passes, while {X, X} fails.
            var rules = new IRule[]
            {
                ErrorRule(nameof(Antrag.AntragArt), a => a.AntragArt != AntragArt.None, ErvFirmenbuchRes.AntragChooseKindRule),
                RuleSet(a => a.AntragArt == AntragArt.Neueintragung,
                    ErrorRule(nameof(Antrag.Sitz), a => a.Sitz != null, ErvFirmenbuchRes.AntragFirmenSitzRule),
                    ErrorRule(nameof(Antrag.Firmenwortlaut), a => !string.IsNullOrEmpty(a.Firmenwortlaut), ErvFirmenbuchRes.AntragFirmenwortlautRule)),
                RuleSet(a => a.AntragArt != AntragArt.Neueintragung && a.AntragArt != AntragArt.None,
                    ErrorRule(nameof(Antrag.Fn), a => !string.IsNullOrEmpty(a.Fn), ErvFirmenbuchRes.AntragFirmenbuchnummerRule,
                        WarningRule(a => ObjectLogic.CheckFnr(a.Fn), ErvFirmenbuchRes.AntragInkorrekFirmenbuchnummerRule))
                ),

                RuleSet(a => AntragLogic.IsPursuing(a.AntragArt),
                    ErrorRule(nameof(Antrag.Gz), a => !string.IsNullOrEmpty(a.Gz), ErvFirmenbuchRes.AntragFRZahlRule,
                        ErrorRule(a => AntragLogic.CheckGz(a.Gz), ErvFirmenbuchRes.AntragFRZahlFormatRule))
                ),

                RuleSet(a => AntragLogic.IsJabKab(a.AntragArt),
                    ErrorRule(nameof(Antrag.ArtDerEinreichung), a => a.ArtDerEinreichung != ArtDerEinreichung.None, ErvFirmenbuchRes.AntragArtDerEinreichungRule),
                    ErrorRule(nameof(Antrag.Bilanzstichtag), a => a.Bilanzstichtag != null, ErvFirmenbuchRes.AntragBilanzstichtagRule,
                        ErrorRule(a => a.Bilanzstichtag.Value >= new System.DateTime(1900, 1, 1), ErvFirmenbuchRes.AntragGueltigBilanzstichtagRule),
                        ErrorRule(a => a.Bilanzstichtag.Value <= System.DateTime.Now, ErvFirmenbuchRes.AntragBilanzstichtagInZukunftRule)),
                    ErrorRule(nameof(Antrag.Groessenklasse), a => a.Groessenklasse != Groessenklasse.None, ErvFirmenbuchRes.AntragGroessenklasseRule),
                    ErrorRule(AnhaengeProperty, a => a.FbAnhaenge.Any(d => FbAnhangLogic.FinancialStatementTypes.Any(t => d.Typ == t)), ErvFirmenbuchRes.AntragFBAnhangeAbschlussRule)
                ),
                ErrorRule(AnhaengeProperty, a => a.FbAnhaenge.Count() >= 1, ErvFirmenbuchRes.AntragFBAnhangeRule,
                    ErrorRule(AnhaengeProperty, a => CheckSize(a), ErvFirmenbuchRes.AntragGroesseFBAnhangRule),
                    RuleSet(a => a.FbAnhaenge.All(d => FbAnhangLogic.TypesWithOptionalApplication.Any(t => t == d.Typ)),
                        ErrorRule(AnhaengeProperty, a => a.FbAnhaenge.Count(d => d.Typ == AnhangTyp.Antrag) <= 1, ErvFirmenbuchRes.AntragMaxAntragFBAnhangeRule)),
                    RuleSet(a => a.FbAnhaenge.Any(d => !FbAnhangLogic.TypesWithOptionalApplication.Any(t => t == d.Typ)),
                        ErrorRule(AnhaengeProperty, a => a.FbAnhaenge.Count(d => d.Typ == AnhangTyp.Antrag) == 1, ErvFirmenbuchRes.AntragExaktAntragFBAnhangeRule))
                )
            };

            AddRules(rules);
        }

        /// <summary>
        /// Looks up each attachment's file in LxFiles by LxFileId and sums the sizes against 50 MiB
        /// (52,428,800 bytes). An attachment with no matching file adds nothing, and two
        /// attachments pointing at the same file count it twice.
        /// </summary>
        private bool CheckSize(Antrag antrag)
        {
            long size = 0;
            foreach (FbAnhang anhang in antrag.FbAnhaenge)
            {
                LxFile file = antrag.LxFiles.FirstOrDefault(b => b.Id == anhang.LxFileId);
                if (file != null)
                    size += file.Size;
            }

            return size <= 50L * 1024 * 1024;
        }

        #region prepare

        /// <summary>
        /// Mutates the passed object in place, after the base preparation has run.
        /// </summary>
        protected override void PrepareForValidation(Antrag antrag)
        {
            base.PrepareForValidation(antrag);

            // Every type maps to the one application code A001.
            antrag.Antragscode = Antragscode.A001;

            // With no kind chosen, no field below is normalised or cleared.
            if (antrag.AntragArt != AntragArt.None)
            {
                if (antrag.AntragArt == AntragArt.Neueintragung)
                {
                    // A new registration has no register number yet, so any entered value is
                    // dropped; other kinds get it normalised before CheckFnr looks at it.
                    antrag.Fn = null;
                }
                else
                {
                    antrag.Fn = ObjectLogic.NormalizeFnr(antrag.Fn);
                }

                if (AntragLogic.IsIntroductory(antrag.AntragArt))
                {
                    // Introductory kinds carry no case number; for all other kinds Gz is
                    // normalised before CheckGz checks its format.
                    antrag.Gz = null;
                }
                else
                {
                    antrag.Gz = AntragLogic.NormalizeGz(antrag.Gz);
                }

                if (antrag.AntragArt != AntragArt.Neueintragung)
                    antrag.Sitz = null;

                if (antrag.AntragArt != AntragArt.Neueintragung)
                    antrag.Firmenwortlaut = null;

                // Outside the IsJabKab kinds these three fields go back to their empty values, the
                // same values the JabKab rule set rejects.
                if (!AntragLogic.IsJabKab(antrag.AntragArt))
                {
                    antrag.ArtDerEinreichung = ArtDerEinreichung.None;
                    antrag.Bilanzstichtag = null;
                    antrag.Groessenklasse = Groessenklasse.None;
                }
            }
        }

        #endregion
    }
}
