/*
 * Stores a company's duration data as a serializable sub-object: a flag, two optional dates and a
 * text, each set through RaiseAndSetIfChanged. VivaUnternehmensdauerLogic and
 * VivaUnternehmensdauerValidator are attached by type.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Models;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	/// <summary>
	/// Dauer des Unternehmens
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(VivaUnternehmensdauerLogic))]
	[Validator(typeof(VivaUnternehmensdauerValidator))]
	public class VivaUnternehmensdauer : SubObjectBase
	{
		private bool _MitEintragung;
		[DataMember(Order = 0)]
		public bool MitEintragung
		{
			get { return _MitEintragung; }
			set { this.RaiseAndSetIfChanged(ref _MitEintragung, value, nameof(MitEintragung)); }
		}

		/// <summary>
		/// DauerVon and DauerBis are independent nullable dates. The setters accept either one
		/// being empty or DauerBis lying before DauerVon, and nothing here clears them when
		/// DauerAngegeben is false.
		/// </summary>
		private DateTime? _DauerVon;
		[DataMember(Order = 1)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? DauerVon
		{
			get { return _DauerVon; }
			set { this.RaiseAndSetIfChanged(ref _DauerVon, value, nameof(DauerVon)); }
		}

		private DateTime? _DauerBis;
		[DataMember(Order = 2)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? DauerBis
		{
			get { return _DauerBis; }
			set { this.RaiseAndSetIfChanged(ref _DauerBis, value, nameof(DauerBis)); }
		}

		private string _DauertText;
		[DataMember(Order = 3)]
		public string DauertText
		{
			get { return _DauertText; }
			set { this.RaiseAndSetIfChanged(ref _DauertText, value, nameof(DauertText)); }
		}

		/// <summary>
		/// This is a plain flag. The class does not derive it from whether DauerVon, DauerBis or
		/// DauertText is set, so it can disagree with them.
		/// </summary>
		private bool _DauerAngegeben;
		[DataMember(Order = 4)]
		public bool DauerAngegeben
		{
			get { return _DauerAngegeben; }
			set { this.RaiseAndSetIfChanged(ref _DauerAngegeben, value, nameof(DauerAngegeben)); }
		}
	}
}
