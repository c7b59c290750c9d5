/*
 * Defines the property check as a company search whose response is a general CRIF response. Its
 * adoption list appends the browser entry, the search entry and then the person entries taken from
 * that response, in that order. The class is also mapped to its own table and object type id.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{
    [KnownType(typeof(CrifCompany))]
    [Export("http://garnodex.at/Garnodex/Excerpts/Crif")]
    [Mapper(ObjectTypeId = 304160, TableName = "CrifImmoCheck")]
    public class CrifImmoCheck : Crif
    {
        public CrifImmoCheck() : base()
        {
            // This is set after the base constructor has run, so every new instance starts as a
            // company search.
            SearchType = CrifType.Company; // CrifImmoCheck does not support SEARCH_GETPERSON!
        }
        //--------------------------------------------------------------------------------Fields

        //--------------------------------------------------------------------------Properties

        public override string CrifProductCode => "ImmoCheck";

        protected override string getExcerptCode()
        {
            return "IC";
        }

        /// <summary>
        /// The wrapper is created on first read with this check as owner, so doGetAdoptionSources
        /// can read SubObject without a null check on the wrapper.
        /// </summary>
        protected LxSingleSubObject<CrifAntwort> _Antwort;
        [ClearAntwort]
        [DataMember(Order = 0, IsRequired = false)]
        public LxSingleSubObject<CrifAntwort> Antwort { get => _Antwort == null ? _Antwort = new LxSingleSubObject<CrifAntwort>(this, null) : _Antwort; set => _Antwort = value; }
        //-------------------------------------------------------------------------Constructors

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
