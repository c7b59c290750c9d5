/*
 * Declares a CRIF risk-check adoption with Score 50 that may repeat for the same type. Its input
 * and output definitions match ImmoCheckAdoption entry for entry; the two classes differ only in
 * TypeId and the excerpt type created.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class RiskCheckAdoption : BaseAdoption
    {
        public override Guid TypeId => Constants.CrifRiskCheckTypeInfoId;
        public override int Score => 50;

        public override bool SameAdoptionTypeAllowed => true;

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            // The excerpt is returned as the factory built it, with no parameter mapping of its
            // own.
            var excerpt = CreateAdoptionExcerpt.CreatePersonExcerpt<CrifRiskCheck>(target);

            return excerpt;
        }

        public RiskCheckAdoption()
        {
            // Each combination needs LegalPersonName plus one identifier; a natural-person name
            // alone is not accepted.
            CreateInputDefinition("LegalPersonName", "LegalPersonRegisterNumber");
            CreateInputDefinition("LegalPersonName", "CRIFID");
            CreateInputDefinition("LegalPersonName", "PersonDateOfBirth");
            CreateInputDefinition("LegalPersonName", "ArchiveID");
            CreateInputDefinition("LegalPersonName", "WebID");
            CreateInputDefinition("LegalPersonName", "AddressCity");
            CreateInputDefinition("LegalPersonName", "AddressZIP");
            CreateOutputDefinition("LegalPersonName", "CRIFID", "LegalPersonRegisterNumber");
        }
    }
}
