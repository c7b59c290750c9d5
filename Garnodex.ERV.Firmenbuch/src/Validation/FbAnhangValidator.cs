/*
 * Checks a Firmenbuch attachment before submission. It requires a type and a date. Depending on
 * the type, it also requires signatories, caps statistical records at three, and requires a
 * remark. Financial-statement types filed on a VivaFbAntrag also need a balance sheet date and a
 * size class. Before the rules run, signatories that the chosen type does not use are removed from
 * the attachment.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Validation;
using Garnodex.Helpers.Extensions;
using Garnodex.ObjectUI.Interfaces;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class FbAnhangValidator : AnhangValidator<FbAnhang>
    {
        public FbAnhangValidator()
        {
            // Missing statistical data counts as zero records. The remark rule passes outright
            // when the base object is a VivaFbAntrag with Verbesserung false. Otherwise Implies
            // demands a non-blank Bemerkung only for types in TypesRequiringRemark, so other types
            // pass even with an empty remark.
            AddRules(
                RuleSet(
                    nameof(FbAnhang.Typ),
                    ErrorRule(
                        a => a.Typ != AnhangTyp.None,
                        "Es muss ein Anhangstyp angegeben werden.",
                        RuleSet(
                            a => FbAnhangLogic.TypesRequiringSignatory.Any(t => t == a.Typ),
                            ErrorRule(a => a.Unterzeichnende.Count >= 1, "Bitte geben Sie mindestens einen Unterzeichnenden an!", Branch((FbAnhang a) => a.Unterzeichnende))
                        ),
                        RuleSet(
                            a => FbAnhangLogic.TypesRequiringStatisticalData.Any(t => t == a.Typ),
                            ErrorRule(
                                a => (a.StatistischeDaten?.Count ?? 0) <= 3,
                                "Es dürfen nicht mehr als 3 Statistik Datensätze angegeben werden!"
                            )
                        ),
                        ErrorRule(
                            nameof(FbAnhang.Bemerkung),
                            o => (o.BaseObject is VivaFbAntrag antrag && !antrag.Verbesserung) || FbAnhangLogic.TypesRequiringRemark.Any(t => t == o.Typ).Implies(!string.IsNullOrWhiteSpace(o.Bemerkung)),
                            "Bei diesem Anhangstyp muss eine Bemerkung angegeben werden."
                        )
                    )
                ),
                RuleSet(
                    nameof(FbAnhang.Datum),
                    ErrorRule(anh => anh.Datum.HasValue, "Es muss ein Errichtungsdatum angegeben werden.")
                ),
                RuleSet(
                    model => FbAnhangLogic.FinancialStatementTypes.Any(type => model.Typ == type) && model.BaseObject is VivaFbAntrag,
                    ErrorRule(nameof(FbAnhang.Bilanzstichtag), a => a.Bilanzstichtag.HasValue, Resources.ErvFirmenbuchRes.AntragBilanzstichtagRule),
                    ErrorRule(nameof(FbAnhang.Groessenklasse), a => a.Groessenklasse != Groessenklasse.None, Resources.ErvFirmenbuchRes.AntragGroessenklasseRule)
                )
            );
        }

        protected override void PrepareForValidation(FbAnhang anh)
        {
            // The base preparation runs first, so the cleanup below works on the state it leaves.
            base.PrepareForValidation(anh);

            // This changes the model itself. Signatories left from an earlier type that needed
            // them are discarded.
            if (anh.Unterzeichnende.Any() && !FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anh.Typ))
            {
                anh.Unterzeichnende.Clear();
            }
        }
    }
}
