/*
 * Represents one legal fact as a serializable sub-object. It holds a Bezug value, the three LxId
 * references BezugPerson, BezugZweigniederlassung and BezugFunktion, a code, a document date, free
 * text fields and a nested list of VivaMultiRechtstatsache entries. Scalars are set through
 * RaiseAndSetIfChanged, and VivaRechtstatsacheLogic and VivaRechtstatsacheValidator are attached
 * by type. This class does not tie Bezug to which reference is filled, so all three may be set at
 * once or none at all.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(VivaRechtstatsacheLogic))]
	[Validator(typeof(VivaRechtstatsacheValidator))]
	public class VivaRechtstatsache : SubObjectBase
	{
		private BezugAuf _Bezug;
		[DataMember(Order = 0)]
		public BezugAuf Bezug
		{
			get { return _Bezug; }
			set { this.RaiseAndSetIfChanged(ref _Bezug, value, nameof(Bezug)); }
		}

		private LxId _BezugPerson;
		[DataMember(Order = 1, IsRequired = false)]
		public LxId BezugPerson
		{
			get { return _BezugPerson; }
			set { this.RaiseAndSetIfChanged(ref _BezugPerson, value, nameof(BezugPerson)); }
		}

		private LxId _BezugZweigniederlassung;
		[DataMember(Order = 2, IsRequired = false)]
		public LxId BezugZweigniederlassung
		{
			get { return _BezugZweigniederlassung; }
			set { this.RaiseAndSetIfChanged(ref _BezugZweigniederlassung, value, nameof(BezugZweigniederlassung)); }
		}

		private LxId _BezugFunktion;
		[DataMember(Order = 3, IsRequired = false)] 
		public LxId BezugFunktion
		{
			get { return _BezugFunktion; }
			set { this.RaiseAndSetIfChanged(ref _BezugFunktion, value, nameof(BezugFunktion)); }
		}

		private string _Code;
		[DataMember(Order = 4)]
		public string Code
		{
			get { return _Code; }
			set { this.RaiseAndSetIfChanged(ref _Code, value, nameof(Code)); }
		}

		private DateTime? _DatumUrkunde;
		/// <summary>
		/// No member uses Order 5. DataMember order is only relative, so DatumUrkunde still follows
		/// Code and precedes MultiRechtstatsachen.
		/// </summary>
		[DataMember(Order = 6)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? DatumUrkunde
		{
			get { return _DatumUrkunde; }
			set { this.RaiseAndSetIfChanged(ref _DatumUrkunde, value, nameof(DatumUrkunde)); }
		}

		private LxCollection<VivaMultiRechtstatsache> _MultiRechtstatsachen;
		[DataMember(Order = 7, IsRequired = false)]
		public LxCollection<VivaMultiRechtstatsache> MultiRechtstatsachen
		{
			// The collection is created on first read with this fact as owner and has no setter,
			// so the getter never returns null and nested entries are edited in place.
			get { return _MultiRechtstatsachen ?? (_MultiRechtstatsachen = new LxCollection<VivaMultiRechtstatsache>(this)); }
		}

		private string _Zusatzbeschreibung;
		[DataMember(Order = 8)]
		public string Zusatzbeschreibung
		{
			get { return _Zusatzbeschreibung; }
			set { this.RaiseAndSetIfChanged(ref _Zusatzbeschreibung, value, nameof(Zusatzbeschreibung)); }
		}

		private string _Zeichen;
		[DataMember(Order = 9)]
		public string Zeichen
		{
			get { return _Zeichen; }
			set { this.RaiseAndSetIfChanged(ref _Zeichen, value, nameof(Zeichen)); }
		}

		private string _Kennung;
		[DataMember(Order = 10)]
		public string Kennung
		{
			get { return _Kennung; }
			set { this.RaiseAndSetIfChanged(ref _Kennung, value, nameof(Kennung)); }
		}

		private bool _Deleted;
		/// <summary>
		/// Like VivaFunktion.Deleted, this is a serialized flag that nothing in this class reads.
		/// </summary>
		[DataMember(Order = 11)]
		public bool Deleted
		{
			get { return _Deleted; }
			set { this.RaiseAndSetIfChanged(ref _Deleted, value, nameof(Deleted)); }
		}

	}
}
