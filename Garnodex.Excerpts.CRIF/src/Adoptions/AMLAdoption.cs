/*
 * Defines the CRIF AML adoption, exported to MEF as an IAdoptionDefinition so it is found by
 * contract. The constructor declares input and output key pairs in two groups: natural persons
 * keyed by PersonName and legal persons keyed by LegalPersonName. CreateExcerpt turns an adoption
 * target into a CrifAML through the shared CreatePersonExcerpt helper, which reads the same
 * parameter keys named here.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]

    public class AMLAdoption : BaseAdoption
    {
        public override Guid TypeId => Constants.CrifAMLTypeInfoId;

        public override bool SameAdoptionTypeAllowed => true;

        public override int Score => 50;

        public AMLAdoption()
        {
            CreateInputDefinition("PersonName", "WebID"); // User ID (WebID)
            CreateInputDefinition("PersonName", "ArchiveID"); // Archiv ID
            CreateInputDefinition("PersonName", "CRIFID"); // CRIF ID
            CreateInputDefinition("PersonName", "PersonDateOfBirth"); // Birthdate 
            CreateInputDefinition("PersonName", "AddressCity"); // City
            CreateInputDefinition("PersonName", "AddressZIP"); // Postal Code

            // Legal-person inputs. When such a target carries LegalPersonName and no SearchType
            // key, CreatePersonExcerpt switches the excerpt to CrifType.Company and puts the legal
            // name in LastName.
            CreateInputDefinition("LegalPersonName", "LegalPersonRegisterNumber"); // RegisterNumber
            CreateInputDefinition("LegalPersonName", "CRIFID"); // CRIF ID
            CreateInputDefinition("LegalPersonName", "PersonDateOfBirth"); // Birthdate 
            CreateInputDefinition("LegalPersonName", "AddressCity"); // City
            CreateInputDefinition("LegalPersonName", "AddressZIP"); // Postal Code

            CreateOutputDefinition("PersonName", "WebID");
            CreateOutputDefinition("PersonName", "CRIFID");
            CreateOutputDefinition("LegalPersonName", "CRIFID");

        }

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            return CreateAdoptionExcerpt.CreatePersonExcerpt<CrifAML>(target);
        }
    }
}
