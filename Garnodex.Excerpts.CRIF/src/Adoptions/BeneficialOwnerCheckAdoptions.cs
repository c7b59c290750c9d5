/*
 * Defines the CRIF beneficial-owner check for legal persons, exported to MEF as an
 * IAdoptionDefinition although the class itself is internal. Every input pair is keyed on
 * LegalPersonName. CreateExcerpt builds a CrifBeneficialOwnerCheck through CreatePersonExcerpt,
 * which marks it as a company search when LegalPersonName is present and no SearchType is given.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    internal class BeneficialOwnerCheckAdoptions : BaseAdoption
    {
        public override Guid TypeId => Constants.CrifBeneficialOwnerCheckTypeInfoId;

        public override bool SameAdoptionTypeAllowed => true;

        public override int Score => 50;
       
        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            return CreateAdoptionExcerpt.CreatePersonExcerpt<CrifBeneficialOwnerCheck>(target);
        }
        public BeneficialOwnerCheckAdoptions()
        {
            CreateInputDefinition("LegalPersonName", "LegalPersonRegisterNumber");
            CreateInputDefinition("LegalPersonName", "PersonDateOfBirth"); 
            CreateInputDefinition("LegalPersonName", "CRIFID");
            CreateInputDefinition("LegalPersonName", "ArchiveID"); 
            CreateInputDefinition("LegalPersonName", "WebID"); 
            CreateInputDefinition("LegalPersonName", "AddressCity"); 
            CreateInputDefinition("LegalPersonName", "AddressZIP");
            
            // This is the only output definition, and it takes three keys rather than the two used
            // by the person adoptions.
            CreateOutputDefinition("LegalPersonName", "CRIFID", "LegalPersonRegisterNumber");
        }

    }
}
