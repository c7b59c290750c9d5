/*
 * OrgaCompany, OrgaShareholder and OrgaAddress are plain JSON-side copies of the CRIF sub-objects
 * CrifCompany, CrifShareholder and CrifAddress, with no notification or parent handling. Each
 * FromCrif fills the current instance from a CRIF object and returns it, so `new
 * X().FromCrif(src)` builds and fills in one expression. Each ToCrif builds a new CRIF object from
 * the current values. OrganigrammData bundles a company, its address and its shareholders, either
 * left empty for a deserializer or built from CRIF objects through these FromCrif methods.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Validators;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    public class OrgaCompany
    {
        /// <summary>
        /// Name and FirstName carry no JsonProperty, so Json.NET writes them under their property
        /// names, while the registration number is written as "reg".
        /// </summary>
        public string Name { get; set; }

        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "reg")]
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// The fields are overwritten in place and a null argument throws. Birthday is not carried
        /// over in either direction.
        /// </summary>
        public OrgaCompany FromCrif(CrifCompany crif)
        {
            Name = crif.Name;
            FirstName = crif.FirstName;
            RegistrationNumber = crif.RegistrationNumber;
            return this;
        }

        public CrifCompany ToCrif()
        {
            return new CrifCompany()
            {
                Name = Name,
                FirstName = FirstName,
                RegistrationNumber = RegistrationNumber
            };
        }
    }

    public class OrgaShareholder
    {
        [JsonProperty(PropertyName = "share")]
        public decimal Share { get; set; }

        [JsonProperty(PropertyName = "eshare")]
        public decimal EffectiveShare { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// This corresponds to CrifShareholder.WebId; both are written to JSON as "id".
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "p")]
        public bool IsPerson { get; set; }

        [JsonProperty(PropertyName = "owns")]
        public string Owns { get; set; }

        [JsonProperty(PropertyName = "birthday")]
        public DateTime? Birthday { get; set; }

        public OrgaShareholder FromCrif(CrifShareholder sh)
        {
            Share = sh.Share;
            EffectiveShare = sh.EffectiveShare;
            Name = sh.Name;
            Id = sh.WebId;
            Birthday = sh.Birthday;
            IsPerson = sh.IsPerson;
            Owns = sh.Owns;
            return this;
        }

        public CrifShareholder ToCrif()
        {
            return new CrifShareholder()
            {
                Share = this.Share,
                EffectiveShare = this.EffectiveShare,
                Name = this.Name,
                WebId = this.Id,
                Birthday = this.Birthday,
                IsPerson = this.IsPerson,
                Owns = this.Owns,
            };
        }
    }

    public class OrgaAddress
    {
        [JsonProperty(PropertyName = "street")]
        public string Streetname { get; set; }

        [JsonProperty(PropertyName = "num")]
        public string Number { get; set; }

        [JsonProperty(PropertyName = "zip")]
        public string Zip { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "cnt")]
        public CrifStaaten Country { get; set; }

        public OrgaAddress FromCrif(CrifAddress crif)
        {
            Streetname = crif.Streetname;
            Number = crif.Number;
            Zip = crif.Zip;
            City = crif.City;
            Country = crif.Country;
            return this;

        }

        public CrifAddress ToCrif()
        {
            return new CrifAddress()
            {
                Streetname = Streetname,
                Number = Number,
                Zip = Zip,
                City = City,
                Country = Country
            };
        }
    }

    public class OrganigrammData
    {
        public OrgaCompany Company { get; set; }

        public OrgaAddress Address { get; set; }

        public IEnumerable<OrgaShareholder> Shareholders { get; set; }

        /// <summary>
        /// The empty constructor lets a JSON deserializer create an instance and then set the three
        /// properties.
        /// </summary>
        public OrganigrammData()
        {

        }
        public OrganigrammData(CrifCompany company, CrifAddress address, IEnumerable<CrifShareholder> shareholders)
        {
            // The company is mapped before the shareholders and the address, so a null company
            // throws before the other two are touched.
            Company = new OrgaCompany().FromCrif(company);
            // Select is deferred, so Shareholders keeps a lazy query on the source. Every
            // enumeration makes fresh OrgaShareholder objects and reflects changes to the source
            // made after construction. A null sequence throws at once.
            Shareholders = shareholders.Select(sh => new OrgaShareholder().FromCrif(sh));
            Address = new OrgaAddress().FromCrif(address);
        }
    }
}
