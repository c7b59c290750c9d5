/*
 * Defines FbHinverkehr, an FbSchriftsatz subclass that adds four optional strings, Bezug, Bic,
 * Iban and Kundendaten, and serves as the base of Antrag. Each setter raises OnPropertyChanged
 * only when the string contents change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Firmenbuch.Models
{
	/// <summary>
	/// Hin verkehr
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(FbHinverkehrLogic))]
	public class FbHinverkehr : FbSchriftsatz
	{
		/// <summary>
		/// All four fields start null, and no format check of Bic or Iban happens here, so any
		/// string, including an empty one, is stored as given.
		/// </summary>
		private String _Bezug;
		private String _Bic;
		private String _Iban;
		private String _Kundendaten;

		/// <summary>
		/// Bezug
		/// </summary>
		[DataMember(IsRequired = false, Order = 1)]
		public String Bezug
		{
			get => _Bezug; set
			{
				if (value != _Bezug)
				{
					_Bezug = value;
					OnPropertyChanged(nameof(Bezug));
				}
			}
		}

		/// <summary>
		/// BIC
		/// </summary>
		[DataMember(IsRequired = false, Order = 2)]
		public String Bic
		{
			get => _Bic; set
			{
				if (value != _Bic)
				{
					_Bic = value;
					OnPropertyChanged(nameof(Bic));
				}
			}
		}

		/// <summary>
		/// IBAN
		/// </summary>
		[DataMember(IsRequired = false, Order = 3)]
		public String Iban
		{
			get => _Iban; set
			{
				if (value != _Iban)
				{
					_Iban = value;
					OnPropertyChanged(nameof(Iban));
				}
			}
		}

		/// <summary>
		/// Kundendaten
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public String Kundendaten
		{
			get => _Kundendaten; set
			{
				if (value != _Kundendaten)
				{
					_Kundendaten = value;
					OnPropertyChanged(nameof(Kundendaten));
				}
			}
		}
	}
}
