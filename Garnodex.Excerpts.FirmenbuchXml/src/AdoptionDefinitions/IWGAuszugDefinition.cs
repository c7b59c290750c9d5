/*
 * Declares the adoption that produces an IWGAuszug excerpt from a register number. The constructor
 * registers the inputs and outputs, and CreateExcerpt creates a new excerpt holding that number.
 * Adoption of the same type is disallowed, and the score is 90, ten above SucheFirmaDefinition.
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
    public class IWGAuszugDefinition : BaseAdoption
    {
        public IWGAuszugDefinition()
        {
            this.CreateInputDefinition(new string[] { "LegalPersonRegisterNumber" }, new string[] { "LegalPersonRegisterType" });

            this.CreateOutputDefinition("Aktenzeichen");
            // There are two output definitions: Aktenzeichen alone, and the register number
            // together with name, register type and address fields.
            this.CreateOutputDefinition(new string[] { "LegalPersonRegisterNumber" }, new string[] { "LegalPersonName", "LegalPersonRegisterType", "AddressStreet", "AddressNumber", "AddressZIP", "AddressCity", "AddressCountry" });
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
                return Constants.IWGAuszugTypeInfoId;
            }
        }

        public override int Score
        {
            get { return 90; }
        }

        public override Excerpt CreateExcerpt(Adoption.AdoptionTarget target)
        {
            IWGAuszug iwgAuszug = LxApp.Instance.ObjectAccess.NewObject<IWGAuszug>();
            // Read with the same key the constructor declared as input.
            iwgAuszug.Nummer = target.Parameters["LegalPersonRegisterNumber"];
            return iwgAuszug;
        }
    }
}
