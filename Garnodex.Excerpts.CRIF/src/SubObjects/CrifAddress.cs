/*
 * CrifAddress holds a postal address with notification on change and is serialized two ways.
 * DataMember Order fixes the data-contract element sequence. The JSON opt-in mode writes only the
 * members tagged JsonProperty, under short names that match OrgaAddress. Each setter stores the
 * value and then raises a change notification under the property's own name.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    public class CrifAddress : LxSubObject
    {
        /// <summary>
        /// Only the properties carry serializer attributes, so these public backing fields are not
        /// written by the JSON opt-in serializer.
        /// </summary>
        public string _city;


        public CrifStaaten _country;

        public string _number;

        public string _streetname;
        public string _zip;


        /// <summary>
        /// With opt-in JSON this attribute is what puts the street in JSON output, under the key
        /// "street".
        /// </summary>
        [DataMember(Order = 0)]
        [JsonProperty(PropertyName = "street")]
        public string Streetname
        {
            get { return _streetname; }
            set
            {
                // The notification is raised even when the new value equals the old one, because
                // there is no comparison before it.
                _streetname = value;
                OnPropertyChanged(nameof(Streetname));
            }
        }


        [DataMember(Order = 1)]
        [JsonProperty(PropertyName = "num")]
        public string Number
        {
            get { return _number; }
            set
            {
                _number = value;
                OnPropertyChanged(nameof(Number));
            }
        }


        [DataMember(Order = 2)]
        [JsonProperty(PropertyName = "zip")]
        public string Zip
        {
            get { return _zip; }
            set
            {
                _zip = value;
                OnPropertyChanged(nameof(Zip));
            }
        }


        [DataMember(Order = 3)]
        [JsonProperty(PropertyName = "city")]
        public string City
        {
            get { return _city; }
            set
            {
                _city = value;
                OnPropertyChanged(nameof(City));
            }
        }


        /// <summary>
        /// Country is an enum typed as CrifStaaten, and it is written under the short JSON key
        /// "cnt".
        /// </summary>
        [DataMember(Order = 4)]
        [JsonProperty(PropertyName = "cnt")]
        public CrifStaaten Country
        {
            get { return _country; }
            set
            {
                _country = value;
                OnPropertyChanged(nameof(Country));
            }
        }
    }
}
