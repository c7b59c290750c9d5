/*
 * Builds a document search excerpt from either a company register number or an Aktenzeichen, and
 * declares DokumentKey as its output, which is the key the document search sources fill.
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
    public class SucheUrkundeAdoption : BaseAdoption
    {
        public SucheUrkundeAdoption()
        {
            // Two separate input definitions let the search start either from a register number
            // with an optional type or from an Aktenzeichen alone.
            this.CreateInputDefinition(new string[] { "LegalPersonRegisterNumber" }, new string[] { "LegalPersonRegisterType" });
            this.CreateInputDefinition(new string[] { "Aktenzeichen" });

            this.CreateOutputDefinition(new string[] { "DokumentKey" });
        }

        public override bool SameAdoptionTypeAllowed => false;

        public override Guid TypeId => Constants.SucheUrkundeTypeInfoId;

        public override int Score => 50;

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            var excerpt = LxApp.Instance.ObjectAccess.NewObject<Entities.SucheUrkunde>();
            var parameters = new HashSet<string>(target.Parameters.AllKeys);

            // A register number takes precedence over an Aktenzeichen. If the number comes with a
            // type other than FN or FB, neither SucheUeber nor any search value is set, so the
            // excerpt keeps whatever the new object starts with.
            if (parameters.Contains("LegalPersonRegisterNumber"))
            {
                if (!parameters.Contains("LegalPersonRegisterType") || target.Parameters["LegalPersonRegisterType"] == "FN" || target.Parameters["LegalPersonRegisterType"] == "FB")
                {
                    excerpt.SucheUeber = Entities.SucheUeber.Nummer;
                    excerpt.Nummer = target.Parameters["LegalPersonRegisterNumber"];
                }
            }
            else
            {
                // This branch is reached whenever no register number is given, so the Aktenzeichen
                // parameter is read without a presence check.
                excerpt.SucheUeber = Entities.SucheUeber.Aktenzeichen;
                excerpt.Aktenzeichen = target.Parameters["Aktenzeichen"];
            }
            return excerpt;
        }
    }
}
