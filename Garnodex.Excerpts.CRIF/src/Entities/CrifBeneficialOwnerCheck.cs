/*
 * Builds the adoption list for a beneficial-owner AML check on a company. After the browser and
 * search entries, it adds one entry per beneficial owner and then one per functionary from the
 * response, numbered consecutively. Owners are listed first and recorded by name plus birth date,
 * so a functionary with the same name and date is skipped rather than shown twice. The response
 * wrapper is created on first access, so the loops read from it without a null check on the
 * wrapper.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Text;

namespace Garnodex.Excerpts.CRIF.Entities
{
    [KnownType(typeof(CrifCompany))]
    [Export("http://garnodex.at/Garnodex/Excerpts/Crif")]
    public class CrifBeneficialOwnerCheck : Crif
    {
        public CrifBeneficialOwnerCheck() : base()
        {
            // This is set after the base constructor has run, so each new instance starts as a
            // company search and overrides any default the base sets.
            SearchType = CrifType.Company; // CrifBeneficialOwner does not support SEARCH_GETPERSON!
        }
        //--------------------------------------------------------------------------------Fields

        //--------------------------------------------------------------------------Properties

        public override string CrifProductCode => "BeneficialOwnerAmlCheck";

        protected override string getExcerptCode()
        {
            return "BO";
        }

        /// <summary>
        /// Backing field for Antwort. The getter creates the wrapper with this check as owner on
        /// first read, so it is only null after an explicit set to null.
        /// </summary>
        protected LxSingleSubObject<BeneficialOwnerCheckAntwort> _Antwort;
        [ClearAntwort]
        [DataMember(Order = 0, IsRequired = false)]
        public LxSingleSubObject<BeneficialOwnerCheckAntwort> Antwort { get => _Antwort == null ? _Antwort = new LxSingleSubObject<BeneficialOwnerCheckAntwort>(this, null) : _Antwort; set => _Antwort = value; }
        //-------------------------------------------------------------------------Constructors

        //------------------------------------------------------------------------------Methods

        protected override bool doGetAdoptionSources(List<IAdoptionItem> adoptionSources)
        {
            AddBrowserAdoption(adoptionSources);
            AddSearchAdoption(adoptionSources);

            // Numbering continues after the entries already in the list; for example, with a
            // browser and a search entry present, the first owner gets number 3.
            var num = adoptionSources.Count + 1;

            // One builder is reused for every entry and cleared at the start of each loop pass.
            var infoTextBuilder = new StringBuilder();

            // check legal person ... has functionaries with same name and birthday
            var filteredFunctionaries = new HashSet<string>();

            // beneficial ownders
            foreach (var beneficialOwner in Antwort.SubObject.BeneficialOwners)
            {
                infoTextBuilder.Clear();

                infoTextBuilder.AppendLine($"Beneficial Owner");
                infoTextBuilder.AppendFormat("{0} {1}", beneficialOwner.Name, beneficialOwner.FirstName);
                infoTextBuilder.AppendLine();
                if (beneficialOwner.Participation.HasValue)
                {
                    // Shows at most two decimals, so 12.5 gives 12.5% and 33.3333 gives 33.33%.
                    // The decimal separator follows the current culture.
                    infoTextBuilder.AppendFormat("Anteil: {0:0.##}%", beneficialOwner.Participation);
                }
                else
                {
                    infoTextBuilder.Append("Anteil: unbekannt");
                }

                // Each entry gets a fresh Guid and the next number. Address and id fields that are
                // blank are not added to SourceValues at all.
                var source = new AdoptionSource(Guid.NewGuid(), num++, infoTextBuilder.ToString());
                source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.PersonName, beneficialOwner.Name);
                source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.PersonGivenName, beneficialOwner.FirstName);

                if (beneficialOwner.Birthday != null)
                {
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.PersonDateOfBirth, BaseAdoption.ToString(beneficialOwner.Birthday));
                }

                var address = beneficialOwner.Address.SubObject;
                if (!string.IsNullOrWhiteSpace(address.Streetname)) // only street is imported and does not have same entries as number
                {
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.AddressStreet, address.Streetname);
                }

                if (!string.IsNullOrWhiteSpace(address.Number))
                {
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.AddressNumber, address.Number);
                }

                if (!string.IsNullOrWhiteSpace(address.City))
                {
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.AddressCity, address.City);
                }

                if (!string.IsNullOrWhiteSpace(address.Zip))
                {
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.AddressZIP, address.Zip);
                }

                // Search ids
                if (!string.IsNullOrWhiteSpace(beneficialOwner.CrifID))
                {
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.CRIFID, beneficialOwner.CrifID);
                }

                adoptionSources.Add(source);

                // The key is the name plus the culture-formatted short date, without the first
                // name. With no birthday it is just the name, so two undated people with the same
                // surname count as one. For example, Muster born on 1 February 1970 gives a key
                // like Muster01.02.1970 under a German culture.
                filteredFunctionaries.Add($"{beneficialOwner.Name}{beneficialOwner.Birthday?.ToShortDateString()}");
            }

            // functionaries
            foreach (var functionary in Antwort.SubObject.Functionaries)
            {
                infoTextBuilder.Clear();

                // The key has the same shape as for owners, so this lookup skips functionaries
                // already listed as owners and any repeated functionary; only the first occurrence
                // is kept.
                var checkkString = $"{functionary.Name}{functionary.BirthOrFoundingDate?.ToShortDateString()}";
                if (filteredFunctionaries.Contains(checkkString))
                {
                    continue;
                }
                filteredFunctionaries.Add(checkkString);

                AdoptionSource source;
                // Persons fill the name and given-name fields, while any other type fills only the
                // legal person name. Both branches record the type as text under SearchType.
                if (functionary.Type == CrifType.Person)
                {
                    infoTextBuilder.AppendLine(functionary.Name + " " + functionary.FirstName);
                    infoTextBuilder.Append(functionary.Function);

                    source = new AdoptionSource(Guid.NewGuid(), num++, infoTextBuilder.ToString());
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.SearchType, functionary.Type.ToString());
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.PersonName, functionary.Name);
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.PersonGivenName, functionary.FirstName);
                }
                else
                {
                    infoTextBuilder.AppendLine(functionary.Name);

                    source = new AdoptionSource(Guid.NewGuid(), num++, infoTextBuilder.ToString());
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.SearchType, functionary.Type.ToString());
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.LegalPersonName, functionary.Name);
                }

                if (functionary.BirthOrFoundingDate != null)
                {
                    // The birth or founding date goes under the date-of-birth key for persons and
                    // companies alike.
                    source.SourceValues.Add(Excerpts.CRIF.Lang.CrifFieldNames.PersonDateOfBirth, BaseAdoption.ToString(functionary.BirthOrFoundingDate));
                }

                adoptionSources.Add(source);
            }

            // Always reports success; an empty response simply adds no owner or functionary
            // entries.
            return true;
        }
    }
}
