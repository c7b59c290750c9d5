/*
 * Builds, names, validates and redacts GhBeteiligter participants. SetFromPerson maps a Person
 * onto a participant. It copies the person's kind, names and, for natural persons, birth data, sex
 * and occupation. It replaces the participant's addresses and contact entries, and for isRa it
 * also copies one bank connection. CreateFromPerson runs the same mapping on a new object.
 * DoGetName composes the display name, and the report extension adds a Name element. DoRedact runs
 * the base redaction and then overwrites every personal text field on the participant, its
 * addresses and its contacts.
 */
using System;
using System.Linq;
using System.Xml;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    using ERV.Logic;
    using Models;

    [Model(typeof(GhBeteiligter))]
    public class GhBeteiligterLogic : BeteiligterLogic
    {
        /// <summary>
        /// Builds "Affix Name2 Name1" and skips empty parts. For example, Affix "Dr.", Name2 "Anna"
        /// and Name1 "Huber" give "Dr. Anna Huber". With only Affix "Dr." set, the result keeps a
        /// trailing space: "Dr. ". An object that is not a GhBeteiligter gives "".
        /// </summary>
        protected override string DoGetName(LxBaseObject baseObject)
        {
            var btg = baseObject as GhBeteiligter;
            string name = "";

            if (btg != null)
            {
                if (!string.IsNullOrEmpty(btg.Affix))
                {
                    name = string.Format("{0} ", btg.Affix);
                }
                if (!string.IsNullOrEmpty(btg.Name2))
                {
                    name = name + string.Format("{0} ", btg.Name2);
                }
                if (!string.IsNullOrEmpty(btg.Name1))
                {
                    name = name + string.Format("{0}", btg.Name1);
                }
            }
            return name;
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            var btg = baseObj as GhBeteiligter;
            if (btg != null)
            {
                // The Name element is added after the base extension for GhBeteiligter objects
                // only.
                BaseLogic.AddElement(parentElement, "Name", BaseLogic.GetName(btg));
            }
        }

        public static GhBeteiligter CreateFromPerson(Person p, bool isRa = false)
        {
            GhBeteiligter result = new GhBeteiligter();
            SetFromPerson(result, p, isRa);
            return result;
        }

        public static void SetFromPerson(GhBeteiligter btg, Person p, bool isRa = false)
        {
            // p must not be null, because its Kind is read before any other check.
            bool isNatPerson = PersonLogic.IsNaturalPerson(p.Kind);

            // The two flags pick one of four kinds. A natural person becomes Rechtsanwalt with
            // isRa, otherwise NatuerlichePerson. Any other person becomes
            // Rechtsanwaltsgesellschaft with isRa, otherwise JuristischePerson.
            btg.Art = isNatPerson ? (isRa ? GhArt.Rechtsanwalt : GhArt.NatuerlichePerson) : (isRa ? GhArt.Rechtsanwaltsgesellschaft : GhArt.JuristischePerson);
            btg.Affix = PersonLogic.GetAffix(p);
            btg.Name1 = p.Name;
            btg.Name2 = p.GivenName;

            // Birth data, sex and occupation are copied only for natural persons. For other
            // persons these fields keep whatever the participant already had.
            if (isNatPerson)
            {
                btg.Geburtsdatum = p.DateOfBirth;
                // A null place of birth leaves the existing Geburtsort unchanged instead of
                // clearing it.
                if (p.PlaceOfBirth != null)
                {
                    btg.Geburtsort = p.PlaceOfBirth;
                }
                // PersonKind.Other leaves Geschlecht as it was. Male maps to Maennlich, and every
                // other natural-person kind maps to Weiblich.
                if (p.Kind != PersonKind.Other)
                {
                    btg.Geschlecht = (p.Kind == PersonKind.Male) ? GhGeschlecht.Maennlich : GhGeschlecht.Weiblich;
                }
                btg.Beruf = p.Occupation;
            }

            // Addresses are cleared even when p.Addresses is null. Afterwards the participant has
            // exactly one GhAdresse per person address.
            btg.Adressen.Clear();
            if (p.Addresses != null)
            {
                foreach (Address addr in p.Addresses)
                {
                    var adresse = new GhAdresse();
                    // An address without a country is treated as the country with ISO3 code "AUT".
                    adresse.Staat = addr.Country ?? CountryLogic.GetIdFromIso3("AUT");
                    // Domestic addresses take Postleitzahl and Ort from the Zip reference, and
                    // both are blanked if it does not resolve. Foreign addresses copy the
                    // free-text PostalCode and Location, each only when non-empty.
                    if (CountryLogic.IsDomestic(adresse.Staat))
                    {
                        GhAdresseLogic.SetPlzOrtFromZip(adresse, addr.Zip);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(addr.PostalCode))
                        {
                            adresse.Postleitzahl = addr.PostalCode;
                        }
                        if (!string.IsNullOrEmpty(addr.Location))
                        {
                            adresse.Ort = addr.Location;
                        }
                    }
                    adresse.Strasse = addr.Street;
                    adresse.Nummer = addr.Number;

                    btg.Adressen.Add(adresse);
                }
            }

            // Contact data is cleared once here, then filled from phone numbers first and internet
            // addresses second. Phones therefore always precede mail and web entries.
            btg.Kontaktdaten.Clear();
            if (p.TelephoneNumbers != null)
            {
                foreach (TelephoneNumber telNr in p.TelephoneNumbers)
                {
                    var kontakt = new GhKontakt();
                    // Every phone kind other than Fax is stored as Telefon.
                    kontakt.Art = telNr.Kind == TelephoneKind.Fax ? KontaktArt.Fax : KontaktArt.Telefon;
                    // Only spaces are removed: "+43 1 234" becomes "+431234". Other separators
                    // stay in the value.
                    kontakt.Wert = telNr.Number.Replace(" ", string.Empty);
                    btg.Kontaktdaten.Add(kontakt);
                }
            }
            
            if (p.InternetAddresses != null)
            {
                foreach (InternetAddress mailAddr in p.InternetAddresses)
                {
                    var kontakt = new GhKontakt();
                    // Every internet address kind other than EMail is stored as Web.
                    kontakt.Art = mailAddr.Kind == InternetAddressKind.EMail ? KontaktArt.Mail : KontaktArt.Web;
                    kontakt.Wert = mailAddr.Address;
                    btg.Kontaktdaten.Add(kontakt);
                }
            }

            // Bank data is copied only for lawyers; a collection account wins over a deposit
            // account, and with neither the bank fields stay as they are.
            if (isRa && (p.BankConnections != null))
            {
                BankConnection bc = p.BankConnections.FirstOrDefault(c => c.Kind == BankConnectionKind.CollectionAccount) ?? p.BankConnections.FirstOrDefault(c => c.Kind == BankConnectionKind.DepositAccount);
                if (bc != null)
                {
                    // Only collection or deposit accounts reach this point, so the else branch
                    // means a deposit account.
                    btg.KontoTyp = (bc.Kind == BankConnectionKind.CollectionAccount) ? GhKontoTyp.Einziehung : GhKontoTyp.Einzahlung;
                    btg.Bic = bc.Bic;
                    btg.Iban = bc.Iban;
                }
            }
        }

        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();

            // Strings longer than these limits fail the field constraints registered on top of the
            // base ones.
            this.AddFieldConstraints(new FieldConstraints("Name1") { MaxLength = 50 });
            this.AddFieldConstraints(new FieldConstraints("Name2") { MaxLength = 50 });
            this.AddFieldConstraints(new FieldConstraints("Affix") { MaxLength = 50 });
            this.AddFieldConstraints(new FieldConstraints("Anrede") { MaxLength = 50 });
            this.AddFieldConstraints(new FieldConstraints("Geburtsort") { MaxLength = 50 });
            this.AddFieldConstraints(new FieldConstraints("Beruf") { MaxLength = 50 });
            this.AddFieldConstraints(new FieldConstraints("Herkunftsland") { MaxLength = 254 });
            // MinLength equal to MaxLength means the number must have exactly 10 characters when
            // checked.
            this.AddFieldConstraints(new FieldConstraints("Sozialversicherungsnummer") { MinLength = 10, MaxLength = 10 });
            // The Rechtsanwaltcode must have exactly 7 characters when checked.
            this.AddFieldConstraints(new FieldConstraints("Rechtsanwaltcode") { MinLength = 7, MaxLength = 7 });
        }

        /// <summary>
        /// Gets the parent hinverkehr of the specified participant.
        /// </summary>
        public static T Get<T>(GhBeteiligter btg) where T : GhHinverkehr
        {
            // Resolves the enclosing object as T through SubObjectLogic, for example a
            // participant's VfghAntrag.
            return SubObjectLogic.GetBaseObject<T>(btg);
        }

        /// <summary>
        /// The base redaction runs first. The rest applies only to GhBeteiligter. Text fields are
        /// replaced through ReplaceAllChars, while the references Staat and Zip and the
        /// Geburtsdatum are nulled. Art, Geschlecht and KontoTyp are not changed.
        /// </summary>
        protected override void DoRedact(ERV.Models.Beteiligter beteiligter)
        {
            base.DoRedact(beteiligter);
            var gHBeteiligter = beteiligter as GhBeteiligter;
            if (gHBeteiligter != null)
            {
                foreach (var item in gHBeteiligter.Adressen)
                {
                    item.Nummer = item.Nummer.ReplaceAllChars();
                    item.Ort = item.Ort.ReplaceAllChars();
                    item.Postleitzahl = item.Postleitzahl.ReplaceAllChars();
                    item.Sonstiges = item.Sonstiges.ReplaceAllChars();
                    item.Staat = null;
                    item.Strasse = item.Strasse.ReplaceAllChars();
                    item.Zip = null;
                }
                gHBeteiligter.Affix = gHBeteiligter.Affix.ReplaceAllChars();
                // A for loop with an index is used because a foreach variable cannot be assigned
                // back into the list.
                for (int i = 0; i < gHBeteiligter.AliasNamen.Count; i++)
                {
                    gHBeteiligter.AliasNamen[i] = gHBeteiligter.AliasNamen[i].ReplaceAllChars();
                }
                gHBeteiligter.Anrede = gHBeteiligter.Anrede.ReplaceAllChars();
                gHBeteiligter.Beruf = gHBeteiligter.Beruf.ReplaceAllChars();
                gHBeteiligter.Bic = gHBeteiligter.Bic.ReplaceAllChars();
                gHBeteiligter.Geburtsdatum = null;
                gHBeteiligter.Geburtsort = gHBeteiligter.Geburtsort.ReplaceAllChars();
                gHBeteiligter.Herkunftsland = gHBeteiligter.Herkunftsland.ReplaceAllChars();
                gHBeteiligter.Iban = gHBeteiligter.Iban.ReplaceAllChars();
                foreach (var item in gHBeteiligter.Kontaktdaten)
                {
                    item.Wert = item.Wert.ReplaceAllChars();
                }
                gHBeteiligter.Name1 = gHBeteiligter.Name1.ReplaceAllChars();
                gHBeteiligter.Name2 = gHBeteiligter.Name2.ReplaceAllChars();
                gHBeteiligter.Rechtsanwaltcode = gHBeteiligter.Rechtsanwaltcode.ReplaceAllChars();
                gHBeteiligter.Sozialversicherungsnummer = gHBeteiligter.Sozialversicherungsnummer.ReplaceAllChars();
                gHBeteiligter.Staatsangehoerigkeit = gHBeteiligter.Staatsangehoerigkeit.ReplaceAllChars();
            }
        }
    }
}
