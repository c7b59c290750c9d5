/*
 * Defines FbAnhang, an Anhang subclass carrying signer and statistics collections, three
 * sub-objects for tax, annual-accounts and group-accounts data, and several scalar flags and
 * classifications, tagged with FbAnhangLogic and FbAnhangValidator. Scalar properties pass their
 * backing field by reference to RaiseAndSetIfChanged, while collection and sub-object properties
 * create their container on first read, handing this attachment to its constructor. Because of
 * that lazy pattern, reading any of these container properties never returns null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Firmenbuch.Models
{
	/// <summary>
	/// Anhang
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(FbAnhangLogic))]
	[Validator(typeof(FbAnhangValidator))]
	public class FbAnhang : Anhang
	{

		/// <summary>
		/// These container fields stay null until the matching property is first read, so code in
		/// this class should use the properties, not the fields, to avoid seeing null.
		/// </summary>
		private LxCollection<Unterzeichnender> _Unterzeichnende;
		private AnhangTyp _Typ;
		private Groessenklasse _Groessenklasse;
		private DateTime? _Bilanzstichtag;
		private OeffentlichesInteresse _VonOeffentlichemInteresse;
		private LxSingleSubObject<FbAnhangErtragsteuerinformationsbericht> _Ertragssteuerinformation;
		private LxSingleSubObject<FbAnhangJahresabschlussdaten> _Jahresabschlussdaten;
		private LxSingleSubObject<FbAnhangKonzernabschlussdaten> _Konzernabschlussdaten;
		private ArtderEinreichung _ArtderEinreichung;
		private bool _BestaetigungUebereinstimmungOriginal;
		private LxCollection<FbAnhangStatistischeDaten> _StatistischeDaten;
		private bool _BeteiligungOderInvestment;


		/// <summary>
		/// Unterzeichnende
		/// </summary>
		[DataMember(IsRequired = false, Order = 1)]
		public LxCollection<Unterzeichnender> Unterzeichnende => _Unterzeichnende ?? (_Unterzeichnende = new LxCollection<Unterzeichnender>(this));

		/// <summary>
		/// Typ
		/// </summary>
		[DataMember(IsRequired = false, Order = 2)]
		public AnhangTyp Typ
		{
			get => _Typ;
			// The field is passed by reference so the base method can write the new value into it
			// directly.
			set => RaiseAndSetIfChanged(ref _Typ, value);
		}

		/// <summary>
		/// Groessenklasse
		/// </summary>
		[DataMember(IsRequired = false, Order = 3)]
		public Groessenklasse Groessenklasse
		{
			get => _Groessenklasse;
			set => RaiseAndSetIfChanged(ref _Groessenklasse, value);
		}

		/// <summary>
		/// Bilanzstichtag
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public DateTime? Bilanzstichtag
		{
			get => _Bilanzstichtag;
			set => RaiseAndSetIfChanged(ref _Bilanzstichtag, value);
		}

		/// <summary>
		/// VonOeffentlichemInteresse
		/// </summary>
		[DataMember(IsRequired = false, Order = 5)]
		public OeffentlichesInteresse VonOeffentlichemInteresse
		{
			get => _VonOeffentlichemInteresse;
			set => RaiseAndSetIfChanged(ref _VonOeffentlichemInteresse, value);
		}




		/// <summary>
		/// Ertragssteuerinformation
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public LxSingleSubObject<FbAnhangErtragsteuerinformationsbericht> Ertragssteuerinformation
		{
			// The first read builds an empty sub-object bound to this attachment; serializing
			// reads the property as well, so an instance gets created even for an attachment that
			// never had tax data.
			get => _Ertragssteuerinformation ?? (_Ertragssteuerinformation = new LxSingleSubObject<FbAnhangErtragsteuerinformationsbericht>(this));
			// Stores the value as given, including null, and raises no property change, unlike the
			// scalar properties; a stored null is replaced by a new empty instance on the next
			// read.
			set => _Ertragssteuerinformation = value;
		}

		/// <summary>
		/// Jahresabschlussdaten 
		/// </summary>
		[DataMember(IsRequired = false, Order = 5)]
		public LxSingleSubObject<FbAnhangJahresabschlussdaten> Jahresabschlussdaten
		{
			get => _Jahresabschlussdaten ?? (_Jahresabschlussdaten = new LxSingleSubObject<FbAnhangJahresabschlussdaten>(this));
			set => _Jahresabschlussdaten = value;
		}

		/// <summary>
		/// Konzernabschlussdaten
		/// </summary>
		[DataMember(IsRequired = false, Order = 6)]
		public LxSingleSubObject<FbAnhangKonzernabschlussdaten> Konzernabschlussdaten
		{
			get => _Konzernabschlussdaten ?? (_Konzernabschlussdaten = new LxSingleSubObject<FbAnhangKonzernabschlussdaten>(this));
			// Same pattern as Ertragssteuerinformation, so replacing the whole sub-object through
			// the setter goes unnoticed by change listeners.
			set => _Konzernabschlussdaten = value;
		}
		/// <summary>
		/// Art der Einreichung
		/// </summary>
		[DataMember(Order = 7)]
		public ArtderEinreichung ArtderEinreichung
		{
			// Omitting IsRequired leaves it at false, the same as the explicit setting on the
			// other members.
			get => _ArtderEinreichung;
			set => RaiseAndSetIfChanged(ref _ArtderEinreichung, value);
		}

		/// <summary>
		/// Bestätigung der Übereinstimmung mit dem Original
		/// </summary>
		[DataMember(Order = 8)]
		public bool BestaetigungUebereinstimmungOriginal
		{
			// A bool defaults to false, so an attachment on which this confirmation was never set
			// serializes exactly like one where it was set to false.
			get => _BestaetigungUebereinstimmungOriginal;
			set => RaiseAndSetIfChanged(ref _BestaetigungUebereinstimmungOriginal, value);
		}

		/// <summary>
		/// Statistische Daten
		/// </summary>
		[DataMember(IsRequired = false, Order = 9)]
		public LxCollection<FbAnhangStatistischeDaten> StatistischeDaten => _StatistischeDaten ?? (_StatistischeDaten = new LxCollection<FbAnhangStatistischeDaten>(this));



		/// <summary>
		/// Der Gegenstand der Einreichung ist eine Beteiligung an einer Gesellschaft oder ein Investment
		/// </summary>
		[DataMember(Order = 10)]
		public bool BeteiligungOderInvestment
		{
			// Like the confirmation flag, an unset value cannot be told apart from an explicit
			// false once serialized.
			get => _BeteiligungOderInvestment;
			set => RaiseAndSetIfChanged(ref _BeteiligungOderInvestment, value);
		}
	}
}
