/*
 * CrifPerson holds a natural person's data and is the base class of BeneficialOwner. Its six
 * properties have data-contract orders 0 to 5, and each setter stores the value and then raises a
 * change notification. The constructor starts the gender at PersonKind.Unknown.
 */
using Garnodex.BaseEntities;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using System;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    public class CrifPerson : LxSubObject
    {
        private string _name;
        private string _firstName;
        private string _maidenName;
        private DateTime? _birthday;
        /// <summary>
        /// Nationality uses the same country enum as CrifAddress.Country.
        /// </summary>
        private CrifStaaten _nationality;
        private PersonKind _gender;

        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes. A deserialized
        /// instance with no Gender element therefore keeps the enum's zero value, not the Unknown
        /// set here.
        /// </summary>
        public CrifPerson()
        {
            _gender = PersonKind.Unknown;
        }

        /// <summary>
        /// Lastname
        /// </summary>
        [DataMember(Order = 0)]
        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }


        /// <summary>
        /// First Name
        /// </summary>
        [DataMember(Order = 1)]
        public string FirstName
        {
            get => _firstName;

            set
            {
                _firstName = value;
                OnPropertyChanged(nameof(FirstName));
            }
        }


        /// <summary>
        /// The maiden name has its own member, so it is kept apart from the current last name in
        /// Name.
        /// </summary>
        [DataMember(Order = 2)]
        public string MaidenName
        {
            get => _maidenName;
            set
            {
                _maidenName = value;
                OnPropertyChanged(nameof(MaidenName));
            }
        }


        /// <summary>
        /// Birthday
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime? Birthday
        {
            get => _birthday;
            set
            {
                _birthday = value;
                OnPropertyChanged(nameof(Birthday));
            }
        }

        [DataMember(Order = 4)]
        public CrifStaaten Nationality
        {
            get => _nationality;
            set
            {
                _nationality = value;
                OnPropertyChanged(nameof(Nationality));
            }
        }


        /// <summary>
        /// The getter returns the field as stored; any mapping of unknown values is left to
        /// callers.
        /// </summary>
        [DataMember(Order = 5)]
        public PersonKind Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                _gender = value;
                OnPropertyChanged(nameof(Gender));
            }
        }
    }
}
