/*
 * Builds a CRIF credit-check excerpt and decides whether the search is for a company. If a
 * "SearchType" parameter is present, it is parsed into CrifType. Otherwise SearchType becomes
 * Company only when a legal-person register number or name is supplied; in any other case it keeps
 * whatever the factory set. In both branches, those two legal-person parameters fill
 * RegistrationNumber and LastName when present. The constructor declares the accepted input and
 * output parameter combinations.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class CreditCheckAdoption : BaseAdoption
    {
        public override int Score => 70;
        public override Guid TypeId => Constants.CrifCreditCheckTypeInfoId;

        public override bool SameAdoptionTypeAllowed => true;

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            var excerpt = CreateAdoptionExcerpt.CreatePersonExcerpt<CrifCreditCheck>(target);
            // A HashSet with the default comparer, so key presence checks here are case-sensitive.
            var hasParams = new HashSet<string>(target.Parameters.AllKeys);
            if (!hasParams.Contains("SearchType"))
            {
                // Example: parameters {LegalPersonName="X"} with no SearchType give SearchType
                // Company and LastName "X", and leave RegistrationNumber as created.
                if (hasParams.Contains("LegalPersonRegisterNumber") || hasParams.Contains("LegalPersonName"))
                {
                    excerpt.SearchType = CrifType.Company;
                    if (hasParams.Contains("LegalPersonRegisterNumber"))
                        excerpt.RegistrationNumber = target.Parameters["LegalPersonRegisterNumber"];
                    if (hasParams.Contains("LegalPersonName"))
                        excerpt.LastName = target.Parameters["LegalPersonName"];
                }
            }
            else
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException for a string that
                // names no member; numeric strings such as "1" are also accepted.
                excerpt.SearchType = (Entities.CrifType)Enum.Parse(typeof(Entities.CrifType),
                    target.Parameters["SearchType"]);
                if (hasParams.Contains("LegalPersonRegisterNumber"))
                    excerpt.RegistrationNumber = target.Parameters["LegalPersonRegisterNumber"];
                if (hasParams.Contains("LegalPersonName"))
                    excerpt.LastName = target.Parameters["LegalPersonName"];
            }

            return excerpt;
        }

        public CreditCheckAdoption()
        {
            // Natural-person combinations pair PersonName with one identifying parameter each.
            CreateInputDefinition("PersonName", "WebID");
            CreateInputDefinition("PersonName", "ArchiveID");
            CreateInputDefinition("PersonName", "CRIFID");
            CreateInputDefinition("PersonName", "PersonDateOfBirth");
            CreateInputDefinition("PersonName", "AddressCity");
            CreateInputDefinition("PersonName", "AddressZIP");
            CreateInputDefinition("LegalPersonName", "LegalPersonRegisterNumber");
            CreateInputDefinition("LegalPersonName", "CRIFID");
            CreateInputDefinition("LegalPersonName", "PersonDateOfBirth");
            // For legal persons, a city or ZIP is accepted only together with a street.
            CreateInputDefinition("LegalPersonName", "AddressCity", "AddressStreet");
            CreateInputDefinition("LegalPersonName", "AddressStreet", "AddressZIP");

            CreateOutputDefinition("PersonName", "WebID");
            CreateOutputDefinition("PersonName", "CRIFID");
            CreateOutputDefinition("LegalPersonName", "CRIFID");
        }
    }
}
