/*
 * Defines a credit-bureau collection product for a person that holds claim data (amounts, dates
 * and a case id) alongside the bureau answer. The base Crif class asks it for an excerpt code, its
 * input lines and its adoption entries. The claim properties raise change notifications and are
 * serialized in a fixed order ahead of the answer.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{
    /// <summary>
    /// Person search carrying the claim fields sent with the request.
    /// </summary>
    [KnownType(typeof(CrifPerson))]
    [Export("http://garnodex.at/Garnodex/Excerpts/Crif")]
    public class CrifCollectionCheck : Crif
    {
        /// <summary>
        /// Both constants come from nameof, so they read "Amount" and "AmountOpen" and stay equal
        /// to the property names if those are renamed.
        /// </summary>
        public const string AmountPath = nameof(Amount), AmountOpenPath = nameof(AmountOpen);

        //--------------------------------------------------------------------------------Fields
        private string _caseid;
        /// <summary>
        /// Amounts start at 0 while the dates start as null, so a date that was never entered can
        /// be told apart from a set one.
        /// </summary>
        private decimal _amount;
        private decimal _amountOpen;
        private DateTime? _billDate;
        private DateTime? _courtDate;
        private DateTime? _execDate;
        private DateTime? _lastUpdate;

        //--------------------------------------------------------------------------Properties

        public override string CrifProductCode => "CollectionCheck";

        protected override string getExcerptCode()
        {
            return "COC";
        }

        /// <summary>
        /// Three variants of the input line are produced in this order.
        /// </summary>
        protected override IEnumerable<string> generateInputString()
        {

            // The method is an iterator, so each line is formatted only when the caller reads it,
            // using the property values of that moment; a null value such as an empty City formats
            // as empty text, giving "CT:" followed directly by the case part.
            yield return string.Format("VN {0} NN {1} ST: {2} {3} CT:{4} Case:{5} Case:{6}",
                FirstName,
                LastName,
                Streetname,
                Number,
                City,
                CaseID,
                Amount);

            // This variant leaves out the first name.
            yield return string.Format("NN {0} ST: {1} {2} CT:{3} Case:{4} Case:{5}",
              LastName,
              Streetname,
              Number,
              City,
              CaseID,
              Amount);

            // This variant replaces the first name with the birth date.
            yield return string.Format("NN {0} GEB {1} ST: {2} {3} CT:{4} Case:{5} Case:{6}",
                 LastName,
                 BirthDate,
                 Streetname,
                 Number,
                 City,
                 CaseID,
                 Amount);
        }

        /// <summary>
        /// DataMember Order fixes the serialized field order; Antwort follows the claim fields at
        /// 7.
        /// </summary>
        [DataMember(Order = 0)]
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged(); } }

        /// <summary>
        /// Each setter stores the value and then raises a change notification, even when the new
        /// value equals the old one.
        /// </summary>
        [DataMember(Order = 1)]
        public decimal AmountOpen { get => _amountOpen; set { _amountOpen = value; OnPropertyChanged(); } }

        [DataMember(Order = 2)]
        public DateTime? BillDate { get => _billDate; set { _billDate = value; OnPropertyChanged(); } }

        [DataMember(Order = 3)]
        public DateTime? CourtDate { get => _courtDate; set { _courtDate = value; OnPropertyChanged(); } }

        [DataMember(Order = 4)]
        public DateTime? ExecDate { get => _execDate; set { _execDate = value; OnPropertyChanged(); } }

        [DataMember(Order = 5)]
        public DateTime? LastUpdate { get => _lastUpdate; set { _lastUpdate = value; OnPropertyChanged(); } }

        [DataMember(Order = 6)]
        public string CaseID { get => _caseid; set { _caseid = value;  OnPropertyChanged(); } }

        /// <summary>
        /// Setting Antwort to null is allowed; the next read then builds a fresh empty wrapper
        /// owned by this object.
        /// </summary>
        protected LxSingleSubObject<CrifAntwort> _Antwort;
        [ClearAntwort]
        [DataMember(Order = 7, IsRequired = false)]
        public LxSingleSubObject<CrifAntwort> Antwort { get => _Antwort == null ? _Antwort = new LxSingleSubObject<CrifAntwort>(this, null) : _Antwort; set => _Antwort = value; }

        /// <summary>
        /// Entry order is browser, search, then the people found in the answer.
        /// </summary>
        protected override bool doGetAdoptionSources(List<IAdoptionItem> adoptionSources)
        {
            AddBrowserAdoption(adoptionSources);
            AddSearchAdoption(adoptionSources);
            AddPersonAdoptions(Antwort.SubObject, adoptionSources);
            // The result is always true, whatever the answer holds.
            return true;
        }

    }
}
