/*
 * Lists each change record of a company-change answer as one source under UrkundenIdAdoptionId,
 * indexed from 0 in record order. Each source carries only the normalized register number and the
 * type FN.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Text;

namespace Garnodex.Excerpts.FirmenbuchXml.AdoptionDefinitions
{
    /// <summary>
    /// EXPORT AdoptionSource to create an veraenderung excerpt
    /// </summary>
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungenFirma", typeof(ICreateAdoptionSources))]
    public class CreateVeraenderungenFirmaAdoptionSources : ICreateAdoptionSources
    {
        public void CreateAdoptionSources(Excerpt excerpt, List<IAdoptionItem> adoptionSources)
        {
            var veraenderungenFirma = excerpt as Entities.VeraenderungenFirma;
            var entryCounter = 0;
            var builder = new StringBuilder();
            foreach (SubObjects.VeraenderungFirma treffer in veraenderungenFirma.Antwort.SubObject.Veraenderungen)
            {
                builder.Clear();

                // The header joins the number and the Vollzugsnummer, e.g. "123456a - 17". A
                // missing Vollzugsdatum leaves "Datum: " with nothing after it, because the
                // null-conditional call yields null and string concatenation treats null as empty.
                builder.AppendLine(treffer.Nummer + " - " + treffer.Vollzugsnummer);
                builder.AppendLine();
                builder.AppendLine("Art: " + treffer.Art);
                builder.AppendLine("Datum: " + treffer.Vollzugsdatum?.ToString("dd.MM.yyyy"));

                var display = builder.ToString();

                var adoptionSource = new AdoptionSource(Constants.UrkundenIdAdoptionId, entryCounter, display);
                // Art and the date appear only in the display text, and no SourceValues entry
                // holds them.
                adoptionSource.SourceValues["LegalPersonRegisterNumber"] = ObjectLogic.NormalizeFnr(treffer.Nummer);
                adoptionSource.SourceValues["LegalPersonRegisterType"] = "FN";
                adoptionSources.Add(adoptionSource);

                entryCounter++;
            }
        }
    }
}
