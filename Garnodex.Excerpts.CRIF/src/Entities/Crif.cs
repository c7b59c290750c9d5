/*
 * Crif holds a CRIF register lookup as an excerpt: search inputs such as name, birth date, address
 * and registration number, plus response values such as the archive id, the matched entity, its
 * address and the possible hits. Every property setter raises OnPropertyChanged, and response-side
 * members carry ClearAntwort. When a response arrives, DoParse feeds the attached XML and then
 * HTML files through a response parser that fills the given result. The Add*Adoption helpers then
 * turn the parsed Entity, Address and an answer's person list into AdoptionSource entries.
 * Subclasses must override CrifProductCode, because the base getter throws.
 */
using Garnodex.Base;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.CRIF.Validators;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.Validators;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Validators;
using Garnodex.Services.External.CRIF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Garnodex.Excerpts.Interfaces;
using System.IO;

namespace Garnodex.Excerpts.CRIF.Entities
{
	/// <summary>
	/// The KnownType attributes let the data contract serializer write the LxSubObject inside
	/// Entity as a CrifPerson or a CrifCompany.
	/// </summary>
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts/Crif")]
    [KnownType(typeof(CrifPerson))]
    [KnownType(typeof(CrifCompany))]
    public class Crif : Excerpt
    {
        // The property names the validators switch on (CrifValidator<T> and the per-type validators).
        public const string SearchTypePath = nameof(SearchType), CRIFIDPath = nameof(CRIFID), FirstNamePath = nameof(FirstName), LastNamePath = nameof(LastName);

        /// <summary>
        /// The constructor sets this to -1. It has no DataMember attribute, so the data contract
        /// serializer leaves it out.
        /// </summary>
        public int SelectedResult { get; set; }



        /// <summary>
        /// AddBrowserAdoption copies this value into its adoption source under the key "ArchiveID".
        /// </summary>
        protected string _ArchiveID;
        [DataMember(Order = 0, IsRequired =false)]
        [ClearAntwort]
		public string ArchiveID
        {
            get
            {
                return _ArchiveID;
            }
            set
            {
                _ArchiveID = value;
                OnPropertyChanged("ArchiveID");
            }
        }

        /// <summary>
        /// AddSearchAdoption writes this into every search adoption under "CRIFID", even when it is
        /// null.
        /// </summary>
        protected string _CRIFID;
        [ClearAntwort]
        [DataMember(Order = 1, IsRequired = false)]
        public string CRIFID
        {
            get
            {
                return _CRIFID;
            }
            set
            {
                _CRIFID = value;
                OnPropertyChanged("CRIFID");
            }
        }

        /// <summary>
        /// Fields of this type start at unbekannt, because that is the first member and so has the
        /// value 0.
        /// </summary>
        public enum CheckResult
        {
            unbekannt,
            gruen,
            gelb,
            rot
        }
        protected CheckResult _result;
        [DataMember(Order = 2, IsRequired = false)]
        [ClearAntwort]
		public CheckResult Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
                OnPropertyChanged("Result");
            }
        }


        /// <summary>
        /// The getter creates this lazily, with this excerpt as owner. AddSearchAdoption and
        /// AddPersonAdoptions switch on the runtime type of its SubObject, which is CrifCompany or
        /// CrifPerson.
        /// </summary>
        protected LxSingleSubObject<LxSubObject> _entity;
        [ClearAntwort]
        [DataMember(Order = 4, IsRequired = false)]
		public LxSingleSubObject<LxSubObject> Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = new LxSingleSubObject<LxSubObject>(this);
                }
                return _entity;
            }
            set
            {
                _entity = value;
            }
        }


        /// <summary>
        /// The getter creates this lazily, so reading Address never yields null. Its SubObject can
        /// still be null, and AddSearchAdoption then skips all address keys.
        /// </summary>
        private LxSingleSubObject<CrifAddress> _address;
        [ClearAntwort]
        [DataMember(Order = 5, IsRequired = false)]
        public LxSingleSubObject<CrifAddress> Address
        {
            get
            {
                if (_address == null)
                {
                    _address = new LxSingleSubObject<CrifAddress>(this);
                }
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        /// <summary>
        /// This selects the company or person line format in generateInputString. AddSearchAdoption
        /// also uses it to choose a default address country.
        /// </summary>
        private CrifType _SearchType;
		[DataMember(Order = 6)]
        public CrifType SearchType
        {
            get
            {
                return _SearchType;
            }
            set
            {
                _SearchType = value;
                OnPropertyChanged("SearchType");
            }
        }


        private string _FirstName;
        [DataMember(Order = 7, IsRequired = false)]
        [NameInfoField("VN", typeof(CrifRes), nameof(CrifRes.NameFieldFirstName))]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                _FirstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        private string _LastName;
        [DataMember(Order = 8)]
        [NameInfoField("NN", typeof(CrifRes), nameof(CrifRes.NameFieldLastName))]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                _LastName = value;
                OnPropertyChanged("LastName");
            }
        }

        private string _MaidenName;
        [DataMember(Order = 9, IsRequired = false)]
        [NameInfoField("NVE", typeof(CrifRes), nameof(CrifRes.NameFieldMaidenName))]
        public string MaidenName
        {
            get
            {
                return _MaidenName;
            }
            set
            {
                _MaidenName = value;
                OnPropertyChanged("MaidenName");
            }
        }


        /// <summary>
        /// The second attribute repeats the field with a date pattern after the colon.
        /// </summary>
        private DateTime? _BirthDate;
        [DataMember(Order = 10, IsRequired = false)]
        [NameInfoField("GEB", typeof(CrifRes), nameof(CrifRes.NameFieldBirthDate))]
        [NameInfoField("GEB:yyyy-MM-dd", typeof(CrifRes), nameof(CrifRes.NameFieldBirthDate))]
        public DateTime? BirthDate
        {
            get
            {
                return _BirthDate;
            }
            set
            {
                _BirthDate = value;
                OnPropertyChanged("BirthDate");
            }
        }


        private CrifStaaten _Nationality;
        [DataMember(Order = 11)]
        [NameInfoField("NAT", typeof(CrifRes), nameof(CrifRes.NameFieldNAT))]
        public CrifStaaten Nationality
        {
            get
            {
                return _Nationality;
            }
            set
            {
                _Nationality = value;
                OnPropertyChanged("Nationality");
            }
        }


        private CrifStaaten _Country;
        [DataMember(Order = 12)]
        [NameInfoField("LAND", typeof(CrifRes), nameof(CrifRes.NameFieldLAND))]
        public CrifStaaten Country
        {
            get
            {
                return _Country;
            }
            set
            {
                _Country = value;
                OnPropertyChanged("Country");
            }
        }

        private CrifGender _Gender;
        [DataMember(Order = 13)]
        [NameInfoField("GESCH", typeof(CrifRes), nameof(CrifRes.NameFieldGEN))]
        public CrifGender Gender
        {
            get
            {
                return _Gender;
            }
            set
            {
                _Gender = value;
                OnPropertyChanged("Gender");
            }
        }

        /// <summary>
        /// getParameters prefixes this with "FN" unless it already starts with "FN".
        /// AddSearchAdoption uses it as the register number when the found company has none.
        /// </summary>
        private string _RegistrationNumber;
        [DataMember(Order = 14, IsRequired = false)]
        [NameInfoField("RN", typeof(CrifRes), nameof(CrifRes.NameFieldRN))]
        public string RegistrationNumber
        {
            get
            {
                return _RegistrationNumber;
            }
            set
            {
                _RegistrationNumber = value;
                OnPropertyChanged("RegistrationNumber");
            }
        }


        private string _Streetname;
        [DataMember(Order = 15, IsRequired = false)]
        [NameInfoField("SN", typeof(CrifRes), nameof(CrifRes.NameFieldSN))]
        public string Streetname
        {
            get
            {
                return _Streetname;
            }
            set
            {
                _Streetname = value;
                OnPropertyChanged("Streetname");
            }
        }

        private string _Number;
        [DataMember(Order = 16, IsRequired = false)]
        [NameInfoField("HN", typeof(CrifRes), nameof(CrifRes.NameFieldHN))]
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                _Number = value;
                OnPropertyChanged("Number");
            }
        }

        private string _PostalCode;
        [DataMember(Order = 17, IsRequired = false)]
        [NameInfoField("PLZ", typeof(CrifRes), nameof(CrifRes.NameFieldPLZ))]
        public string PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                _PostalCode = value;
                OnPropertyChanged("PostalCode");
            }
        }
        private string _City;
        [DataMember(Order = 18, IsRequired = false)]
        [NameInfoField("STADT", typeof(CrifRes), nameof(CrifRes.NameFieldSTADT))]
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                _City = value;
                OnPropertyChanged("City");
            }
        }

        /// <summary>
        /// This DataMember has no Order.
        /// </summary>
        protected string _webId;
        [DataMember]
        [ClearAntwort]
        public string WebId
        {
            get
            {
                return _webId;
            }
            set
            {
                _webId = value;
                OnPropertyChanged("WebId");
            }
        }

        private int? _ChosenId;
        [ClearAntwort]
        [DataMember(Order = 19, IsRequired = false)]
        public int? ChosenId
        {
            get
            {
                return _ChosenId;
            }
            set
            {
                _ChosenId = value;
                OnPropertyChanged("ChosenId");
            }
        }

        /// <summary>
        /// There is no setter, so callers fill the lazily created collection instead of replacing
        /// it.
        /// </summary>
        private LxCollection<CrifHit> _PossibleHits;
        [DataMember(Order = 20, IsRequired = false)]
        [ClearAntwort]
        public LxCollection<CrifHit> PossibleHits
        {
            get
            {
                if (_PossibleHits == null)
                {
                    _PossibleHits = new LxCollection<CrifHit>(this);
                }
                return _PossibleHits;
            }
        }
        /// <summary>
        /// The base getter throws and puts this object's ToString text in the message. Only
        /// subclasses that override it give a usable code.
        /// </summary>
        public virtual string CrifProductCode
        {
            get
            {
                throw new NotImplementedException("CrifProductCode "+this.ToString());
            }
        }

        /// <summary>
        /// This falls back to CrifProductCode. On a class that overrides neither property, reading
        /// the caption throws as well.
        /// </summary>
        public virtual string ProductCaption
        {
            get
            {
                return CrifProductCode;
            }
        }
        /// <summary>
        /// The constructor starts a new request as a person search with no selected result.
        /// </summary>
        public Crif()
        {
            SelectedResult = -1;
            SearchType = CrifType.Person;
        }
		protected override string getRegisterCode()
        {
            return "CRIF";
        }

        /// <summary>
        /// This iterator yields three query lines, lazily, from the fullest to the one keyed on
        /// birth date. Blank fields leave double spaces, because nothing is skipped. BirthDate is
        /// interpolated with default DateTime formatting, and null gives an empty string. For
        /// example, a person search with FirstName "A", LastName "B", Streetname "Ring", Number "3"
        /// and City "Graz" first yields "VN A NN B ST: Ring 3 CT:Graz".
        /// </summary>
        protected override IEnumerable<string> generateInputString()
        {
            if (SearchType == CrifType.Company)
            {
                // Company searches use the "N"/"FND" markers instead of the person markers, and
                // they still put FirstName into the first line.
                yield return $"N {FirstName} {LastName} ST: {Streetname} {Number} CT:{City}";
                yield return $"N {LastName} ST: {Streetname} {Number} CT:{City}";
                yield return $"N {LastName} FND: {BirthDate} ST: {Streetname} {Number} CT:{City}";
            }
            else
            {
                yield return $"VN {FirstName} NN {LastName} ST: {Streetname} {Number} CT:{City}";
                yield return $"NN {LastName} ST: {Streetname} {Number} CT:{City}";
                yield return $"NN {LastName} GEB {BirthDate} ST: {Streetname} {Number} CT:{City}";
            }
        }

        /// <summary>
        /// This builds a one-line summary. Each non-blank part is added with its own separator, and
        /// the final Trim removes the leading space left when FirstName is blank. Example:
        /// FirstName "A", LastName "B", RegistrationNumber "123", BirthDate 1 Feb 1990, Streetname
        /// "Ring", Number "3", PostalCode "8010", City "Graz" gives "A B FN123, 01.02.1990, Ring 3,
        /// 8010 Graz".
        /// </summary>
        protected override string getParameters()
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(FirstName))
            {
                sb.Append(FirstName);
            }
            if (!string.IsNullOrWhiteSpace(LastName))
            {
                sb.AppendFormat(" {0}", LastName);
            }
            if (!string.IsNullOrWhiteSpace(RegistrationNumber))
            {
                // The StartsWith test is case-sensitive, so "fn123" becomes "FNfn123".
                sb.AppendFormat(" {0}{1}", RegistrationNumber.StartsWith("FN") ? string.Empty : "FN", RegistrationNumber);
            }

            if (BirthDate != null)
            {
                sb.AppendFormat(", {0}", BirthDate?.ToString("dd.MM.yyyy"));
            }
            if (!string.IsNullOrWhiteSpace(Streetname))
            {
                sb.AppendFormat(", {0}", Streetname);
                // Number is written only inside the street branch. A house number without a street
                // name does not appear.
                if (!string.IsNullOrWhiteSpace(Number))
                {
                    sb.AppendFormat(" {0}", Number);
                }
            }
            // A single comma stands before the postal code and city block, whether one or both of
            // them are present.
            if (!string.IsNullOrWhiteSpace(PostalCode) || !string.IsNullOrWhiteSpace(City))
            {
                sb.Append(",");
            }
            if (!string.IsNullOrWhiteSpace(PostalCode))
            {
                sb.AppendFormat(" {0}", PostalCode);
            }
            if (!string.IsNullOrWhiteSpace(City))
            {
                sb.AppendFormat(" {0}", City);
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Any exception inside this method is caught and recorded as an error on the result rather
        /// than rethrown.
        /// </summary>
        protected override void DoParse(ExcerptRequestResult result)
        {
            try
            {
                // Only attachments whose MIME type is text/xml or application/xml count as XML
                // here.
                var XMLfiles = LxFiles.Where(epi => epi.MimeType == "text/xml" || epi.MimeType == "application/xml").ToList();
				// With no XML attachment, the method returns before the parser is created, so HTML
				// attachments are then not parsed either.
				if (XMLfiles?.Count == 0)
				{
					return;
				}
                var HTMLFiles = LxFiles.Where(epi => epi.MimeType == "text/html");
				// The factory picks a parser for this excerpt. If it returns null, nothing is
				// parsed and no error is added.
				IResponseParser parser = BaseResponseParser.Create(this);
                if (parser != null)
                {
                    // This flag becomes true as soon as any XML or HTML file parses successfully.
                    // Later failures do not reset it.
                    bool r = false;
                    foreach (LxFile file in XMLfiles)
                    {                        
                        // Each attachment is first written to disk through
                        // LxFileOperator.SaveDataToDisk and then reopened read-only. The using
                        // block closes the stream before the next file.
                        using (FileStream fs = new FileStream(LxFileOperator.SaveDataToDisk(file), FileMode.Open, FileAccess.Read))
                        {
                            if (parser.ParseFrom(fs, result))
                            {
                                r = true;
                            }
                        }
                    }
                    foreach (LxFile file in HTMLFiles)
                    {
                        using (FileStream fs = new FileStream(LxFileOperator.SaveDataToDisk(file), FileMode.Open, FileAccess.Read))
                        {
                            if (parser.ParseFrom(fs, result))
                            {
                                r = true;
                            }
                        }
                    }
                    // After at least one successful parse, the warnings collected so far are
                    // dropped, including any that came from files which failed.
                    if (result.HasWarnings && r)
                    {
                        result.ClearWarnings();
                    }
                }
            }
            catch(Exception ex)
            {
                // The error carries the exception message plus the full ex.ToString() text as
                // details.
                result.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
        }

		protected override Guid? GetExcerptServiceGroupId()
        {
            return Constants.CrifServicesGroupId;
        }

        /// <summary>
        /// Only the request validator type gets a CrifValidator. Every other validator type yields
        /// null.
        /// </summary>
        public override LxValidator CreateValidator(string validatorType)
        {
            if (validatorType == ExcerptRequestValidator<Crif>.RequestValidatorType)
            {
                return CrifValidator<Crif>.CreateValidator(this);
            }
            return null;
        }

        /// <summary>
        /// This adds an entry only when the run mode lacks the Client flag. The caption's first
        /// line is fixed text, followed by the company name or "FirstName Name" of the entity. If
        /// the entity is neither type, only the first line remains. The entry's index is the list's
        /// current count, so entries added one after another get consecutive indexes.
        /// </summary>
        protected void AddBrowserAdoption(List<IAdoptionItem> adoptionSources)
        {
            StringBuilder sb = new StringBuilder();
            if (!LxApp.Instance.RunMode.HasFlag(AppRunMode.Client))
            {
                sb.Clear();
                sb.AppendLine("Interaktive Ansicht (Crif Browser)");
                if (Entity.SubObject is CrifCompany company)
                {
                    sb.Append(company.Name ?? "");
                }
                else if (Entity.SubObject is CrifPerson person)
                {
                    sb.Append(person.FirstName + " " + person.Name);
                }
                AdoptionSource newadoption = new AdoptionSource(Guid.NewGuid(), adoptionSources.Count, sb.ToString());
                newadoption.SourceValues[nameof(ArchiveID)] = ArchiveID;
                adoptionSources.Add(newadoption);
            }
        }
        /// <summary>
        /// This creates at most one entry, chosen by the type of Entity.SubObject. When the
        /// SubObject is null or of another type, nothing is added. The address, WebID and CRIFID
        /// keys are added only after a company or person entry exists.
        /// </summary>
        protected void AddSearchAdoption(List<IAdoptionItem> adoptionSources)
        {
            AdoptionSource newadoption = null;
            switch (Entity.SubObject)
            {
                case CrifCompany company:
                    newadoption = new AdoptionSource(Guid.NewGuid(), adoptionSources.Count, company.Name ?? "");
                    newadoption.SourceValues["LegalPersonName"] = company.Name;
                    // The company's own register number takes priority, and the request's
                    // RegistrationNumber is the fallback. If both are blank, the key stays unset.
                    if (!string.IsNullOrWhiteSpace(company.RegistrationNumber))
                    {
                        newadoption.SourceValues["LegalPersonRegisterNumber"] = company.RegistrationNumber;
                    }
                    else if (!string.IsNullOrWhiteSpace(RegistrationNumber))
                    {
                        newadoption.SourceValues["LegalPersonRegisterNumber"] = RegistrationNumber;
                    }
                    if (!string.IsNullOrWhiteSpace(company.FirstName))
                    {
                        newadoption.SourceValues["PersonGivenName"] = company.FirstName;
                    }
                    if (company.Birthday.HasValue)
                    {
                        newadoption.SourceValues["PersonDateOfBirth"] = BaseAdoption.ToString(company.Birthday);
                    }
                    break;
                case CrifPerson person:
                    // The person caption is "Name FirstName", which is the reverse of the order
                    // AddBrowserAdoption uses.
                    newadoption = new AdoptionSource(Guid.NewGuid(), adoptionSources.Count, person.Name + " " + person.FirstName);
                    newadoption.SourceValues["PersonName"] = person.Name;
                    newadoption.SourceValues["PersonGivenName"] = person.FirstName;
                    // Gender is always written, even at its default value. Nationality is written
                    // only when it is not Unbekannt.
                    newadoption.SourceValues["PersonGender"] = person.Gender.ToString();
                    if (!string.IsNullOrWhiteSpace(person.MaidenName))
                    {
                        newadoption.SourceValues["PersonMaidenName"] = person.MaidenName;
                    }
                    if (person.Nationality != CrifStaaten.Unbekannt)
                    {
                        newadoption.SourceValues["PersonNationality"] = person.Nationality.ToString();
                    }
                    if (person.Birthday.HasValue)
                    {
                        newadoption.SourceValues["PersonDateOfBirth"] = BaseAdoption.ToString(person.Birthday);
                    }
                    break;
            }
            if (newadoption != null)
            {
                CrifAddress crifAddress = Address?.SubObject;
                if (crifAddress != null)
                {
                    if (!string.IsNullOrWhiteSpace(crifAddress.Zip))
                    {
                        newadoption.SourceValues["AddressZIP"] = crifAddress.Zip;
                    }
                    if (!string.IsNullOrWhiteSpace(crifAddress.City))
                    {
                        newadoption.SourceValues["AddressCity"] = crifAddress.City;
                    }
                    // An address country of Unbekannt falls back to Österreich only for company
                    // searches. For person searches the key is left out.
                    if (crifAddress.Country != CrifStaaten.Unbekannt)
                    {
                        newadoption.SourceValues["AddressCountry"] = crifAddress.Country.ToString();
                    }
                    else if (SearchType == CrifType.Company)
                    {
                        newadoption.SourceValues["AddressCountry"] = CrifStaaten.Österreich.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(crifAddress.Number))
                    {
                        newadoption.SourceValues["AddressNumber"] = crifAddress.Number;
                    }
                    if (!string.IsNullOrWhiteSpace(crifAddress.Streetname))
                    {
                        newadoption.SourceValues["AddressStreet"] = crifAddress.Streetname;
                    }
                }
                if (!string.IsNullOrWhiteSpace(WebId))
                {
                    newadoption.SourceValues["WebID"] = WebId;
                }
                newadoption.SourceValues["CRIFID"] = CRIFID;
                adoptionSources.Add(newadoption);
            }
        }
        /// <summary>
        /// Each company or person in the answer becomes its own adoption entry, except the one that
        /// matches the main Entity. Entries of any other type are ignored. The shared StringBuilder
        /// is cleared before each caption.
        /// </summary>
        protected void AddPersonAdoptions(CrifAntwort antwort, List<IAdoptionItem> adoptionSources)
        {
            StringBuilder sb = new StringBuilder();
            AdoptionSource newAdoption;
            HashSet<string> addedPersons = new HashSet<string>
            {
            };
            foreach (LxSubObject person in antwort.Persons)
            {
                switch (person)
                {
                    case CrifCompany crifCompany:
                        // Companies are matched on Name alone, so an answer company with the
                        // entity's name is skipped whatever its birthday.
                        if (Entity.SubObject is CrifCompany entityCompany && entityCompany.Name == crifCompany.Name)
                        {
                            continue;
                        }
                        sb.Clear();
                        sb.Append(crifCompany.Name);
                        newAdoption = new AdoptionSource(Guid.NewGuid(), adoptionSources.Count, sb.ToString());
                        newAdoption.SourceValues["LegalPersonName"] = crifCompany.Name;
                        if (crifCompany.Birthday.HasValue)
                        {
                            newAdoption.SourceValues["PersonDateOfBirth"] = BaseAdoption.ToString(crifCompany.Birthday);
                        }
                        adoptionSources.Add(newAdoption);
                        addedPersons.Add(crifCompany.Name + crifCompany.Birthday?.ToShortDateString());
                        break;
                    case CrifPerson crifPerson:
                        CrifPerson entityPerson = Entity.SubObject as CrifPerson;
                        // A person is skipped only when the main entity is a CrifPerson with the
                        // same Name and FirstName. When the entity is a company or empty, every
                        // person is added.
                        if (entityPerson == null || entityPerson.Name != crifPerson.Name || entityPerson.FirstName != crifPerson.FirstName)
                        {
                            sb.Clear();
                            sb.AppendFormat("{0} {1}", crifPerson.Name, crifPerson.FirstName);
                            newAdoption = new AdoptionSource(Guid.NewGuid(), adoptionSources.Count, sb.ToString());
                            newAdoption.SourceValues["PersonName"] = crifPerson.Name;
                            newAdoption.SourceValues["PersonGivenName"] = crifPerson.FirstName;
                            if (crifPerson.Birthday.HasValue)
                            {
                                newAdoption.SourceValues["PersonDateOfBirth"] = BaseAdoption.ToString(crifPerson.Birthday);
                            }
                            adoptionSources.Add(newAdoption);
                            addedPersons.Add(crifPerson.Name + crifPerson.Birthday?.ToShortDateString());
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
