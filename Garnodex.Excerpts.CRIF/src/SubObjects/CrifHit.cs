/*
 * CrifHit represents one candidate returned by a search. It carries an integer identifier, an
 * entity type, name and address parts, a date, and a registration number. Every setter assigns and
 * then raises a notification for its own property name, even when the value is the same.
 * DataMember orders 0 to 7 fix the serialized element order, so renumbering them changes the data
 * contract.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using System;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    /// <summary>
    /// Result for a search
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    public class CrifHit : LxSubObject
    {
        /// <summary>
        /// The ID here is an int, while BeneficialOwner.CrifID is a string, so moving IDs between
        /// the two types needs a conversion.
        /// </summary>
        private int _CrifId;
        /// <summary>
        /// The validator compares this enum kind with CrifType.Company to choose the company or
        /// private rules.
        /// </summary>
        private CrifType _Type;
        private string _Name;
        private string _City;
        private string _Street;
        private string _PostalCode;
        /// <summary>
        /// One nullable field serves both kinds of entity, so how it is read depends on Type; it
        /// stays null when no date is known.
        /// </summary>
        private DateTime? _BirthFoundDate;
        /// <summary>
        /// This value is only meaningful when Type denotes a company.
        /// </summary>
        private string _RegistrationNumber;

        /// <summary>
        /// Unique Id for a valid entry
        /// </summary>
        [DataMember(Order = 0)]
        public int CrifId
        {
            get { return _CrifId; }
            set
            {
                _CrifId = value;
                OnPropertyChanged(nameof(CrifId));
            }
        }

        /// <summary>
        /// Unkown, company or private
        /// </summary>
        [DataMember(Order = 1)]
        public CrifType Type
        {
            get { return _Type; }
            set { _Type = value; OnPropertyChanged(nameof(Type)); }
        }

        /// <summary>
        /// Lastname, Company
        /// </summary>
        [DataMember(Order = 2)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged(nameof(Name)); }
        }

        /// <summary>
        /// City
        /// </summary>
        [DataMember(Order = 3)]
        public string City
        {
            get { return _City; }
            set { _City = value; OnPropertyChanged(nameof(City)); }
        }

        /// <summary>
        /// Streetname
        /// </summary>
        [DataMember(Order = 4)]
        public string Street
        {
            get { return _Street; }
            set { _Street = value; OnPropertyChanged(nameof(Street)); }
        }

        /// <summary>
        /// Zip
        /// </summary>
        [DataMember(Order = 5)]
        public string PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; OnPropertyChanged(nameof(PostalCode)); }
        }

        /// <summary>
        /// Birthday or Foundation date
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime? BirthFoundDate
        {
            get { return _BirthFoundDate; }
            set
            {
                _BirthFoundDate = value; 
                OnPropertyChanged(nameof(BirthFoundDate));
            }
        }

        /// <summary>
        /// Registrationnumber for a company
        /// </summary>
        [DataMember(Order = 7)]
        public string RegistrationNumber
        {
            get { return _RegistrationNumber; }
            set { _RegistrationNumber = value; OnPropertyChanged(nameof(RegistrationNumber)); }
        }
    }

}
