/*
 * Declares the adoption that turns a company name into a SucheFirma search excerpt. Its single
 * output is named LegalPersonRegisterNumber, the same name IWGAuszugDefinition declares as its
 * input.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.Excerpts.Adoption;
using System.Xml.Serialization;
using Garnodex.Excerpts.Entities;
using Garnodex.Services.External.FB;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.AdoptionDefinitions
{
    [Export(typeof(IAdoptionDefinition))]
    public class SucheFirmaDefinition : BaseAdoption
    {
        public SucheFirmaDefinition()
        {
            this.CreateInputDefinition("LegalPersonName");
            this.CreateOutputDefinition("LegalPersonRegisterNumber");
        }

        public override bool SameAdoptionTypeAllowed
        {
            get
            {
                return false;
            }
        }

        public override Guid TypeId
        {
            get
            {
                return Constants.SucheFirmaTypeInfoId;
            }
        }

        public override int Score
        {
            // Score 80, ten below IWGAuszugDefinition.
            get { return 80; }
        }

        public override Excerpt CreateExcerpt(Adoption.AdoptionTarget target)
        {
            SucheFirma firmaSuche = LxApp.Instance.ObjectAccess.NewObject<SucheFirma>();
            // The name from the target's parameters becomes the search term. The key must match
            // the input declared in the constructor, or the lookup finds nothing to copy.
            firmaSuche.Firmenwortlaut = target.Parameters["LegalPersonName"];
            return firmaSuche;
        }
    }
}
