/*
 * Creates a document excerpt from a DokumentKey, optionally with a register number and an
 * Aktenzeichen, which are the same keys the document search sources emit.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Garnodex.Excerpts.FirmenbuchXml.AdoptionDefintions
{
    /// <summary>
    /// Adoption Suchanfrage -> URKUNDE
    /// </summary>
    [Export(typeof(IAdoptionDefinition))]
    public class UrkundeAdoption : BaseAdoption
    {
        public UrkundeAdoption()
        {
            this.CreateInputDefinition(new string[] { "DokumentKey" }, new string[] { "LegalPersonRegisterNumber", "Aktenzeichen" });
        }

        public override bool SameAdoptionTypeAllowed => false;

        public override Guid TypeId => Constants.UrkundeTypeInfoId;

        public override int Score => 50;

        /// <summary>
        /// Each key is copied only if present, and no register type is checked, so any register
        /// number that is present is taken as is. Absent keys leave the matching fields of the new
        /// Urkunde untouched.
        /// </summary>
        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            var excerpt = LxApp.Instance.ObjectAccess.NewObject<Entities.Urkunde>();
            var parameters = new HashSet<string>(target.Parameters.AllKeys);

            if (parameters.Contains("DokumentKey"))
                excerpt.Key = target.Parameters["DokumentKey"];

            if (parameters.Contains("Aktenzeichen"))
                excerpt.Aktenzeichen = target.Parameters["Aktenzeichen"];

            if (parameters.Contains("LegalPersonRegisterNumber"))
                excerpt.Nummer = target.Parameters["LegalPersonRegisterNumber"];

            return excerpt;
        }
    }
}
