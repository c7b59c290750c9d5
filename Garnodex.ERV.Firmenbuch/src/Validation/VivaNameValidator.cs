/*
 * Validates VivaName objects whose BaseObject is a VivaPerson, a VivaRechtstatsache or a
 * VivaMultiRechtstatsache. Before the rules run, PrepareForValidation walks up to the owning
 * VivaFbAntrag. If an extract is requested and no Original exists yet, it parses the file
 * captioned "AUSZUG" into a new Original. ValidationRequired then compares persons and multi
 * entries with that Original, so unchanged existing entries skip every rule. The constructor
 * builds a nested rule tree with one branch for natural persons and one for legal persons, and the
 * private helpers decide which branches apply.
 */
using System;
using System.Linq;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class VivaNameValidator : Garnodex.ObjectUI.Validation.LxGenericValidator<VivaName>
    {
        /// <summary>
        /// Runs before the rules because ValidationRequired reads antrag.Original. While Original
        /// stays null, every person or multi entry owned by an Antrag counts as changed and is
        /// fully validated.
        /// </summary>
        protected override void PrepareForValidation(VivaName a)
        {
            base.PrepareForValidation(a);

            // The Antrag can sit at three depths: directly on the name, one level up through a
            // VivaRechtstatsache, or two levels up through a VivaMultiRechtstatsache whose parent
            // is a VivaRechtstatsache.
            VivaFbAntrag antrag = a.BaseObject as VivaFbAntrag;
            if (antrag is null)
            {
                if (a.BaseObject is VivaRechtstatsache rts)
                {
                    antrag = rts.BaseObject as VivaFbAntrag;
                }
            }
            if (antrag is null)
            {
                if (a.BaseObject is VivaMultiRechtstatsache multiRts)
                {
                    // The direct cast requires the parent of a multi entry to be a
                    // VivaRechtstatsache; any other parent type throws here.
                    antrag = ((VivaRechtstatsache)multiRts.BaseObject).BaseObject as VivaFbAntrag;
                }
            }
            if (antrag != null)
            {
                if (VivaFbAntragLogic.AuszugRequested(antrag))
                {
                    // Original is built only once per Antrag and stays on it, so later validations
                    // of other names under the same Antrag reuse the parsed extract.
                    if (antrag.Original is null)
                    {
                        // First requires a file captioned exactly "AUSZUG" to be attached and
                        // throws otherwise. The stream is disposed once parsing ends.
                        using (var stream = Garnodex.Base.LxFileOperator.GetAsStream(antrag.LxFiles.First(b => b.Caption == "AUSZUG")))
                        {
                            // Original is assigned before parsing, so ParseAusug fills this new
                            // instance rather than returning one.
                            antrag.Original = new VivaFbAntrag();
                            VivaApp.GetVivaApp.GetApp().ParseAusug(antrag.Original, stream);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true whenever Code is non-empty, whatever the owner. Otherwise the owner
        /// decides: a person always needs a Bezeichnung, a fact needs one only when its
        /// definition's Name is Verpflichted, and an unknown fact code or any other owner needs
        /// none. Example: Code "" on a VivaPerson gives true; Code "" on a fact with no definition
        /// gives false.
        /// </summary>
        private bool BezeichnungRequrired(VivaName name)
        {
            if (name.Code is not null
                && name.Code.Length > 0)
            {
                return true;
            }
            switch (name.BaseObject)
            {
                case VivaPerson _:
                    {
                        return true;
                    }
                case VivaRechtstatsache rts:
                {
                    var rtsDef = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(rts.Code);
                    if (rtsDef == null)
                    {
                        return false;
                    }
                    else
                    {
                        return rtsDef.Name == VivaRechtstatsacheLogic.Benoetigt.Verpflichted;
                    }
                }
                case VivaMultiRechtstatsache multiRts:
                {
                    // Same check as for a single fact, but using the code of the fact that owns
                    // the multi entry.
                    var rtsDef = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(((VivaRechtstatsache)multiRts.BaseObject).Code);
                    if (rtsDef == null)
                    {
                        return false;
                    }
                    else
                    {
                        return rtsDef.Name == VivaRechtstatsacheLogic.Benoetigt.Verpflichted;
                    }
                }
                default:
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns false only for an existing, unchanged entry, meaning one found in Original that
        /// does not differ from it. Every other owner type, a person not directly under an Antrag,
        /// and a multi entry without a fact or Antrag fall through to true.
        /// </summary>
        private static bool ValidationRequired(VivaName a)
        {
            switch (a.BaseObject)
            {
                case VivaPerson p:
                {
                    if (p.BaseObject is VivaFbAntrag anrtrag)
                    {
                        // New list entries have no counterpart in the extract, so they are always
                        // validated.
                        if (VivaPersonLogic.IsListEntryNew(p))
                        {
                            return true;
                        }

                        // The counterpart is matched by PersKennung, and the first match wins. A
                        // missing Original or Personen list also yields null and forces
                        // validation.
                        var originalPerson = anrtrag.Original?.Personen?.FirstOrDefault(op => op.PersKennung == p.PersKennung);
                        if (originalPerson is null)
                        {
                            return true;
                        }

                        if (VivaPersonLogic.PersonDiffers(p, originalPerson, true))
                        {
                            return true;
                        }

                        return false;
                    }
                    break;
                }
                case VivaMultiRechtstatsache multiRts:
                {
                    VivaRechtstatsache rts = multiRts.BaseObject as VivaRechtstatsache;
                    if (rts is not null)
                    {
                        VivaFbAntrag antrag = rts.BaseObject as VivaFbAntrag;
                        if (antrag is not null)
                        {
                            if (VivaRechtstatsacheLogic.IsListEntryNew(rts))
                            {
                                return true;
                            }

                            // Facts are matched by Kennung against the extract's Rechtstatsache
                            // list, which follows the same null and first-match rules as persons.
                            var originalRechtstatsache = antrag.Original?.Rechtstatsache?.FirstOrDefault(op => op.Kennung == rts.Kennung);
                            if (originalRechtstatsache is null)
                            {
                                return true;
                            }

                            if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(rts, originalRechtstatsache, true))
                            {
                                return true;
                            }

                            return false;
                        }
                    }
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// On false, rts is always null. On true, it is the fact that owns the multi entry.
        /// </summary>
        private bool IsMultiRts(VivaName vivaName, out VivaRechtstatsache rts)
        {
            rts = null;
            if (vivaName.BaseObject is VivaMultiRechtstatsache multiRts)
            {
                if (multiRts.BaseObject is VivaRechtstatsache baseRts)
                {
                    rts = baseRts;
                    return true;
                }
            }
            return false;
        }

        public VivaNameValidator()
        {
            // The outer set gates everything on ValidationRequired. For natural persons, a
            // VivaPerson owner needs Nachname (at most 40 characters), Vorname and Geburtsdatum,
            // and gets a warning unless the birth date plus 18 years falls before today. Example:
            // someone born exactly 18 years ago today gives a date equal to today, so the warning
            // still shows. The length and age rules are nested under the required checks that
            // guard the values they read.
            AddRules(new IRule[]
            {
                RuleSet
                (
                    a =>
                    {
                        return ValidationRequired(a);
                    },
                    RuleSet(
                        a => !a.JuristischePerson,
                        RuleSet(
                            a => a.BaseObject is VivaPerson,
                            ErrorRule(
                                "Nachname",
                                p => !string.IsNullOrWhiteSpace(p.Nachname),
                                ErvFirmenbuchRes.NachnameRequiredRule,
                                ErrorRule(
                                    "Nachname",
                                    p => p.Nachname.Length <= 40,
                                    ErvFirmenbuchRes.NachnameTooLongRule)
                            ),
                            ErrorRule(
                                "Vorname",
                                p => !string.IsNullOrWhiteSpace(p.Vorname),
                                ErvFirmenbuchRes.VornameRequiredRule
                            ),
                            ErrorRule(
                                "Geburtsdatum",
                                p => p.Geburtsdatum.HasValue,
                                ErvFirmenbuchRes.GeburtsdatumRequiredRule,
                                WarningRule(
                                    p => p.Geburtsdatum.Value.Date.AddYears(18) < DateTime.Now.Date,
                                    ErvFirmenbuchRes.GeburtsdatumToEarlyRule
                                )
                            )
                        ),
                        RuleSet(
                            a =>
                            {
                                // A multi-entry natural person needs both names only when its fact
                                // definition exists, is not marked Invalid, and has Name
                                // Verpflichted. A null definition makes the comparison false and
                                // skips both rules.
                                if (IsMultiRts(a, out VivaRechtstatsache rts) && VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(rts.Code)?.Invalid == false)
                                {
                                    return VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(rts.Code)?.Name == VivaRechtstatsacheLogic.Benoetigt.Verpflichted;
                                }
                                return false;
                            },
                            ErrorRule(
                                "Nachname",
                                p => !string.IsNullOrWhiteSpace(p.Nachname),
                                ErvFirmenbuchRes.NachnameRequiredRule),
                            ErrorRule(
                                "Vorname",
                                p => !string.IsNullOrWhiteSpace(p.Vorname),
                                ErvFirmenbuchRes.VornameRequiredRule))
                    ),
                    RuleSet(
                        a => a.JuristischePerson,
                        new []
                        {
                            RuleSet(
                                a =>
                                {
                                    // For legal persons, Bezeichnung is required as decided by
                                    // BezeichnungRequrired. The Code rules after this apply only
                                    // when EigeneFirmenbuchnummer is false. For a VivaPerson with
                                    // a code, a failed CheckFnr gives only a warning.
                                    return BezeichnungRequrired(a);
                                },
                                ErrorRule(
                                    "Bezeichnung",
                                    p => !string.IsNullOrWhiteSpace(p.Bezeichnung),
                                    ErvFirmenbuchRes.BezeichnungRequiredRule)
                            ),
                            RuleSet(
                                p => !p.EigeneFirmenbuchnummer ,
                                RuleSet( 
                                    p => p.BaseObject is VivaPerson && !string.IsNullOrWhiteSpace(p.Code),
                                    WarningRule(
                                        "Code",
                                        a => ObjectLogic.CheckFnr(a.Code),
                                        ErvFirmenbuchRes.AntragInkorrekFirmenbuchnummerRule
                                    )   
                                ),
                                RuleSet(
                                    p => IsMultiRts(p, out VivaRechtstatsache rts) && VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(rts.Code)?.Invalid == false,
                                    RuleSet(
                                        p =>
                                        {
                                            // When the definition marks AbsenderCode as Optional,
                                            // the length rule runs only for a non-blank Code,
                                            // allowing at most 7 characters. Example: "1234567"
                                            // passes and "12345678" fails. The Verpflichted branch
                                            // that follows first requires a non-empty Code and
                                            // then applies the same limit.
                                            if (IsMultiRts(p, out VivaRechtstatsache rts) && VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(rts.Code)?.AbsenderCode == VivaRechtstatsacheLogic.Benoetigt.Optional)
                                            {
                                                return !string.IsNullOrWhiteSpace(p.Code);
                                            }
                                            // Definitions that are neither Optional nor
                                            // Verpflichted for AbsenderCode leave Code unchecked.
                                            return false;
                                        }
                                        ,
                                        ErrorRule(
                                            "Code",
                                            p => string.IsNullOrEmpty(p.Code) || p.Code.Length <= 7,
                                            ErvFirmenbuchRes.AbsenderCodeToLongRule)),
                                    RuleSet(
                                        p => IsMultiRts(p, out VivaRechtstatsache rts) && VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(rts.Code)?.AbsenderCode == VivaRechtstatsacheLogic.Benoetigt.Verpflichted
                                        ,
                                        ErrorRule(
                                            "Code",
                                            p => !string.IsNullOrEmpty(p.Code),
                                            ErvFirmenbuchRes.AbsenderCodeRequiredRule,
                                            ErrorRule(
                                                "Code",
                                                p => p.Code.Length <= 7,
                                                ErvFirmenbuchRes.AbsenderCodeToLongRule)))
                                )
                            )
                        })
                ),
            });
        }
    }
}
