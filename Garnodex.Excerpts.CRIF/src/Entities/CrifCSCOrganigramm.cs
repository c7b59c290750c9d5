/*
 * Builds the adoption list for the organigram variant of the company structure check. It discards
 * any existing entries and lists only shareholders with a positive share, largest effective share
 * first, numbered from 1. Unlike the base class, it adds no organigram data, browser or search
 * entries, and it does not merge shareholders that share a web id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.Logic;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.CRIF.Lang;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Newtonsoft.Json;


namespace Garnodex.Excerpts.CRIF.Entities
{
    [Logic(typeof(CrifLogic))]
    public class CrifCSCOrganigramm : CrifCompanyStructureCheck
    {
        //--------------------------------------------------------------------------------Fields

        //--------------------------------------------------------------------------Properties


        protected override string getExcerptCode()
        {
            return "CSCORG";
        }


        protected override bool doGetAdoptionSources(List<IAdoptionItem> adoptionSources)
        {
            // build info text builder and adoption
            adoptionSources.Clear();

            var infoCounter = 1;
            AdoptionSource source;
            // Numbering starts at 1 because the list was just cleared; for example, effective
            // shares of 60 and 40 give numbers 1 and 2 in that order. The filter tests Share while
            // the ordering uses EffectiveShare, so a holder with a positive Share is listed even
            // if its effective share is zero.
            var sb = new StringBuilder();

            // order by descending effevtive share => Mehrheitsgesellschafter first
            foreach (var shareholder in Shareholders
                .Where(sh => sh.Share > 0)
                .OrderByDescending(sh => sh.EffectiveShare))
            {
                sb.Clear();
                sb.AppendFormat("{1} {0}", shareholder.Name, shareholder.IsPerson ? "Eigentümer" : "Unternehmen");
                sb.AppendLine();
                sb.AppendFormat("Effektiver Anteil: {0:0.##}%", shareholder.EffectiveShare);

                source = new AdoptionSource(Guid.NewGuid(), infoCounter++, sb.ToString());

                if (shareholder.IsPerson)
                {
                    source.SourceValues.Add(CrifFieldNames.PersonName, shareholder.Name);
                    // Persons carry their name and birth date, while companies carry only the
                    // legal person name. Web id and search type are added for both.
                    source.SourceValues.Add(CrifFieldNames.PersonDateOfBirth,
                        BaseAdoption.ToString(shareholder.Birthday));
                }
                else
                {
                    source.SourceValues.Add(CrifFieldNames.LegalPersonName, shareholder.Name);
                }

                source.SourceValues.Add(CrifFieldNames.WebID, shareholder.WebId);
                source.SourceValues.Add(CrifFieldNames.SearchType, shareholder.IsPerson ? CrifType.Person.ToString() : CrifType.Company.ToString());

                adoptionSources.Add(source);
            }

            return true;
        }

        public override Infrastructure.Validators.LxValidator CreateValidator(string validatorType)
        {
            // disable validator since Shareholders by default are empty
            return null;
        }
    }
}
