/*
 * Functionary is one function holder listed in BeneficialOwnerCheckAntwort.Functionaries. It can
 * be a person or a company, as given by Type, with a name, an optional first name, a birth or
 * founding date, and the function held. Unlike most sibling types, every setter goes through
 * RaiseAndSetIfChanged.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using System;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    public class Functionary : LxSubObject
    {
        private CrifType _Type;
        private string _FirstName;
        private string _Name;
        private DateTime? _BirthOrFoundingDate;
        private string _Function;

        [DataMember(Order = 0)]
        public CrifType Type
        {
            get => _Type;
            set => RaiseAndSetIfChanged(ref _Type, value);
        }

        [DataMember(Order = 1)]
        public string FirstName
        {
            get => _FirstName; 
            set => RaiseAndSetIfChanged(ref _FirstName, value);
        } 

        [DataMember(Order = 2)]
        public string Name
        {
            get => _Name; 
            set => RaiseAndSetIfChanged(ref _Name, value);
        }

        /// <summary>
        /// This one nullable date holds a birth date or a founding date, depending on Type.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime? BirthOrFoundingDate
        {
            get => _BirthOrFoundingDate;
            set => RaiseAndSetIfChanged(ref _BirthOrFoundingDate, value);
        }

        [DataMember(Order = 4)]
        public string Function
        {
            get => _Function;
            set => RaiseAndSetIfChanged(ref _Function, value);
        }
    }
}
