/*
 * CrifCompany holds a company's identifying data as a data-contract object. Each setter stores the
 * value and then raises a change notification, with no check for an equal value.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using System;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    public class CrifCompany : LxSubObject
    {
        /// <summary>
        /// Birthday is serialized here, but OrgaCompany.FromCrif copies only name, first name and
        /// registration number, so this value is dropped when converting to the organigram form.
        /// </summary>
        private DateTime? _birthday;

        private string _firstName;

        private string _name;

        private string _regNumber;

        [DataMember(Order = 0)]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }


        [DataMember(Order = 1)]
        public string FirstName
        {
            get { return _firstName; }
            set
            {
                _firstName = value;
                OnPropertyChanged(nameof(FirstName));
            }
        }


        /// <summary>
        /// The backing field is named _regNumber while the property is RegistrationNumber, so the
        /// nameof in the setter is what matches the notification to the property.
        /// </summary>
        [DataMember(Order = 2)]
        public string RegistrationNumber
        {
            get { return _regNumber; }
            set
            {
                _regNumber = value;
                OnPropertyChanged(nameof(RegistrationNumber));
            }
        }


        [DataMember(Order = 3)]
        public DateTime? Birthday
        {
            get { return _birthday; }
            set
            {
                _birthday = value;
                OnPropertyChanged(nameof(Birthday));
            }
        }
    }
}
