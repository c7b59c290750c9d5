/*
 * Builds a new WiEReGAuszug excerpt from an adoption target and is exported through MEF as an
 * IAdoptionDefinition. The constructor declares the one input this needs. CreateExcerpt then
 * copies that input, plus an optional Extended flag, from the target's parameters onto the new
 * object.
 */
using System;
using System.Linq;
using System.ComponentModel.Composition;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.WiEReG.SubObjects;
using Garnodex.Excerpts.Entities;

namespace Garnodex.Excerpts.WiEReG.AdoptionsDefinitions
{
    [Export(typeof(IAdoptionDefinition))]
    public class AuszugDefinition : BaseAdoption
    {
        public AuszugDefinition()
        {
            // This is the key that WiEReGAuszug's legal-person sources fill through
            // nameof(LegalPersonRegisterNumber), and CreateExcerpt reads the same literal below.
            CreateInputDefinition("LegalPersonRegisterNumber");
        }

        public override bool SameAdoptionTypeAllowed => false;

        public override Guid TypeId => Constants.AuszugTypeInfoId;

        public override int Score => 40;

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            var excerpt = LxApp.Instance.ObjectAccess.NewObject<WiEReGAuszug>();

            excerpt.Stammzahl = target.Parameters["LegalPersonRegisterNumber"];

            // Extended is optional. A missing key, or a value bool.TryParse rejects such as "yes",
            // leaves Erweitert as NewObject created it. "true" or "FALSE" in any casing is
            // accepted.
            if (target.Parameters.AllKeys.Contains("Extended") && bool.TryParse(target.Parameters["Extended"], out var tempb))
            {
                excerpt.Erweitert = tempb;
            }

            return excerpt;
        }
    }
}
