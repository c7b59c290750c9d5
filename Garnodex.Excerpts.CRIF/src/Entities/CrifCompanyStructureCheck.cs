/*
 * Models a company structure check: a company search whose response is a collection of
 * shareholders, each with an effective share and a web id. The adoption list starts with an
 * organigram entry that carries the company, its address and the shareholders as JSON. The browser
 * and search entries follow, then one entry per person shareholder after merging duplicates by web
 * id. Person entries are numbered by their index in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.Logic;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.CRIF.Lang;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Newtonsoft.Json;

namespace Garnodex.Excerpts.CRIF.Entities
{
    [KnownType(typeof(CrifCompany))]
    [Logic(typeof(CrifLogic))]
    [Export("http://garnodex.at/Garnodex/Excerpts/Crif")]
    public class CrifCompanyStructureCheck : Crif
    {
        public CrifCompanyStructureCheck() : base()
        {
            SearchType = CrifType.Company; // CrifCompanyStructureCheck does not support SEARCH_GETPERSONINFO!
        }
        //--------------------------------------------------------------------------------Fields

        //--------------------------------------------------------------------------Properties

        public override string CrifProductCode => "CompanyStructureCheck";

        protected override string getExcerptCode()
        {
            return "CSC";
        }


        /// <summary>
        /// Backing field for Shareholders, created on first read with this check as owner. The
        /// public property has no setter.
        /// </summary>
        protected LxCollection<CrifShareholder> _Shareholders;
        [ClearAntwort]		
        [DataMember(IsRequired = false, Order = 20)]
        public LxCollection<CrifShareholder> Shareholders => _Shareholders ?? (_Shareholders = new LxCollection<CrifShareholder>(this));

        #region methods
        /// <summary>
        /// Merges entries with the same web id into one new shareholder whose effective share is
        /// the sum of all of them, keeping name, type, birthday and Owns from the first. For
        /// example, two entries with web id X at 30 and 20 become one at 50. The order of first
        /// appearance is kept.
        /// </summary>
        private static List<CrifShareholder> GetEffectiveShares(List<CrifShareholder> shareholderList)
        {
            var result = shareholderList.Select(sh => sh).ToList();

            var lst = new List<CrifShareholder>();
            foreach (var shareholder in result)
            {
                // A web id that has already been merged is skipped, so each web id appears only
                // once.
                if (lst.Any(r => r.WebId.Equals(shareholder.WebId)))
                {
                    continue;
                }
                // add new
                var effectiveShare = shareholderList.Where(sh => sh.WebId == shareholder.WebId)
                    .Sum(sh => sh.EffectiveShare);

                lst.Add(new CrifShareholder
                {
                    WebId = shareholder.WebId,
                    Name = shareholder.Name,
                    EffectiveShare = effectiveShare,
                    IsPerson = shareholder.IsPerson,
                    Birthday = shareholder.Birthday,
                    Owns = shareholder.Owns
                });
            }

            return lst;
        }
        #endregion

        protected override bool doGetAdoptionSources(List<IAdoptionItem> adoptionSources)
        {
            adoptionSources.Clear();

            // build info text builder and adoption
            AdoptionSource source;
            var sb = new StringBuilder();

            // Data for Organigramm Kanvas
            sb.Append("Organigramm");
            source = new AdoptionSource(Guid.NewGuid(), 0, sb.ToString());
            // Without a company entity no organigram entry is added, and the remaining entries
            // still follow.
            if (Entity.SubObject is CrifCompany company)
            {
                var crifOrganigrammData =
                    new OrganigrammData(
                        company,
                        Address.SubObject,
                        Shareholders);
                source.SourceValues.Add(CrifFieldNames.CSCOrganigrammData, JsonConvert.SerializeObject(crifOrganigrammData));
                adoptionSources.Add(source);
            }

            // company
            AddBrowserAdoption(adoptionSources);
            AddSearchAdoption(adoptionSources);

            // person as Eigentümer
            foreach (var shareholder in GetEffectiveShares(Shareholders.ToList())
                .Where(sh => sh.IsPerson)
                .OrderByDescending(sh => sh.EffectiveShare))
            {
                sb.Clear();
                sb.AppendFormat("Eigentümer {0}", shareholder.Name);
                sb.AppendLine();
                sb.AppendFormat("Effektiver Anteil: {0:0.##}%", shareholder.EffectiveShare);

                // The number is the list count before adding, so each person entry's number equals
                // its index in the list.
                source = new AdoptionSource(Guid.NewGuid(), adoptionSources.Count, sb.ToString());

                source.SourceValues.Add(CrifFieldNames.PersonName, shareholder.Name);
                source.SourceValues.Add(CrifFieldNames.PersonDateOfBirth, BaseAdoption.ToString(shareholder.Birthday));
                source.SourceValues.Add(CrifFieldNames.WebID, shareholder.WebId);
                source.SourceValues.Add(CrifFieldNames.SearchType, CrifType.Person.ToString());

                adoptionSources.Add(source);
            }

            if (!Shareholders.Any(sh => !string.IsNullOrWhiteSpace(sh.Owns)))
            {
                return true;
            }

            sb.Clear();
            return true;
        }
    }
}
