/*
 * Describes one person entry as a serializable sub-object. Scalar fields and LxId references are
 * written through RaiseAndSetIfChanged, while name, address and citizenships are nested objects
 * owned by this instance. DataMember orders 0 to 9 fix the serialized sequence, and
 * VivaPersonLogic and VivaPersonValidator are attached by type. The foreign register fields are
 * plain strings with no checks in this class.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(VivaPersonLogic))]
	[Validator(typeof(VivaPersonValidator))]
	public class VivaPerson : SubObjectBase
	{
		private LxId _Person;
		[DataMember(Order = 0, IsRequired = false)]
		public LxId Person
		{
			get { return _Person; }
			set { this.RaiseAndSetIfChanged(ref _Person, value, nameof(Person)); }
		}

		private string _PersKennung;
		[DataMember(Order = 1, IsRequired = false)]
		[Label("Personennummer")]
		public string PersKennung
		{
			get { return _PersKennung; }
			set { this.RaiseAndSetIfChanged(ref _PersKennung, value, nameof(PersKennung)); }
		}


		private LxSingleSubObject<VivaName> _Name;
		[DataMember(Order = 2, IsRequired = false)]
		public LxSingleSubObject<VivaName> Name
		{
			// Reading always yields a holder. A null field, including one set to null through the
			// setter, is replaced on the next read by a new LxSingleSubObject owned by this
			// person.
			get { return _Name ?? (_Name = new LxSingleSubObject<VivaName>(this)); }
			// The setter assigns directly without RaiseAndSetIfChanged, so replacing the whole
			// holder does not pass through the routine the scalar setters use.
			set { _Name = value; }
		}

		private LxSingleSubObject<VivaAdresse> _Adresse;
		[DataMember(Order = 3, IsRequired = false)]
		public LxSingleSubObject<VivaAdresse> Adresse
		{
			// Adresse follows the same lazy pattern as Name: a VivaAdresse holder owned by this
			// person is created on first read.
			get { return _Adresse ?? (_Adresse = new LxSingleSubObject<VivaAdresse>(this)); }
			set { _Adresse = value; }
		}

		private string _AuslaendischesHandelsgericht;
		[DataMember(Order = 4, IsRequired = false)]
		public string AuslaendischesHandelsgericht
		{
			get { return _AuslaendischesHandelsgericht; }
			set { this.RaiseAndSetIfChanged(ref _AuslaendischesHandelsgericht, value, nameof(AuslaendischesHandelsgericht)); }
		}

		private string _AuslaendischesFirmenbuchnummer;
		[DataMember(Order = 5)]
		public string AuslaendischesFirmenbuchnummer
		{
			get { return _AuslaendischesFirmenbuchnummer; }
			set { this.RaiseAndSetIfChanged(ref _AuslaendischesFirmenbuchnummer, value, nameof(AuslaendischesFirmenbuchnummer)); }
		}

		private string _AuslaendischerSitz;
		[DataMember(Order = 6)]
		public string AuslaendischerSitz
		{
			get { return _AuslaendischerSitz; }
			set { this.RaiseAndSetIfChanged(ref _AuslaendischerSitz, value, nameof(AuslaendischerSitz)); }
		}

		private string _AuslaendischeRechtsform;
		[DataMember(Order = 7)]
		public string AuslaendischeRechtsform
		{
			get { return _AuslaendischeRechtsform; }
			set { this.RaiseAndSetIfChanged(ref _AuslaendischeRechtsform, value, nameof(AuslaendischeRechtsform)); }
		}

		private LxId _WohnsitzStaat;
		[DataMember(Order = 8, IsRequired = false)]
		public LxId WohnsitzStaat
		{
			get { return _WohnsitzStaat; }
			set { this.RaiseAndSetIfChanged(ref _WohnsitzStaat, value, nameof(WohnsitzStaat)); }
		}

		private LxCollection<VivaStaatsbuergerschaft> _Staatsbuergerschaften;
		[DataMember(Order = 9, IsRequired = false)]
		public LxCollection<VivaStaatsbuergerschaft> Staatsbuergerschaften
		{
			// The collection is getter-only and created on first read, so callers add and remove
			// citizenship entries in place and cannot replace the collection from outside.
			get { return _Staatsbuergerschaften ?? (_Staatsbuergerschaften = new LxCollection<VivaStaatsbuergerschaft>(this)); }
		}

	}
}
