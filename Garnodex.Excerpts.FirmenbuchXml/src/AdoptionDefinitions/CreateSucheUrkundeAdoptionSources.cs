/*
 * Converts every document found by a document search into one source under UrkundenIdAdoptionId,
 * indexed from 0 in result order. Its values are the keys UrkundeAdoption reads: DokumentKey
 * always, and Aktenzeichen and the normalized register number only when they are not blank.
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
    /// EXPORT AdoptionSource to create an URKUNDE excerpt
    /// </summary>
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.SucheUrkunde", typeof(ICreateAdoptionSources))]
    public class CreateSucheUrkundeAdoptionSources : ICreateAdoptionSources
    {
        public void CreateAdoptionSources(Excerpt excerpt, List<IAdoptionItem> adoptionSources)
        {
            var urkundenSuche = excerpt as Entities.SucheUrkunde;
            var entryCounter = 0;
            var builder = new StringBuilder();
            foreach (SubObjects.UrkundeMeta urkunde in urkundenSuche.Antwort.SubObject.Urkunden)
            {
                builder.Clear();
                builder.AppendLine(urkunde.Aktenzeichen);
                builder.AppendLine();
                builder.AppendLine(urkunde.DokumentArtText);

                // The date line is left out entirely when Datum is empty, so the display then ends
                // after the document type text.
                if (urkunde.Datum.HasValue)
                    builder.AppendLine(string.Format("Vollzugsdatum: {0:dd.MM.yyyy}", urkunde.Datum));

                var display = builder.ToString();

                var adoptionSource = new AdoptionSource(Constants.UrkundenIdAdoptionId, entryCounter, display);
                // DokumentKey is set even when it is null or empty, unlike the two optional keys
                // below.
                adoptionSource.SourceValues["DokumentKey"] = urkunde.Key;
                if (!string.IsNullOrWhiteSpace(urkunde.Aktenzeichen))
                    adoptionSource.SourceValues["Aktenzeichen"] = urkunde.Aktenzeichen;

                if (!string.IsNullOrWhiteSpace(urkunde.Nummer))
                    adoptionSource.SourceValues["LegalPersonRegisterNumber"] = ObjectLogic.NormalizeFnr(urkunde.Nummer);

                adoptionSources.Add(adoptionSource);

                entryCounter++;
            }
        }
    }
}
