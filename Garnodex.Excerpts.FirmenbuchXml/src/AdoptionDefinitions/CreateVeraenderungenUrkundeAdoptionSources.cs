/*
 * Builds adoption sources for a VeraenderungenUrkunde excerpt, one for each change entry, and
 * appends them to the caller's list in the order the entries are enumerated. Each source shows the
 * entry's document type text and, when set, its Vollzugsdatum. It also carries the entry key and
 * the register type "FN". The class is exported under a contract name equal to the entity's full
 * type name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Text;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Entities;

namespace Garnodex.Excerpts.FirmenbuchXml.AdoptionDefinitions
{
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.VeraenderungenUrkunde", typeof(ICreateAdoptionSources))]
    public class CreateVeraenderungenUrkundeAdoptionSources : ICreateAdoptionSources
    {
        public void CreateAdoptionSources(Excerpt excerpt, List<IAdoptionItem> adoptionSources)
        {
            VeraenderungenUrkunde veraenderungenUrkunde = excerpt as VeraenderungenUrkunde;
            // Zero-based running index given to each source, so the third entry gets 2.
            int auswahl = 0;
            StringBuilder sb = new StringBuilder();


            foreach (Garnodex.Excerpts.FirmenbuchXml.SubObjects.VeraenderungUrkunde v in veraenderungenUrkunde.Antwort.SubObject.Veraenderungen)
            {
                // The builder is reused for every entry, and clearing it keeps the previous
                // entry's text out of this one.
                sb.Clear();
                sb.AppendLine(v.DokumentArtText);
                if(v.Vollzugsdatum.HasValue)
                {
                    // The date is written as two-digit day and month with a four-digit year,
                    // separated by dots.
                    sb.AppendLine(String.Format("Vollzugsdatum: {0:dd.MM.yyyy}", v.Vollzugsdatum));
                }

                string line = sb.ToString();

                AdoptionSource adoptionSource = new AdoptionSource(Constants.UrkundenIdAdoptionId, auswahl, line);
                adoptionSource.SourceValues["DokumentKey"] = v.Key;
                adoptionSource.SourceValues["LegalPersonRegisterType"] = "FN";

                adoptionSources.Add(adoptionSource);
                auswahl++;
            }
        }
    }
}
