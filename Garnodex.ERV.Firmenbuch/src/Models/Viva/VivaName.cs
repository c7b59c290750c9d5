/*
 * Holds name data as a serializable sub-object, reached through LxSingleSubObject<VivaName> from
 * VivaPerson and VivaMultiRechtstatsache. Every setter goes through RaiseAndSetIfChanged with the
 * nameof property name, and DataMember orders 0 to 9 fix the serialized sequence. VivaNameLogic
 * and VivaNameValidator are attached by type. The class itself enforces no combination of fields,
 * so JuristischePerson, Geburtsdatum, the name parts, Code and Bezeichnung can all be set together
 * or all be left empty.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Models;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	/// <summary>
	/// Viva Name mit Firmenbuchnummer oder (wenn unbekannt) mit Geburtsdatum, Titel, etc.
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(VivaNameLogic))]
	[Validator(typeof(VivaNameValidator))]
	public class VivaName : SubObjectBase
	{
		/// <summary>
		/// Juristische Person quasi: "(Gesellschaftsdaten vorhanden)"
		/// </summary>
		private bool _JuristischePerson;
		[DataMember(Order = 0, IsRequired = false)]
		[Label("Juristische Person")]
		public bool JuristischePerson
		{
			get { return _JuristischePerson; }
			set { this.RaiseAndSetIfChanged(ref _JuristischePerson, value, nameof(JuristischePerson)); }
		}

		private DateTime? _Geburtsdatum;
		/// <summary>
		/// The "{0:d}" format shows only the date part in the culture's short pattern, in display
		/// and edit mode alike. A stored time component is kept but not shown.
		/// </summary>
		[DataMember(Order = 1, IsRequired = false)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? Geburtsdatum
		{
			get { return _Geburtsdatum; }
			set { this.RaiseAndSetIfChanged(ref _Geburtsdatum, value, nameof(Geburtsdatum)); }
		}

		private string _Titel;
		[DataMember(Order = 2, IsRequired = false)]
		public string Titel
		{
			get { return _Titel; }
			set { this.RaiseAndSetIfChanged(ref _Titel, value, nameof(Titel)); }
		}

		private string _Vorname;
		[DataMember(Order = 3, IsRequired = false)]
		public string Vorname
		{
			get { return _Vorname; }
			set { this.RaiseAndSetIfChanged(ref _Vorname, value, nameof(Vorname)); }
		}

		private string _Nachname;
		[DataMember(Order = 4, IsRequired = false)]
		public string Nachname
		{
			get { return _Nachname; }
			set { this.RaiseAndSetIfChanged(ref _Nachname, value, nameof(Nachname)); }
		}

		private string _TitelNach;
		[DataMember(Order = 5, IsRequired = false)]
		public string TitelNach
		{
			get { return _TitelNach; }
			set { this.RaiseAndSetIfChanged(ref _TitelNach, value, nameof(TitelNach)); }
		}

		private string _Code;
		[DataMember(Order = 6, IsRequired = false)]
		public string Code
		{
			get { return _Code; }
			set { this.RaiseAndSetIfChanged(ref _Code, value, nameof(Code)); }
		}

		private string _Bezeichnung;
		[DataMember(Order = 7, IsRequired = false)]
		public string Bezeichnung
		{
			get { return _Bezeichnung; }
			set { this.RaiseAndSetIfChanged(ref _Bezeichnung, value, nameof(Bezeichnung)); }
		}

		/// <summary>
		/// Eigene FB-Nummer "G" oder wird ein Verzeichnisbuchstabe angegeben "N"
		/// </summary>
		private bool _EigeneFirmenbuchnummer;
		/// <summary>
		/// Unlike orders 0 to 7, this member omits IsRequired. False is the DataMember default,
		/// though, so all ten members deserialize as optional.
		/// </summary>
		[DataMember(Order = 8)]
		public bool EigeneFirmenbuchnummer
		{
			get { return _EigeneFirmenbuchnummer; }
			set { this.RaiseAndSetIfChanged(ref _EigeneFirmenbuchnummer, value, nameof(EigeneFirmenbuchnummer)); }
		}

		private string _Form;
		[DataMember(Order = 9)]
		public string Form
		{
			get { return _Form; }
			set { this.RaiseAndSetIfChanged(ref _Form, value, nameof(Form)); }
		}
	}
}
