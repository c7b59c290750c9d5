/*
 * Provides naming, field limits, identifier allocation and change detection for the branch entries
 * of a filing. The display name joins the identifier and description and, for a branch that is not
 * the main branch, the street, house number and postcode-place name. A new identifier is the first
 * unused value from FirmenbuchMethods.ToZweigniederlassungKennung. ZweigniederlassungDiffers
 * compares the scalar fields, and on a full check it first compares address and duration through
 * VivaAdresseLogic and VivaUnternehmensdauerLogic.
 */
using System;
using System.Linq;

using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using LxBaseObject = Garnodex.Infrastructure.LxBaseObject;
using Garnodex.ERV.Firmenbuch.Helpers;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    [Model(typeof(VivaZweigniederlassung))]
    public class VivaZweigniederlassungLogic : SubObjectLogic 
    {
        /// <summary>
        /// For example, a branch that is not the main branch, with identifier "X", description
        /// "Foo", street "Ring" and number "5", gives "X: Foo; Ring 5". The postcode name is
        /// appended after another "; " when it is found.
        /// </summary>
        protected override string DoGetName(LxBaseObject baseObject)
        {
            
            string title = string.Empty;

            var obj = baseObject as VivaZweigniederlassung;

            if(obj != null)
            {
                // The deleted prefix appears only when the branch is both the main branch and
                // deleted.
                if(obj.IsHauptNiederlassung && obj.Deleted)
                {
                    title += "(gelöscht) ";
                }
                title += $"{obj.Niederlassungskennung}: ";

                if (!string.IsNullOrWhiteSpace(obj.Bezeichnung))
                {
                    title += obj.Bezeichnung;
                }

                if(!obj.IsHauptNiederlassung)
                {
                    // obj.Adresse itself is dereferenced here; only its SubObject is checked for
                    // null.
                    var adresse = obj.Adresse.SubObject;
                    if (adresse != null)
                    {
                        if (!string.IsNullOrWhiteSpace(adresse.Strasse))
                        {
                            title += "; " + adresse.Strasse;
                            if (!string.IsNullOrWhiteSpace(adresse.Hausnummer))
                            {
                                title += " " + adresse.Hausnummer;
                            }
                        }
                        if (adresse.PLZOrt != null)
                        {
                            // The PLZOrt id is resolved to a postcode record, and its name is
                            // appended only when a record is found.
                            var plz = BaseEntities.Logic.PostleitzahlLogic.GetFromId(adresse.PLZOrt);
                            if (plz != null)
                            {
                                title += "; " + plz.ObjectName;
                            }
                        }
                    }
                }
            }

            // With no description and no address, Trim drops the trailing space after the
            // identifier's colon.
            return title?.Trim();
        }
        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();
            AddFieldConstraints(new FieldConstraints("Bezeichnung") { MaxLength = 38, MaxLines = 11 });
            AddFieldConstraints(new FieldConstraints("Geschaeftszweige") { MaxLength = 65, MaxLines = 40 });
            AddFieldConstraints(new FieldConstraints("AuslaendischerSitzRegistriert") { MaxLength = 52, MaxLines = 2 });
            // This field has a length limit only and no line limit.
            AddFieldConstraints(new FieldConstraints("AuslaendischeFirmenbuchnummer") { MaxLength = 114 });
        }

        /// <summary>
        /// Tries the indexes 1, 2, 3 and so on, and returns the first identifier that no branch of
        /// the filing already uses, so gaps are filled first.
        /// </summary>
        public static string GetNextZweigniederlassunKennung(VivaFbAntrag antrag)
        {
            int i = 1;
            string kennung;
            while (true)
            {
                kennung = FirmenbuchMethods.ToZweigniederlassungKennung(i);
                if (!antrag.Zweigniederlassungen.Any(a => a.Niederlassungskennung == kennung))
                {
                    break;
                }
                else
                {
                    i += 1;
                }
            }
            return kennung;
        }

        public static bool IsListEntryNew(VivaZweigniederlassung zweigniederlassung)
        {
            // True when the Niederlassungskennung contains at least one letter character.
            return zweigniederlassung.Niederlassungskennung.Any(a => char.IsLetter(a));
        }

        /// <summary>
        /// With fullCheck, address and duration are compared first. Without it, only the six scalar
        /// fields are compared. The method returns true at the first difference it finds.
        /// </summary>
        public static bool ZweigniederlassungDiffers(VivaZweigniederlassung left, VivaZweigniederlassung right, bool fullCheck)
        {
            if (fullCheck)
            {
                if (VivaAdresseLogic.AdresseDiffers(left.Adresse.SubObject, right.Adresse.SubObject))
                {
                    return true;
                }
                if (VivaUnternehmensdauerLogic.DauerDiffers(left.Dauer.SubObject, right.Dauer.SubObject))
                {
                    return true;
                }
            }
            if (left.Bezeichnung != right.Bezeichnung)
            {
                return true;
            }
            if (left.Geschaeftszweige != right.Geschaeftszweige)
            {
                return true;
            }
            if (left.Sitz != right.Sitz)
            {
                return true;
            }
            if (left.AuslaendischerSitz != right.AuslaendischerSitz)
            {
                return true;
            }
            if (left.AuslaendischerSitzRegistriert != right.AuslaendischerSitzRegistriert)
            {
                return true;
            }
            if (left.AuslaendischeFirmenbuchnummer != right.AuslaendischeFirmenbuchnummer)
            {
                return true;
            }
            return false;
        }
    }
}
