/*
 * Validates a single function entry (VivaFunktion) of a register application. PrepareForValidation
 * runs before the rules: when an extract is requested and the application has no Original yet, it
 * parses the attached extract file into a fresh VivaFbAntrag stored as Original.
 * ValidationRequired then compares the entry against that Original, so unchanged entries taken
 * over from the extract are not validated again. The constructor wraps every field rule in one
 * rule set gated by ValidationRequired.
 */
using System.IO;
using System.Linq;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Validation;

// ReSharper disable RedundantArgumentDefaultValue

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class VivaFunktionValidator : LxGenericValidator<VivaFunktion>
    {
        protected override void PrepareForValidation(VivaFunktion a)
        {
            // The base preparation runs first, so the extract parsing below comes after it.
            base.PrepareForValidation(a);

            if (a.BaseObject is VivaFbAntrag antrag)
            {
                if (VivaFbAntragLogic.AuszugRequested(antrag))
                {
                    if (antrag.Original == null)
                    {
                        // LINQ First throws InvalidOperationException when no attached file is
                        // captioned "AUSZUG". The using block disposes the stream once parsing has
                        // finished.
                        using (Stream stream = LxFileOperator.GetAsStream(antrag.LxFiles.First(b => b.Caption == "AUSZUG")))
                        {
                            // The empty object is stored as Original before parsing, and the
                            // parser fills it in place. The null check above means later
                            // validations reuse it instead of reparsing.
                            antrag.Original = new VivaFbAntrag();
                            VivaApp.GetVivaApp.GetApp().ParseAusug(antrag.Original, stream);
                        }
                    }
                }
            }
        }

        private static bool ValidationRequired(VivaFunktion a)
        {
            // A newly created entry has nothing to compare against, so it is always validated.
            if (a.New)
                return true;

            // hat sich was gegenüber dem Original geändert?
            LxBaseObject c = a.BaseObject;
            if (c is VivaFbAntrag antrag)
            {
                // Resolves the entry's Person id against the persons of the current application.
                var person = antrag.Personen.FirstOrDefault(p => p.Id == a.Person);

                if (person != null)
                {
                    // Within the Original, a function counts as the same one when it has the same
                    // function code and its person has the same PersKennung. Ids are not compared
                    // across the two objects. For example, a "GF" entry matches an original "GF"
                    // whose person shares its PersKennung.
                    var originalFunktion = antrag.Original.Funktionen.FirstOrDefault(b =>
                    {
                        VivaPerson originalPerson = antrag.Original.Personen.FirstOrDefault(p => p.Id == b.Person);
                        if (originalPerson == null)
                            return false;

                        return b.Funktion == a.Funktion && originalPerson.PersKennung == person.PersKennung;
                    });
                    // No counterpart in the extract means the entry is new relative to it, so it
                    // is validated.
                    if (originalFunktion == null)
                        return true;
                    return VivaFunktionLogic.FunktionDiffers(a, originalFunktion);
                }
                else
                {
                    // For an entry without a person, the counterpart is an original function with
                    // the same code and no Person.
                    var originalFunktion = antrag.Original.Funktionen.FirstOrDefault(b => b.Funktion == a.Funktion && b.Person == null);
                    if (originalFunktion == null)
                        return true;
                    return VivaFunktionLogic.FunktionDiffers(a, originalFunktion);
                }
            }
            // Entries whose BaseObject is not a VivaFbAntrag are always validated.
            return true;
        }


        public VivaFunktionValidator()
        {
            // The rules apply only where ValidationRequired is true. In an FKG, at most one "GS"
            // function may carry UnternehmensAnteile, so two such entries give a count of 2 and
            // fail. That same case is the only one allowed without a Person. Deleted entries skip
            // the remaining field rules. For the second code group, MitEintragung can stand in for
            // Von. A non-zero Gruendungsprivileg fails only for a Neueintragung. Vertretungsart is
            // required whenever GetVertretungsarten yields any option for the code.
            AddRules
            (
                RuleSet
                (
                    a => ValidationRequired(a),
                    ErrorRule("Funktion", a => !string.IsNullOrWhiteSpace(a.Funktion), ErvFirmenbuchRes.FunktionRequiredRule),
                    RuleSet
                    (
                        a => a.Funktion == "GS" && a.UnternehmensAnteile && (a.BaseObject as VivaFbAntrag)?.FirmenArt == VivaFirmenArt.FKG,
                        ErrorRule("UnternehmensAnteile", a => ((VivaFbAntrag)a.BaseObject).Funktionen.Count(b => b.Funktion == "GS" && b.UnternehmensAnteile) <= 1, ErvFirmenbuchRes.OnlyOneFunktionWithoutPersonAllowed)
                    ),
                    ErrorRule("Person", a => a.Person != null || a.UnternehmensAnteile && a.Funktion == "GS" && ((VivaFbAntrag)a.BaseObject).FirmenArt == VivaFirmenArt.FKG, ErvFirmenbuchRes.PersonRequiredRule),
                    RuleSet
                    (
                        a => !a.Deleted,
                        RuleSet
                        (
                            a => a.Funktion.IsAny("BW", "EV", "GV", "IW", "KK", "MW", "RK", "SR", "TR", "VN", "VW", "ZW"),
                            ErrorRule("Von", a => a.Von.HasValue, ErvFirmenbuchRes.FunktionVonRequiredRule)
                        ),
                        RuleSet
                        (
                            a => a.Funktion.IsAny("AB", "GF", "PR", "SW", "IN", "PA", "KP"),
                            ErrorRule("Von", a => a.Von.HasValue || a.MitEintragung, ErvFirmenbuchRes.FunktionVonRequiredRule)
                        ),
                        RuleSet
                        (
                            a => a.Funktion.IsAny("EV", "GV", "KK", "VN"),
                            ErrorRule("BezugPerson", a => a.BezugPerson != null, ErvFirmenbuchRes.BezugspersonRequiredRule)
                        ),
                        RuleSet
                        (
                            a => a.Funktion.IsAny("KO", "GS"),
                            ErrorRule("KapitalWaehrung", a => !string.IsNullOrEmpty(a.KapitalWaehrung), ErvFirmenbuchRes.KapitalWaehrungRequiredRule),
                            ErrorRule("Kapital", a => a.Kapital >= 0, ErvFirmenbuchRes.KapitalRequiredRule)
                        ),
                        RuleSet
                        (
                            a => a.Funktion == "GS",
                            ErrorRule("Einbezahlt", a => a.Einbezahlt >= 0, ErvFirmenbuchRes.EinbezahltRequiredRule),
                            ErrorRule("Gruendungsprivileg", a => a.Gruendungsprivileg == null || a.Gruendungsprivileg == 0 || ((VivaFbAntrag)a.BaseObject).AntragArt != VivaAntragArt.Neueintragung, ErvFirmenbuchRes.GruendungsprivilegNotAllowedRule)
                        ),
                        RuleSet
                        (
                            a => a.Funktion != null && VivaFunktionLogic.GetVertretungsarten(a.Funktion).Count() > 0,
                            ErrorRule("Vertretungsart", a => a.Vertretungsart != null, ErvFirmenbuchRes.VertretungsartRequiredRule)
                        )
                    )
                )
            );
        }
    }
}
