/*
 * Defines the risk check as a company search whose response is a general CRIF response. Adoption
 * appends the browser entry, the search entry and the person entries from that response, and
 * always reports success.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{
    [KnownType(typeof(CrifCompany))]
    [Export("http://garnodex.at/Garnodex/Excerpts/Crif")]
    public class CrifRiskCheck : Crif
    {
        public CrifRiskCheck() : base()
        {
            // This runs after the base constructor, so each new instance starts as a company
            // search.
            SearchType = CrifType.Company; // CrifRisk does not support SEARCH_GETPERSON!
        }
        //--------------------------------------------------------------------------------Fields

        //--------------------------------------------------------------------------Properties

        public override string CrifProductCode => "RiskCheck";

        protected override string getExcerptCode()
        {
            return "RC";
        }

        /// <summary>
        /// Backing field for Antwort. The getter creates the wrapper with this check as owner on
        /// first read, so it is only null after an explicit set to null.
        /// </summary>
        protected LxSingleSubObject<CrifAntwort> _Antwort;
        [ClearAntwort]
        [DataMember(Order = 0, IsRequired = false)]
        public LxSingleSubObject<CrifAntwort> Antwort { get => _Antwort == null ? _Antwort = new LxSingleSubObject<CrifAntwort>(this, null) : _Antwort; set => _Antwort = value; }
        //--------------------------------------------------------------------------Constructors

        //------------------------------------------------------------------------------Methods
        protected override bool doGetAdoptionSources(List<IAdoptionItem> adoptionSources)
        {
            AddBrowserAdoption(adoptionSources);
            AddSearchAdoption(adoptionSources);
            AddPersonAdoptions(Antwort.SubObject, adoptionSources);
            return true;
        }
    }
}
