/*
 * Declares a CRIF ImmoCheck adoption. Its excerpt comes entirely from CreatePersonExcerpt with no
 * extra mapping, and the same adoption type may be used more than once. Every input combination
 * pairs LegalPersonName with exactly one identifying parameter.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class ImmoCheckAdoption : BaseAdoption
    {
        public override Guid TypeId => Constants.CrifImmoCheckTypeInfoId;

        public override int Score => 50;

        public override bool SameAdoptionTypeAllowed => true;

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            // No parameter is copied here, so every filled field comes from the shared factory.
            return CreateAdoptionExcerpt.CreatePersonExcerpt<CrifImmoCheck>(target);
        }

        public ImmoCheckAdoption()
        {
            CreateInputDefinition("LegalPersonName", "LegalPersonRegisterNumber");
            CreateInputDefinition("LegalPersonName", "CRIFID");
            CreateInputDefinition("LegalPersonName", "PersonDateOfBirth");
            CreateInputDefinition("LegalPersonName", "ArchiveID");
            CreateInputDefinition("LegalPersonName", "WebID");
            CreateInputDefinition("LegalPersonName", "AddressCity");
            CreateInputDefinition("LegalPersonName", "AddressZIP");
            // The output exposes the name together with the CRIF ID and the register number.
            CreateOutputDefinition("LegalPersonName", "CRIFID", "LegalPersonRegisterNumber");
        }
    }
}
