/*
 * Defines the CRIF company-structure check, exported to MEF as an IAdoptionDefinition. It mirrors
 * the beneficial-owner adoption: every input is keyed on LegalPersonName and the single output
 * carries three keys. CreateExcerpt fills a CrifCompanyStructureCheck through CreatePersonExcerpt.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class CompanyStructureCheckAdoption : BaseAdoption
    {
        public override Guid TypeId => Constants.CrifCompanyStructureCheckTypeInfoId;

        public override bool SameAdoptionTypeAllowed => true;

        public override int Score => 50;

        /// <summary>
        /// A target with LegalPersonName but no SearchType key comes back with SearchType Company
        /// and that name in LastName. This happens because CreatePersonExcerpt applies the
        /// legal-person keys last.
        /// </summary>
        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            return CreateAdoptionExcerpt.CreatePersonExcerpt<CrifCompanyStructureCheck>(target);
        }

        public CompanyStructureCheckAdoption()
        {
            CreateInputDefinition("LegalPersonName", "LegalPersonRegisterNumber");
            CreateInputDefinition("LegalPersonName", "CRIFID");
            CreateInputDefinition("LegalPersonName", "ArchiveID");
            CreateInputDefinition("LegalPersonName", "WebID");
            CreateInputDefinition("LegalPersonName", "PersonDateOfBirth");
            CreateInputDefinition("LegalPersonName", "AddressCity");
            CreateInputDefinition("LegalPersonName", "AddressZIP");

            CreateOutputDefinition("LegalPersonName", "CRIFID", "LegalPersonRegisterNumber");
        }

    }
}
