/*
 * Defines the data-contract entities that carry company-register excerpt, search and change-list
 * responses through XML serialization, all under one shared contract namespace. Every type derives
 * from LxSubObject, either directly or through FirmenAttribut. Child collections and single
 * sub-objects are created lazily in their getters, with the owning object passed to the
 * constructor. Two setter styles are mixed: some setters assign the field and call
 * OnPropertyChanged on every assignment, and others hand the field by reference to
 * RaiseAndSetIfChanged. The KnownType attributes, including the GetKnownTypes hook, tell the
 * serializer which concrete classes may appear where a base type is declared.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.Excerpts.FirmenbuchXml;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.External.FB;

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
	/// <summary>
	/// Adds no members to FirmenSimpleText. Its own contract name is still written out, so an
	/// instance stored in a collection typed as a base class keeps its distinct kind when it
	/// round-trips.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class PersonenFirmenbuchnummer : FirmenSimpleText
	{
	}

	/// <summary>
	/// One entry in Rechtstatsache.MultiRechtstatschen. Its string members notify through
	/// RaiseAndSetIfChanged. Its two sub-object members are written only when non-null, because
	/// they use EmitDefaultValue = false; the serializer therefore sees the lazily created wrapper
	/// whenever the getter has been read.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class MultiRechtstatsche : LxSubObject
	{
		private string _AbsenderCode;
		[DataMember( Order = 0 )]
		public string AbsenderCode
		{
			get { return _AbsenderCode; }
			set { RaiseAndSetIfChanged( ref _AbsenderCode, value ); }
		}

		private string _Text;
		[DataMember( Order = 1 )]
		public string Text
		{
			get { return _Text; }
			set { RaiseAndSetIfChanged( ref _Text, value ); }
		}

		/// <summary>
		/// The getter creates the wrapper on first read with this object as owner, so callers never
		/// receive null. The setter neither notifies nor checks its input. Assigning null only
		/// means the next read creates a fresh, empty wrapper.
		/// </summary>
		private LxSingleSubObject<FirmenAnschrift> _Adresse;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2 )]
		public LxSingleSubObject<FirmenAnschrift> Adresse
		{
			get
			{
				if( _Adresse == null )
					_Adresse = new LxSingleSubObject<FirmenAnschrift>( this );

				return _Adresse;
			}
			set
			{
				_Adresse = value;
			}
		}

		/// <summary>
		/// Follows the same lazy-create rule as Adresse. The setter is likewise silent and accepts
		/// null, which the next read replaces with a new wrapper.
		/// </summary>
		private LxSingleSubObject<PersonenDaten> _Name;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 3 )]
		public LxSingleSubObject<PersonenDaten> Name
		{
			get
			{
				if( _Name == null )
					_Name = new LxSingleSubObject<PersonenDaten>( this );

				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		private string _AuslaendischeGericht;
		[DataMember( Order = 4 )]
		public string AuslaendischeGericht
		{
			get { return _AuslaendischeGericht; }
			set { RaiseAndSetIfChanged( ref _AuslaendischeGericht, value ); }
		}

		private string _AuslaendischerFirmenbuchnummer;
		[DataMember( Order = 5 )]
		public string AuslaendischerFirmenbuchnummer
		{
			get { return _AuslaendischerFirmenbuchnummer; }
			set { RaiseAndSetIfChanged( ref _AuslaendischerFirmenbuchnummer, value ); }
		}

		private string _Behoerde;
		[DataMember( Order = 6 )]
		public string Behoerde
		{
			get { return _Behoerde; }
			set { RaiseAndSetIfChanged( ref _Behoerde, value ); }
		}

		private string _Form;
		[DataMember( Order = 7 )]
		public string Form
		{
			get { return _Form; }
			set { RaiseAndSetIfChanged( ref _Form, value ); }
		}

		private string _Zusatztext;
		[DataMember( Order = 8 )]
		public string Zusatztext
		{
			get { return _Zusatztext; }
			set { RaiseAndSetIfChanged( ref _Zusatztext, value ); }
		}
	}

	/// <summary>
	/// Adds a recorded fact to the shared FirmenAttribut members. The serializer writes base-class
	/// members first, so these Order values (0 to 5) only rank the members among themselves. They
	/// follow Vollzugsnummer, Aufrecht and the two deletion numbers.
	/// </summary>
	[DataContract(
   Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class Rechtstatsache : FirmenAttribut
	{
		/// <summary>
		/// This setter and the one for Text call OnPropertyChanged on every assignment, even when
		/// the value is unchanged. The later members use RaiseAndSetIfChanged instead, so listeners
		/// may see different notification behavior across members of this one class.
		/// </summary>
		private string _Urkundennummer;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public string Urkundennummer
		{
			get
			{
				return this._Urkundennummer;
			}
			set
			{
				this._Urkundennummer = value;
				this.OnPropertyChanged( "Urkundennummer" );
			}
		}

		private string _Text;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 1 )]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				this._Text = value;
				this.OnPropertyChanged( "Text" );
			}
		}

		private string _Code;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2 )]
		public string Code
		{
			get { return _Code; }
			set { RaiseAndSetIfChanged( ref _Code, value ); }
		}

		/// <summary>
		/// Unlike Urkundennummer, Text and Code, this member and Zeichen keep the default
		/// EmitDefaultValue. A null date is therefore still written as an empty nil element rather
		/// than being left out.
		/// </summary>
		private DateTime? _VonDatum;
		[DataMember( Order = 3 )]
		public DateTime? VonDatum
		{
			get { return _VonDatum; }
			set { RaiseAndSetIfChanged( ref _VonDatum, value ); }
		}

		private string _Zeichen;
		[DataMember( Order = 4 )]
		public string Zeichen
		{
			get { return _Zeichen; }
			set { RaiseAndSetIfChanged( ref _Zeichen, value ); }
		}

		/// <summary>
		/// This collection has a getter but no setter. The null check in the getter supplies an
		/// empty, owner-bound collection even after deserialization, which does not run
		/// constructors. Callers add and remove items in place.
		/// </summary>
		private LxCollection<MultiRechtstatsche> _MultiRechtstatschen;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 5 )]
		public LxCollection<MultiRechtstatsche> MultiRechtstatschen
		{
			get
			{
				if( _MultiRechtstatschen == null )
					_MultiRechtstatschen = new LxCollection<MultiRechtstatsche>( this );

				return _MultiRechtstatschen;
			}
		}
	}

	/// <summary>
	/// Shared location members for site attributes; ZweigniederlassungSitz adds nothing to them.
	/// All three strings are left out of the output when null. A missing element leaves the field
	/// null after reading.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class SitzBase : FirmenAttribut
	{
		private string _Sitz;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public string Sitz
		{
			get
			{
				return this._Sitz;
			}
			set
			{
				this._Sitz = value;
				this.OnPropertyChanged( "Sitz" );
			}
		}

		private string _GemeindeNummer;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 1 )]
		public string GemeindeNummer
		{
			get
			{
				return this._GemeindeNummer;
			}
			set
			{
				this._GemeindeNummer = value;
				this.OnPropertyChanged( "GemeindeNummer" );
			}
		}

		private string _GemeindeName;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2 )]
		public string GemeindeName
		{
			get
			{
				return this._GemeindeName;
			}
			set
			{
				this._GemeindeName = value;
				this.OnPropertyChanged( "GemeindeName" );
			}
		}
	}

	/// <summary>
	/// Holds one register entry in summary form. Every member uses EmitDefaultValue = false, so
	/// absent values are simply left out of the output rather than written as nil.
	/// </summary>
	[DataContract(
   Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml"
   )]
	public class Vollzugsuebersicht : LxSubObject
	{
		private string _Vollzugsnummer;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public string Vollzugsnummer
		{
			get
			{
				return this._Vollzugsnummer;
			}
			set
			{
				this._Vollzugsnummer = value;
				this.OnPropertyChanged( "Vollzugsnummer" );
			}
		}

		/// <summary>
		/// This date is not nullable. With EmitDefaultValue = false, a value equal to
		/// default(DateTime), that is DateTime.MinValue, is not written at all. On reading, a
		/// missing element leaves that same default, so "unset" and MinValue cannot be told apart.
		/// </summary>
		private DateTime _Vollzugsdatum;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 1 )]
		public DateTime Vollzugsdatum
		{
			get
			{
				return this._Vollzugsdatum;
			}
			set
			{
				this._Vollzugsdatum = value;
				this.OnPropertyChanged( "Vollzugsdatum" );
			}
		}

		private string _HandelsgerichtCode;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2 )]
		public string HandelsgerichtCode
		{
			get
			{
				return this._HandelsgerichtCode;
			}
			set
			{
				this._HandelsgerichtCode = value;
				this.OnPropertyChanged( "HandelsgerichtCode" );
			}
		}

		private string _HandelsgerichtName;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 3 )]
		public string HandelsgerichtName
		{
			get
			{
				return this._HandelsgerichtName;
			}
			set
			{
				this._HandelsgerichtName = value;
				this.OnPropertyChanged( "HandelsgerichtName" );
			}
		}

		private string _Aktenzeichen;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 4 )]
		public string Aktenzeichen
		{
			get
			{
				return this._Aktenzeichen;
			}
			set
			{
				this._Aktenzeichen = value;
				this.OnPropertyChanged( "Aktenzeichen" );
			}
		}

		private string _AntragsText;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 5 )]
		public string AntragsText
		{
			get
			{
				return this._AntragsText;
			}
			set
			{
				this._AntragsText = value;
				this.OnPropertyChanged( "AntragsText" );
			}
		}

		/// <summary>
		/// Nullable here, unlike Vollzugsdatum, so a missing element reads back as null rather than
		/// as a default date.
		/// </summary>
		private DateTime? _EingelangtAm;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 6 )]
		public DateTime? EingelangtAm
		{
			get
			{
				return this._EingelangtAm;
			}
			set
			{
				this._EingelangtAm = value;
				this.OnPropertyChanged( "EingelangtAm" );
			}
		}
	}

	/// <summary>
	/// Groups attributes under one branch number. The string form of KnownType makes the serializer
	/// call the static GetKnownTypes method of this class. It uses that list to resolve the
	/// concrete FirmenAttribut subclasses stored in Attribute.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	[KnownType( "GetKnownTypes" )]
	public class Zweigniederlassung : LxSubObject
	{
		/// <summary>
		/// Returns whatever AuszugAntwort.GetKnownSubTypes yields. A new FirmenAttribut subclass
		/// put into Attribute must be in that list, or the serializer cannot write or read it.
		/// </summary>
		public static IEnumerable<System.Type> GetKnownTypes()
		{
			return AuszugAntwort.GetKnownSubTypes();
		}

		/// <summary>
		/// Declared as the base type FirmenAttribut, so its items are written with their concrete
		/// contract type. The collection is lazily created and owner-bound, and it has no setter.
		/// </summary>
		private LxCollection<FirmenAttribut> _Attribute;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public LxCollection<FirmenAttribut> Attribute
		{
			get
			{
				if( _Attribute == null )
					_Attribute = new LxCollection<FirmenAttribut>( this );

				return _Attribute;
			}
		}

		private string _Nummer;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 1 )]
		public string Nummer
		{
			get
			{
				return this._Nummer;
			}
			set
			{
				this._Nummer = value;
				this.OnPropertyChanged( "Nummer" );
			}
		}
	}

	/// <summary>
	/// This class and the three that follow it (Name, Rechtsdaten, Taetigkeit) add no members. Each
	/// differs from its base only by its contract type, which is what keeps them apart inside a
	/// polymorphic attribute collection.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class ZweigniederlassungHistorischeDaten : HistorischeDaten
	{
	}

	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class ZweigniederlassungName : FirmenSimpleText
	{
	}

	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class ZweigniederlassungRechtsdaten : FirmenText
	{
	}

	/// <summary>
	/// Reuses the Sitz, GemeindeNummer and GemeindeName members of SitzBase unchanged.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class ZweigniederlassungSitz : SitzBase
	{
	}

	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class ZweigniederlassungTaetigkeit : FirmenSimpleText
	{
	}

	/// <summary>
	/// Base of every attribute type in this namespace. Its four members are serialized before any
	/// member of a derived class, whatever Order the derived class uses. Each setter calls
	/// OnPropertyChanged on every assignment, even when the value is unchanged.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class FirmenAttribut : LxSubObject
	{
		private string _Vollzugsnummer;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public string Vollzugsnummer
		{
			get
			{
				return this._Vollzugsnummer;
			}
			set
			{
				this._Vollzugsnummer = value;
				this.OnPropertyChanged( "Vollzugsnummer" );
			}
		}

		/// <summary>
		/// With EmitDefaultValue = false, false is never written. On reading, a missing element and
		/// an explicit false both yield false.
		/// </summary>
		private bool _Aufrecht;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 1 )]
		public bool Aufrecht
		{
			get
			{
				return this._Aufrecht;
			}
			set
			{
				this._Aufrecht = value;
				this.OnPropertyChanged( "Aufrecht" );
			}
		}

		/// <summary>
		/// This member and the next one are separate optional numbers, one for a company deletion
		/// and one for a branch deletion. Both are left out of the output when null.
		/// </summary>
		private string _Vollzugsnummer_FirmenLoeschung;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2 )]
		public string Vollzugsnummer_FirmenLoeschung
		{
			get
			{
				return this._Vollzugsnummer_FirmenLoeschung;
			}
			set
			{
				this._Vollzugsnummer_FirmenLoeschung = value;
				this.OnPropertyChanged( "Vollzugsnummer_FirmenLoeschung" );
			}
		}

		private string _Vollzugsnummer_ZweigniederlassungLoeschung;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 3 )]
		public string Vollzugsnummer_ZweigniederlassungLoeschung
		{
			get
			{
				return this._Vollzugsnummer_ZweigniederlassungLoeschung;
			}
			set
			{
				this._Vollzugsnummer_ZweigniederlassungLoeschung = value;
				this.OnPropertyChanged( "Vollzugsnummer_ZweigniederlassungLoeschung" );
			}
		}
	}

	/// <summary>
	/// Its Order of 2 does not collide with the base member of the same Order. Derived members are
	/// serialized after all FirmenAttribut members, so Text always comes fifth.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class FirmenSimpleText : FirmenAttribut
	{
		private string _Text;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2 )]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				this._Text = value;
				this.OnPropertyChanged("Text");
			}
		}
	}

	/// <summary>
	/// Adds an optional date range and a text. Von, Bis and Text follow the four base members in
	/// that order. Any of them is left out of the output when null.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class FirmenText : FirmenAttribut
	{
		private DateTime? _Von;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public DateTime? Von
		{
			get
			{
				return this._Von;
			}
			set
			{
				this._Von = value;
				this.OnPropertyChanged( "Von" );
			}
		}

		/// <summary>
		/// No check ties Bis to Von, so the two dates are stored exactly as given, even when Bis is
		/// earlier or Von is null.
		/// </summary>
		private DateTime? _Bis;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 1 )]
		public DateTime? Bis
		{
			get
			{
				return this._Bis;
			}
			set
			{
				this._Bis = value;
				this.OnPropertyChanged( "Bis" );
			}
		}

		private string _Text;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 2 )]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				this._Text = value;
				this.OnPropertyChanged( "Text" );
			}
		}
	}

	/// <summary>
	/// Wraps the hit list of a company search. The KnownType names the collection's own item type.
	/// The collection is created lazily with this object as owner and has no setter, so callers
	/// fill it in place.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	[KnownType( typeof( Treffer ) )]
	public class SucheFirmaAntwort : LxSubObject
	{
		private LxCollection<Treffer> _Treffer;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public LxCollection<Treffer> Treffer
		{
			get
			{
				if( _Treffer == null )
					_Treffer = new LxCollection<Treffer>( this );

				return _Treffer;
			}
		}
	}

	/// <summary>
	/// None of these members sets EmitDefaultValue = false. Each null string is therefore still
	/// written as a nil element, and the element order stays fixed from Nummer (0) to GerichtText
	/// (8).
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class Treffer : LxSubObject
	{
		private string _Nummer;
		[DataMember( Order = 0 )]
		public string Nummer
		{
			get
			{
				return this._Nummer;
			}
			set
			{
				this._Nummer = value;
				this.OnPropertyChanged( "Nummer" );
			}
		}

		private string _Status;
		[DataMember( Order = 1 )]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				this._Status = value;
				this.OnPropertyChanged( "Status" );
			}
		}

		private string _Name;
		[DataMember( Order = 2 )]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
				this.OnPropertyChanged( "Name" );
			}
		}

		private string _Sitz;
		[DataMember( Order = 3 )]
		public string Sitz
		{
			get
			{
				return this._Sitz;
			}
			set
			{
				this._Sitz = value;
				this.OnPropertyChanged( "Sitz" );
			}
		}

		private string _RechtsformCode;
		[DataMember( Order = 4 )]
		public string RechtsformCode
		{
			get
			{
				return this._RechtsformCode;
			}
			set
			{
				this._RechtsformCode = value;
				this.OnPropertyChanged( "RechtsformCode" );
			}
		}

		private string _RechtsformText;
		[DataMember( Order = 5 )]
		public string RechtsformText
		{
			get
			{
				return this._RechtsformText;
			}
			set
			{
				this._RechtsformText = value;
				this.OnPropertyChanged( "RechtsformText" );
			}
		}

		private string _Rechtseigentschaft;
		[DataMember( Order = 6 )]
		public string Rechtseigentschaft
		{
			get
			{
				return this._Rechtseigentschaft;
			}
			set
			{
				this._Rechtseigentschaft = value;
				this.OnPropertyChanged( "Rechtseigentschaft" );
			}
		}

		private string _GerichtCode;
		[DataMember( Order = 7 )]
		public string GerichtCode
		{
			get
			{
				return this._GerichtCode;
			}
			set
			{
				this._GerichtCode = value;
				this.OnPropertyChanged( "GerichtCode" );
			}
		}

		private string _GerichtText;
		[DataMember( Order = 8 )]
		public string GerichtText
		{
			get
			{
				return this._GerichtText;
			}
			set
			{
				this._GerichtText = value;
				this.OnPropertyChanged( "GerichtText" );
			}
		}
	}

	/// <summary>
	/// Wraps a document search result. The Urkunden collection follows the same lazy, owner-bound,
	/// setter-less pattern as the other response wrappers.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	[KnownType( typeof( UrkundeMeta ) )]
	public class SucheUrkundeAntwort : LxSubObject
	{
		private LxCollection<UrkundeMeta> _Urkunden;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public LxCollection<UrkundeMeta> Urkunden
		{
			get
			{
				if( _Urkunden == null )
					_Urkunden = new LxCollection<UrkundeMeta>( this );

				return _Urkunden;
			}
		}
	}

	/// <summary>
	/// The contract Name "Urkunde" sets the XML name independently of the class name. Renaming the
	/// class leaves the wire format unchanged, while changing Name breaks existing readers and
	/// writers.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml", Name = "Urkunde" )]
	public class UrkundeMeta : LxSubObject
	{
		private string _Key;
		[DataMember( Order = 0 )]
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				this._Key = value;
				this.OnPropertyChanged( "Key" );
			}
		}

		private string _Nummer;
		[DataMember( Order = 1 )]
		public string Nummer
		{
			get
			{
				return this._Nummer;
			}
			set
			{
				this._Nummer = value;
				this.OnPropertyChanged( "Nummer" );
			}
		}

		private string _Aktenzeichen;
		[DataMember( Order = 2 )]
		public string Aktenzeichen
		{
			get
			{
				return this._Aktenzeichen;
			}
			set
			{
				this._Aktenzeichen = value;
				this.OnPropertyChanged( "Aktenzeichen" );
			}
		}

		private string _DokumentArtCode;
		[DataMember( Order = 3 )]
		public string DokumentArtCode
		{
			get
			{
				return this._DokumentArtCode;
			}
			set
			{
				this._DokumentArtCode = value;
				this.OnPropertyChanged( "DokumentArtCode" );
			}
		}

		private string _DokumentArtText;
		[DataMember( Order = 4 )]
		public string DokumentArtText
		{
			get
			{
				return this._DokumentArtText;
			}
			set
			{
				this._DokumentArtText = value;
				this.OnPropertyChanged( "DokumentArtText" );
			}
		}

		private DateTime? _Datum;
		[DataMember( Order = 5 )]
		public DateTime? Datum
		{
			get
			{
				return this._Datum;
			}
			set
			{
				this._Datum = value;
				this.OnPropertyChanged( "Datum" );
			}
		}

		/// <summary>
		/// Nullable, so a missing size reads back as null rather than 0. Like the other members
		/// here, a null value is written as a nil element.
		/// </summary>
		private long? _Groesse;
		[DataMember( Order = 6 )]
		public long? Groesse
		{
			get
			{
				return this._Groesse;
			}
			set
			{
				this._Groesse = value;
				this.OnPropertyChanged( "Groesse" );
			}
		}

		private string _Bemerkung;
		[DataMember( Order = 7 )]
		public string Bemerkung
		{
			get
			{
				return this._Bemerkung;
			}
			set
			{
				this._Bemerkung = value;
				this.OnPropertyChanged( "Bemerkung" );
			}
		}

		private DateTime? _Stichtag;
		[DataMember( Order = 8 )]
		public DateTime? Stichtag
		{
			get
			{
				return this._Stichtag;
			}
			set
			{
				this._Stichtag = value;
				this.OnPropertyChanged( "Stichtag" );
			}
		}

		private string _Groessenklasse;
		[DataMember( Order = 9 )]
		public string Groessenklasse
		{
			get
			{
				return this._Groessenklasse;
			}
			set
			{
				this._Groessenklasse = value;
				this.OnPropertyChanged( "Groessenklasse" );
			}
		}

		private string _Vollzugsnummer;
		[DataMember( Order = 10 )]
		public string Vollzugsnummer
		{
			get
			{
				return this._Vollzugsnummer;
			}
			set
			{
				this._Vollzugsnummer = value;
				this.OnPropertyChanged( "Vollzugsnummer" );
			}
		}

		private DateTime? _Eingereicht;
		[DataMember( Order = 11 )]
		public DateTime? Eingereicht
		{
			get
			{
				return this._Eingereicht;
			}
			set
			{
				this._Eingereicht = value;
				this.OnPropertyChanged( "Eingereicht" );
			}
		}
	}

	/// <summary>
	/// Wraps a list of company changes. The Veraenderungen collection is created lazily with this
	/// object as owner and is only ever filled in place.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	[KnownType( typeof( VeraenderungFirma ) )]
	public class VeraenderungenFirmaAntwort : LxSubObject
	{
		private LxCollection<VeraenderungFirma> _Veraenderungen;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public LxCollection<VeraenderungFirma> Veraenderungen
		{
			get
			{
				if (_Veraenderungen == null)
					_Veraenderungen = new LxCollection<VeraenderungFirma>(this);

			return _Veraenderungen;
			}
		}
	}

	/// <summary>
	/// All four members are always written, with nil for null values, in the order Nummer,
	/// Vollzugsnummer, Vollzugsdatum, Art.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class VeraenderungFirma : LxSubObject
	{
		private string _Nummer;
		[DataMember( Order = 0 )]
		public string Nummer
		{
			get
			{
				return this._Nummer;
			}
			set
			{
				this._Nummer = value;
				this.OnPropertyChanged( "Nummer" );
			}
		}

		private string _Vollzugsnummer;
		[DataMember( Order = 1 )]
		public string Vollzugsnummer
		{
			get
			{
				return this._Vollzugsnummer;
			}
			set
			{
				this._Vollzugsnummer = value;
				this.OnPropertyChanged( "Vollzugsnummer" );
			}
		}

		private DateTime? _Vollzugsdatum;
		[DataMember( Order = 2 )]
		public DateTime? Vollzugsdatum
		{
			get
			{
				return this._Vollzugsdatum;
			}
			set
			{
				this._Vollzugsdatum = value;
				this.OnPropertyChanged( "Vollzugsdatum" );
			}
		}

		private string _Art;
		[DataMember( Order = 3 )]
		public string Art
		{
			get
			{
				return this._Art;
			}
			set
			{
				this._Art = value;
				this.OnPropertyChanged( "Art" );
			}
		}
	}

	/// <summary>
	/// Wraps a list of document changes. The Veraenderungen collection is typed VeraenderungUrkunde
	/// and is created lazily with this object as owner.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	[KnownType( typeof( VeraenderungFirma ) )]
	public class VeraenderungenUrkundeAntwort : LxSubObject
	{
		private LxCollection<VeraenderungUrkunde> _Veraenderungen;
		[DataMember( EmitDefaultValue = false, IsRequired = false, Order = 0 )]
		public LxCollection<VeraenderungUrkunde> Veraenderungen
		{
			get
			{
				if (_Veraenderungen == null)
					_Veraenderungen = new LxCollection<VeraenderungUrkunde>(this);
				
			return _Veraenderungen;
			}
		}
	}

	/// <summary>
	/// Each entry pairs a document key with its type code and text and an optional entry date. All
	/// four members are always written, with nil for null values.
	/// </summary>
	[DataContract( Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml" )]
	public class VeraenderungUrkunde : LxSubObject
	{
		private string _Key;
		[DataMember( Order = 0 )]
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				this._Key = value;
				this.OnPropertyChanged( "Key" );
			}
		}

		private string _DokumentArtCode;
		[DataMember( Order = 1 )]
		public string DokumentArtCode
		{
			get
			{
				return this._DokumentArtCode;
			}
			set
			{
				this._DokumentArtCode = value;
				this.OnPropertyChanged( "DokumentArtCode" );
			}
		}

		private string _DokumentArtText;
		[DataMember( Order = 2 )]
		public string DokumentArtText
		{
			get
			{
				return this._DokumentArtText;
			}
			set
			{
				this._DokumentArtText = value;
				this.OnPropertyChanged( "DokumentArtText" );
			}
		}

		/// <summary>
		/// Nullable here, unlike Vollzugsuebersicht.Vollzugsdatum, so a missing date reads back as
		/// null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _Vollzugsdatum;
		[DataMember( Order = 3 )]
		public DateTime? Vollzugsdatum
		{
			get
			{
				return this._Vollzugsdatum;
			}
			set
			{
				this._Vollzugsdatum = value;
				this.OnPropertyChanged( "Vollzugsdatum" );
			}
		}
	}
}
