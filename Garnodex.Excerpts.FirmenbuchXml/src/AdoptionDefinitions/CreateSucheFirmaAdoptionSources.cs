/*
 * Turns each hit of a company search answer into one company adoption source, numbered from 0 in
 * hit order. Each source carries the normalized register number, the type FN and the company name.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure.Logic;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Text;

namespace Garnodex.Excerpts.FirmenbuchXml.AdoptionDefinitions
{
    /// <summary>
    /// EXPORT AdoptionSource to create an FIRMA-Eintrag excerpt
    /// </summary>
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.SucheFirma", typeof(ICreateAdoptionSources))]
    public class CreateSucheFirmaAdoptionSources : ICreateAdoptionSources
    {
        public void CreateAdoptionSources(Excerpt excerpt, List<IAdoptionItem> adoptionSources)
        {
            var firmenSuche = excerpt as Entities.SucheFirma;
            var entryCounter = 0;
            var builder = new StringBuilder();
            foreach (SubObjects.Treffer treffer in firmenSuche.Antwort.SubObject.Treffer)
            {
                builder.Clear();

                // The status is appended in parentheses only when present. Nummer "123456a" with
                // status "X" shows "123456a (X)", followed by a blank line and the name.
                if (string.IsNullOrWhiteSpace(treffer.Status))
                {
                    builder.AppendLine(treffer.Nummer);
                }
                else
                {
                    builder.AppendLine(treffer.Nummer + " (" + treffer.Status + ")");
                }
                builder.AppendLine();
                builder.AppendLine(treffer.Name);

                var display = builder.ToString();

                var adoptionSource = new AdoptionSource(Constants.FirmenEintragAdoptionId, entryCounter, display);

                // The display keeps the raw number, whereas the stored value passes through
                // NormalizeFnr, so search hits and Auszug entries store the number the same way.
                adoptionSource.SourceValues["LegalPersonRegisterNumber"] = ObjectLogic.NormalizeFnr(treffer.Nummer);
                adoptionSource.SourceValues["LegalPersonRegisterType"] = "FN";
                adoptionSource.SourceValues["LegalPersonName"] = treffer.Name;
                adoptionSources.Add(adoptionSource);

                entryCounter++;
            }
        }
    }
}
