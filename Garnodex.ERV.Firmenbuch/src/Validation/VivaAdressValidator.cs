/*
 * Validates a VivaAdresse that belongs to a Firmenbuch application: street, house number and
 * country are required, and domestic addresses then need PLZOrt while foreign ones need
 * Postleitzahl and Ort. The whole rule set applies only when ValidationRequired says so. That
 * method dispatches on the address owner (person, Rechtstatsache via a multi entry, branch, or the
 * application itself) and usually compares the entry with antrag.Original. PrepareForValidation
 * fills Original by parsing the attached extract when one was requested and none exists yet, so
 * those comparisons have data to read.
 */
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using System;
using System.Linq;
using Garnodex.Base;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class VivaAdressValidator : LxGenericValidator<VivaAdresse>
    {
        #region ValidationRequired
        /// <summary>
        /// Checks if validation is required for a given rechtstatsache. Returns false if it has no code, is 'Invalid' or forbids an address.
        /// </summary>
        private static bool RechtstatsacheRequiresValidation(VivaAdresse vivaAddresse, VivaRechtstatsache vivaRechtstatsache)
        {
            // A missing Rechtstatsache or a missing code means no definition can be looked up, so
            // the address is not checked.
            if (vivaRechtstatsache?.Code == null) return false;

            var def = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(vivaRechtstatsache.Code);
            if (def.Invalid) return false;

            // Mandatory addresses are always validated and forbidden ones never are; otherwise an
            // optional address is checked only once it has content, so a blank optional address
            // passes.
            switch (def.Adresse)
            {
                case VivaRechtstatsacheLogic.Benoetigt.Verpflichted:
                    return true;
                case VivaRechtstatsacheLogic.Benoetigt.Verboten:
                    return false;
                default:
                    return VivaAdresseLogic.IsNotEmpty(vivaAddresse);
            }
        }

        /// <summary>
        /// Checks if there is a need for validation of given address.
        /// </summary>
        private static bool ValidationRequired(VivaAdresse a)
        {
            // Owners matching no case, or whose parent is not a VivaFbAntrag, fall through to the
            // final return and are validated.
            switch (a.BaseObject)
            {
                case VivaPerson vivaPerson when vivaPerson.BaseObject is VivaFbAntrag antrag:
                {
                    if (VivaPersonLogic.IsListEntryNew(vivaPerson))
                        return true;

                    // Persons are matched by PersKennung; if Original is null the lookup yields
                    // null and validation is required.
                    var originalPerson = antrag.Original?.Personen?.FirstOrDefault(op => op.PersKennung == vivaPerson.PersKennung);

                    // if original person is not present, validation is required
                    if (originalPerson == null)
                        return true;

                    // validation is required if person differs
                    if (VivaPersonLogic.PersonDiffers(vivaPerson, originalPerson, true))
                        return true;

                    return false;
                }
                // Matches an address held by a multi entry whose parent is a Rechtstatsache inside
                // an application.
                case VivaMultiRechtstatsache {BaseObject: VivaRechtstatsache vivaRechtstatsache} when vivaRechtstatsache.BaseObject is VivaFbAntrag antrag:
                {
                    // Even new entries defer to the definition, so a new Rechtstatsache that
                    // forbids an address is still skipped.
                    if (VivaRechtstatsacheLogic.IsListEntryNew(vivaRechtstatsache))
                        return RechtstatsacheRequiresValidation(a, vivaRechtstatsache);

                    var originalRechtstatsache = antrag.Original?.Rechtstatsache?.FirstOrDefault(op => op.Kennung == vivaRechtstatsache.Kennung);

                    // if original rechtstatsache is not present, validation may be required
                    if (originalRechtstatsache == null)
                        return RechtstatsacheRequiresValidation(a, vivaRechtstatsache);

                    // validation may be required if rechtstatsache differs
                    if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(vivaRechtstatsache, originalRechtstatsache, true))
                        return RechtstatsacheRequiresValidation(a, vivaRechtstatsache);

                    return false;
                }
                case VivaZweigniederlassung vivaNiederlassung when vivaNiederlassung.BaseObject is VivaFbAntrag antrag:
                {
                    // The main branch's address is not validated through this owner.
                    if (vivaNiederlassung.IsHauptNiederlassung)
                        return false;

                    if (VivaZweigniederlassungLogic.IsListEntryNew(vivaNiederlassung))
                        return true;

                    // Unlike persons, an existing branch with no Original to compare against is
                    // not validated.
                    if (antrag.Original == null)
                        return false;

                    var originalZweigniederlassung = antrag.Original.Zweigniederlassungen?.FirstOrDefault(op => op.Niederlassungskennung == vivaNiederlassung.Niederlassungskennung);

                    // if original Niederlassung is not present, validation is required
                    if (originalZweigniederlassung == null)
                        return true;

                    // validation is required if address differs
                    return VivaAdresseLogic.AdresseDiffers(a, originalZweigniederlassung.Adresse.SubObject);
                }
                case VivaFbAntrag antrag:
                {
                    switch (antrag.AntragArt)
                    {
                        case VivaAntragArt.Neueintragung:
                        case VivaAntragArt.Aenderung:
                            // Example: an Aenderung without a requested extract returns false and
                            // no rules run; with an extract and a changed address it returns true.
                            // All other application kinds are always validated.
                            return VivaFbAntragLogic.AuszugRequested(antrag) && antrag.Original != null && VivaAdresseLogic.AdresseDiffers(a, antrag.Original.Adresse.SubObject);

                        default:
                            return true;
                    }
                }
            }

            return true;
        }
        #endregion

        public VivaAdressValidator()
        {
            // The outer RuleSet gates every rule on ValidationRequired, and the Staat rule nests
            // the domestic and foreign sets beneath it, so postal fields are only checked once a
            // country is set.
            AddRules(
                RuleSet(a => ValidationRequired(a),
                    ErrorRule("Strasse", a =>
                    {
                        // Null, empty and whitespace-only streets all count as missing.
                        var result = !string.IsNullOrWhiteSpace(a.Strasse);
                        if (!result) Console.Write("test");
                        return result;
                    }, ErvFirmenbuchRes.VivaAdresseStrasseRequiredRule),
                    ErrorRule("Hausnummer", a => !string.IsNullOrWhiteSpace(a.Hausnummer), ErvFirmenbuchRes.VivaAdresseHausnummerRequiredRule),
                    ErrorRule("Staat", a => a.Staat != null, ErvFirmenbuchRes.VivaAdresseStaatRequiredRule,
                        RuleSet(a => CountryLogic.IsDomestic(a.Staat),
                            ErrorRule("PLZOrt", a => a.PLZOrt != null, ErvFirmenbuchRes.VivaAdressePLZOrtRequiredRule)),
                        RuleSet(a => !CountryLogic.IsDomestic(a.Staat),
                            ErrorRule("Postleitzahl", a => !string.IsNullOrWhiteSpace(a.Postleitzahl), ErvFirmenbuchRes.VivaAdressePostleitzahlRequiredRule),
                            ErrorRule("Ort", a => !string.IsNullOrWhiteSpace(a.Ort), ErvFirmenbuchRes.VivaAdresseOrtRequiredRule)))
                    ));
        }

        protected override void PrepareForValidation(VivaAdresse fbs)
        {
            base.PrepareForValidation(fbs);

            // Remains null for other owners such as a multi Rechtstatsache, so no extract is
            // parsed for them.
            VivaFbAntrag antrag = null;

            switch (fbs.BaseObject)
            {
                case VivaPerson vivaPerson:
                    antrag = vivaPerson.BaseObject as VivaFbAntrag;
                    break;
                case VivaZweigniederlassung vivaZweigniederlassung:
                    antrag = vivaZweigniederlassung.BaseObject as VivaFbAntrag;
                    break;
                case VivaFbAntrag vivaFbAntrag:
                    antrag = vivaFbAntrag;
                    break;
            }

            // if auszug is requested, firmenbuch parses auszug file
            if (antrag != null && VivaFbAntragLogic.AuszugRequested(antrag) && antrag.Original == null)
            {
                // First requires an attached file whose Caption is exactly "AUSZUG" and throws if
                // there is none; the stream is disposed once parsing ends.
                using (var stream = antrag.LxFiles.First(a => "AUSZUG" == a.Caption).GetAsStream())
                {
                    // A fresh application is assigned before parsing so ParseAusug fills it in
                    // place; afterwards Original is non-null, so later calls skip parsing.
                    antrag.Original = new VivaFbAntrag();
                    VivaApp.GetVivaApp.GetApp().ParseAusug(antrag.Original, stream);
                }
            }
        }
    }
}
