/*
 * Holds one function entry as a serializable sub-object. Each scalar field sits in a private
 * backing field and is written through RaiseAndSetIfChanged with its nameof name, and DataMember
 * orders 0 to 19 fix the serialized sequence. The class attributes attach VivaFunktionLogic and
 * VivaFunktionValidator by type, and the class code itself checks no values. Linked people are
 * kept as LxId values. The nested VivaVertretungsbefugnis entries are owned through a collection
 * created with this instance as owner.
 */
using System;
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
	[Validator(typeof(VivaFunktionValidator))]
	[Logic(typeof(VivaFunktionLogic))]
	public class VivaFunktion : SubObjectBase
	{
		private string _Funktion;
		[DataMember(Order = 0)]
		public string Funktion
		{
			get { return _Funktion; }
			set { this.RaiseAndSetIfChanged(ref _Funktion, value, nameof(Funktion)); }
		}

		private LxId _Person;
		/// <summary>
		/// IsRequired = false is the DataMember default, so Person deserializes like members that
		/// omit it, and an absent value leaves the field at its default.
		/// </summary>
		[DataMember(Order = 1, IsRequired = false)]
		public LxId Person
		{
			get { return _Person; }
			set { this.RaiseAndSetIfChanged(ref _Person, value, nameof(Person)); }
		}

		private string _Vertretungsart;
		[DataMember(Order = 2)]
		public string Vertretungsart
		{
			get { return _Vertretungsart; }
			set { this.RaiseAndSetIfChanged(ref _Vertretungsart, value, nameof(Vertretungsart)); }
		}

		private bool _MitEintragung;
		[DataMember(Order = 3)]
		public bool MitEintragung
		{
			get { return _MitEintragung; }
			set { this.RaiseAndSetIfChanged(ref _MitEintragung, value, nameof(MitEintragung)); }
		}

		/// <summary>
		/// Von and Bis are independent nullable dates, and the setters accept any pair, including
		/// Bis before Von or either one empty. The "{0:d}" format shows only the culture's short
		/// date, in edit mode as well.
		/// </summary>
		private DateTime? _Von;
		[DataMember(Order = 4)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? Von
		{
			get { return _Von; }
			set { this.RaiseAndSetIfChanged(ref _Von, value, nameof(Von)); }
		}

		private DateTime? _Bis;
		[DataMember(Order = 5)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? Bis
		{
			get { return _Bis; }
			set { this.RaiseAndSetIfChanged(ref _Bis, value, nameof(Bis)); }
		}

		private string _Vertretungstext;
		[DataMember(Order = 6)]
		public string Vertretungstext
		{
			get { return _Vertretungstext; }
			set { this.RaiseAndSetIfChanged(ref _Vertretungstext, value, nameof(Vertretungstext)); }
		}

		private string _ZusatzVertretung;
		[DataMember(Order = 7)]
		public string ZusatzVertretung
		{
			get { return _ZusatzVertretung; }
			set { this.RaiseAndSetIfChanged(ref _ZusatzVertretung, value, nameof(ZusatzVertretung)); }
		}

		private LxId _BezugPerson;
		[DataMember(Order = 8, IsRequired = false)]
		public LxId BezugPerson
		{
			get { return _BezugPerson; }
			set { this.RaiseAndSetIfChanged(ref _BezugPerson, value, nameof(BezugPerson)); }
		}

		/// <summary>
		/// The "EUR" default comes from the field initializer, so it holds for objects built with
		/// new. A deserializer that skips constructors and initializers leaves the field null
		/// unless the data carries a value.
		/// </summary>
		private string _KapitalWaehrung = "EUR";
		[DataMember(Order = 9)]
		public string KapitalWaehrung
		{
			get { return _KapitalWaehrung; }
			set { this.RaiseAndSetIfChanged(ref _KapitalWaehrung, value, nameof(KapitalWaehrung)); }
		}

		private decimal? _Kapital;
		/// <summary>
		/// The "{0:n}" format uses group separators and the culture's default of two decimals, so
		/// 1234.5 shows as 1.234,50 under a German culture and 1,234.50 under en-US.
		/// </summary>
		[DataMember(Order = 10)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:n}")]
		public decimal? Kapital
		{
			get { return _Kapital; }
			set { this.RaiseAndSetIfChanged(ref _Kapital, value, nameof(Kapital)); }
		}

		
		/// <summary>
		/// This member is still a DataMember at Order 11, so it is read and written despite the
		/// Obsolete marker. Code that uses it gets a compiler warning, not an error.
		/// </summary>
		private string _EinbezahlWaehrung = "EUR";
		/// <summary>
		/// Wurde mit 5.0 entfernt
		/// </summary>
		[DataMember(Order = 11)]
		[Obsolete("mit 5.0 entfernt")]
		public string EinbezahlWaehrung
		{
			get { return _EinbezahlWaehrung; }
			set { this.RaiseAndSetIfChanged(ref _EinbezahlWaehrung, value, nameof(EinbezahlWaehrung)); }
		}

		private decimal? _Einbezahlt;
		[DataMember(Order = 12)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:n}")]
		public decimal? Einbezahlt
		{
			get { return _Einbezahlt; }
			set { this.RaiseAndSetIfChanged(ref _Einbezahlt, value, nameof(Einbezahlt)); }
		}

		/// <summary>
		/// Like EinbezahlWaehrung, this member is obsolete but still serialized, here at Order 13,
		/// and its "EUR" default also depends on the initializer running.
		/// </summary>
		private string _GruendungsprivilegWaehrung = "EUR";
		[DataMember(Order = 13)]
		[Obsolete("mit 5.0 entfernt")]
		public string GruendungsprivilegWaehrung
		{
			get { return _GruendungsprivilegWaehrung; }
			set { this.RaiseAndSetIfChanged(ref _GruendungsprivilegWaehrung, value, nameof(GruendungsprivilegWaehrung)); }
		}

		private decimal? _Gruendungsprivileg;
		[DataMember(Order = 14)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:n}")]
		public decimal? Gruendungsprivileg
		{
			get { return _Gruendungsprivileg; }
			set { this.RaiseAndSetIfChanged(ref _Gruendungsprivileg, value, nameof(Gruendungsprivileg)); }
		}

		private LxCollection<VivaVertretungsbefugnis> _VivaVertretungsbefugnis;
		[DataMember(Order = 15, IsRequired = false)]
		public LxCollection<VivaVertretungsbefugnis> VivaVertretungsbefugnis
		{
			// There is no setter. The getter creates the collection on first read with this as
			// owner, so callers never get null and change entries in place instead of replacing
			// the collection.
			get { return _VivaVertretungsbefugnis ?? (_VivaVertretungsbefugnis = new LxCollection<VivaVertretungsbefugnis>(this)); }
		}

		private string _Text;
		[DataMember(Order = 16)]
		public string Text
		{
			get { return _Text; }
			set { this.RaiseAndSetIfChanged(ref _Text, value, nameof(Text)); }
		}

		/// <summary>
		/// Deleted and New are plain serialized flags that nothing in this class reads.
		/// </summary>
		private bool _Deleted;
		[DataMember(Order = 17)]
		public bool Deleted
		{
			get { return _Deleted; }
			set { this.RaiseAndSetIfChanged(ref _Deleted, value, nameof(Deleted)); }
		}

		private bool _New;
		[DataMember(Order = 18)]
		public bool New
		{
			get { return _New; }
			set { this.RaiseAndSetIfChanged(ref _New, value, nameof(New)); }
		}

		private bool _UnternehmensAnteile;
		[DataMember(Order = 19)]
		public bool UnternehmensAnteile
		{
			get { return _UnternehmensAnteile; }
			set { this.RaiseAndSetIfChanged(ref _UnternehmensAnteile, value, nameof(UnternehmensAnteile)); }
		}

	}
}
