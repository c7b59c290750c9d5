/*
 * Defines the CRIF address-check adoption, exported to MEF as an IAdoptionDefinition. It declares
 * only natural-person key pairs, and CreateExcerpt fills a CrifAddressCheck through
 * CreatePersonExcerpt.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class AddressCheckAdoption : BaseAdoption
    {
        public override int Score => 70;

        public override Guid TypeId => Constants.CrifAddressCheckTypeInfoId;

        public override bool SameAdoptionTypeAllowed => true;
        
        public AddressCheckAdoption()
        {
            // Unlike the AML and birthday checks, this adoption declares no address keys as
            // inputs. CreatePersonExcerpt still copies AddressCity or AddressZIP if the target
            // carries them.
            CreateInputDefinition("PersonName", "WebID");
            CreateInputDefinition("PersonName", "ArchiveID");
            CreateInputDefinition("PersonName", "CRIFID");
            CreateInputDefinition("PersonName", "PersonDateOfBirth");

            CreateOutputDefinition("PersonName", "WebID");
            CreateOutputDefinition("PersonName", "CRIFID");
        }

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            return CreateAdoptionExcerpt.CreatePersonExcerpt<CrifAddressCheck>(target);
        }
    }
}
