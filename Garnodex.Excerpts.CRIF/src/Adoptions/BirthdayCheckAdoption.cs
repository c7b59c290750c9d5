/*
 * Defines the CRIF birthday check, exported to MEF as an IAdoptionDefinition. The constructor
 * declares natural-person inputs and outputs, and CreateExcerpt fills a CrifBirthdayCheck through
 * CreatePersonExcerpt.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.ComponentModel.Composition;
using System.Windows;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class BirthdayCheckAdoption : BaseAdoption
    {
        public override int Score => 70;

        public override bool SameAdoptionTypeAllowed => true;

        public override Guid TypeId => Constants.CrifBirthdaycheckTypeInfoId;

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            return CreateAdoptionExcerpt.CreatePersonExcerpt<CrifBirthdayCheck>(target);
        }

        public BirthdayCheckAdoption()
        {
            CreateInputDefinition("PersonName", "WebID");
            CreateInputDefinition("PersonName", "ArchiveID");
            CreateInputDefinition("PersonName", "CRIFID");

            // The birth date arrives as text under PersonDateOfBirth, and CreatePersonExcerpt
            // converts it with BaseAdoption.ToDateTime before storing it in BirthDate. The city
            // and postal code keys are copied unchanged into City and PostalCode.
            CreateInputDefinition("PersonName", "PersonDateOfBirth");
            CreateInputDefinition("PersonName", "AddressCity");
            CreateInputDefinition("PersonName", "AddressZIP");

            CreateOutputDefinition("PersonName", "WebID");
            CreateOutputDefinition("PersonName", "CRIFID");
        }
    }
}
