/*
 * Defines a credit check that can run for a person or a company and starts as a person search. The
 * caption shown depends on the search type, while the product code stays the same for both. Its
 * adoption entries follow the same browser, search, person order as the other products.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.CRIF.Entities
{
    /// <summary>
    /// Can run for a person or a company; the caption follows the chosen search type.
    /// </summary>
    [KnownType(typeof(CrifCompany))]
    [KnownType(typeof(CrifPerson))]
    [Export("http://garnodex.at/Garnodex/Excerpts/Crif")]
    public class CrifCreditCheck : Crif
    {
        //--------------------------------------------------------------------------Properties
        protected LxSingleSubObject<CrifAntwort> _Antwort;
        /// <summary>
        /// Created on first read with this object as owner, so the adoption code below never reads
        /// a null wrapper.
        /// </summary>
        [ClearAntwort]
        [DataMember(Order = 0, IsRequired = false)]
        public LxSingleSubObject<CrifAntwort> Antwort { get => _Antwort == null ? _Antwort = new LxSingleSubObject<CrifAntwort>(this, null) : _Antwort; set => _Antwort = value; }
        /// <summary>
        /// Computed on every read, so switching SearchType changes the caption at once; any type
        /// other than Company yields the consumer caption.
        /// </summary>
        public override string ProductCaption
            => SearchType == CrifType.Company
            ? "CreditCheckBusiness"
            : "CreditCheckConsumer";
        public override string CrifProductCode => "CreditCheck";
        
        //--------------------------------------------------------------------------------Fields

        //-------------------------------------------------------------------------Constructors
        public CrifCreditCheck() : base()
        {
            // Person is only the starting value and can be switched to company.
            SearchType = CrifType.Person; //User can change if needed
        }

        protected override string getExcerptCode()
        {
            return "CC";
        }
        protected override bool doGetAdoptionSources(List<IAdoptionItem> adoptionSources)
        {
            AddBrowserAdoption(adoptionSources);
            AddSearchAdoption(adoptionSources);
            AddPersonAdoptions(Antwort.SubObject, adoptionSources);
            return true;
        }
    }
}
