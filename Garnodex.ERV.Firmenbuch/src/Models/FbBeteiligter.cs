/*
 * Defines FbBeteiligter, a Beteiligter subclass holding identification, birth date, title, name,
 * company and register data for a participant, tagged with FbBeteiligterValidator and
 * FbBeteiligterLogic. Every property keeps a private field and calls OnPropertyChanged only when
 * the new value differs under !=, so assigning an equal value stays silent. The DataMember Order
 * values, not the declaration order, decide the serialized element sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Firmenbuch.Models
{
	/// <summary>
	/// Beteiligter
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Validator(typeof(FbBeteiligterValidator))]
	[Logic(typeof(FbBeteiligterLogic))]
	public class FbBeteiligter : Beteiligter
	{
		/// <summary>
		/// These fields hold the personal data of a participant. The numbering must be kept as is
		/// to leave the serialized element order unchanged.
		/// </summary>
		private String _PersKennung;
		private DateTime? _Geburtsdatum;
		private String _Titel;
		private String _TitelNach;
		private String _Vorname;
		private String _Nachname;
		private String _Firmenname;
		private Register _Register;
		private string _Registernummer;

		/// <summary>
		/// PersKennung
		/// </summary>
		[DataMember(IsRequired = false, Order = 1)]
		public String PersKennung
		{
			get => _PersKennung; set
			{
				if (value != _PersKennung)
				{
					_PersKennung = value;
					OnPropertyChanged(nameof(PersKennung));
				}
			}
		}

		/// <summary>
		/// Geburtsdatum
		/// </summary>
		[DataMember(IsRequired = false, Order = 2)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? Geburtsdatum
		{
			// The {0:d} format shows the short date pattern of the current culture, in edit mode
			// as well. The lifted != on DateTime? treats two nulls as equal, so clearing an
			// already empty birth date raises nothing, while setting or clearing a present one
			// does.
			get => _Geburtsdatum; set
			{
				if (value != _Geburtsdatum)
				{
					_Geburtsdatum = value;
					OnPropertyChanged(nameof(Geburtsdatum));
				}
			}
		}

		/// <summary>
		/// Titel
		/// </summary>
		[DataMember(IsRequired = false, Order = 3)]
		public String Titel
		{
			get => _Titel; set
			{
				if (value != _Titel)
				{
					_Titel = value;
					OnPropertyChanged(nameof(Titel));
				}
			}
		}

		/// <summary>
		/// TitelNach
		/// </summary>
		[DataMember(IsRequired = false, Order = 6)]
		public String TitelNach
		{
			// TitelNach has Order 6 although it is declared before Vorname (4) and Nachname (5),
			// so the serialized sequence is PersKennung, Geburtsdatum, Titel, Vorname, Nachname,
			// TitelNach, Firmenname, Register, Registernummer.
			get => _TitelNach; set
			{
				if (value != _TitelNach)
				{
					_TitelNach = value;
					OnPropertyChanged(nameof(TitelNach));
				}
			}
		}

		/// <summary>
		/// Vorname
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public String Vorname
		{
			get => _Vorname; set
			{
				if (value != _Vorname)
				{
					_Vorname = value;
					OnPropertyChanged(nameof(Vorname));
				}
			}
		}

		/// <summary>
		/// Nachname
		/// </summary>
		[DataMember(IsRequired = false, Order = 5)]
		public String Nachname
		{
			get => _Nachname; set
			{
				if (value != _Nachname)
				{
					_Nachname = value;
					OnPropertyChanged(nameof(Nachname));
				}
			}
		}

		/// <summary>
		/// Firmenname
		/// </summary>
		[DataMember(IsRequired = false, Order = 7)]
		public String Firmenname
		{
			get => _Firmenname; set
			{
				if (value != _Firmenname)
				{
					_Firmenname = value;
					OnPropertyChanged(nameof(Firmenname));
				}
			}
		}

		/// <summary>
		/// Register
		/// </summary>
		[DataMember(IsRequired = false, Order = 8)]
		public Register Register
		{
			get => _Register; set
			{
				if (value != _Register)
				{
					_Register = value;
					OnPropertyChanged(nameof(Register));
				}
			}
		}

		/// <summary>
		/// Registernummer
		/// </summary>
		[DataMember(IsRequired = false, Order = 9)]
		public string Registernummer
		{
			// As with the other strings, != compares contents, so null and an empty string count
			// as different and switching between them raises a notification.
			get => _Registernummer; set
			{
				if (value != _Registernummer)
				{
					_Registernummer = value;
					OnPropertyChanged(nameof(Registernummer));
				}
			}
		}
	}
}
