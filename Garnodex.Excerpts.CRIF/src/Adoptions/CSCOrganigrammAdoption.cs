/*
 * Builds a CRIF CSC organigramm excerpt from a JSON payload in the target's "CSCOrganigrammData"
 * parameter. The payload is deserialized into OrganigrammData, and its shareholders, company and
 * address are converted with ToCrif and attached to the excerpt. The company's name fields, its
 * registration number and the address city are then copied onto the excerpt's top-level fields.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Newtonsoft.Json;
using System;
using System.ComponentModel.Composition;
using System.Linq;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class CSCOrganigrammAdoption : BaseAdoption
    {
        public override Guid TypeId => Constants.CrifCSCOrganigrammTypeInfoId;

        public override bool SameAdoptionTypeAllowed => false;

        public override int Score => 99;

        public CSCOrganigrammAdoption()
        {
            CreateInputDefinition("CSCOrganigrammData");
            CreateOutputDefinition("LegalPersonName", "CRIFID", "LegalPersonRegisterNumber");
        }

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            var excerpt = CreateAdoptionExcerpt.CreatePersonExcerpt<CrifCSCOrganigramm>(target);
            var data = JsonConvert.DeserializeObject<OrganigrammData>(target.Parameters["CSCOrganigrammData"]);
            // The collection is cleared first, so only shareholders from this payload remain after
            // the loop.
            excerpt.Shareholders.Clear();
            data.Shareholders.ToList().ForEach(sh => excerpt.Shareholders.Add(sh.ToCrif()));
            excerpt.Entity.SubObject = data.Company.ToCrif();
            excerpt.Address.SubObject = data.Address.ToCrif();
            // The cast uses `as`, so if ToCrif does not return a CrifCompany, company is null and
            // the next line throws a NullReferenceException.
            var company = excerpt.Entity.SubObject as CrifCompany;
            excerpt.FirstName = company.FirstName;
            // The company's Name goes into LastName, the field other adoptions fill from
            // LegalPersonName.
            excerpt.LastName = company.Name;
            excerpt.RegistrationNumber = company.RegistrationNumber;
            // This reads the address sub-object assigned two lines above, so that assignment must
            // come first.
            excerpt.City = excerpt.Address.SubObject.City;
            return excerpt;
        }
    }
}
