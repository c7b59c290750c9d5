/*
 * Defines the Antrag data contract, a subclass of FbHinverkehr that carries nine optional values
 * from AntragArt to Groessenklasse and is tagged with FBAntragValidator and AntragLogic. Each
 * property keeps a private backing field and raises OnPropertyChanged only when the assigned value
 * differs under the != operator of its type, so reassigning the current value produces no
 * notification. DataContractSerializer writes the members inherited from FbHinverkehr first, so
 * Order values 1 to 9 here do not clash with the base class numbering.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Firmenbuch.Models
{
	/// <summary>
	/// Antrag
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Validator(typeof(FBAntragValidator))]
	[Logic(typeof(AntragLogic))]
	public class Antrag : FbHinverkehr
	{
		/// <summary>
		/// These fields are read and written only through the properties below; assigning a field
		/// directly would skip the change notification.
		/// </summary>
		private AntragArt _AntragArt;
		private Antragscode _Antragscode;
		private LxId _Sitz;
		private String _Fn;
		private String _Gz;
		private String _Firmenwortlaut;
		private DateTime? _Bilanzstichtag;
		private ArtDerEinreichung _ArtDerEinreichung;
		private Groessenklasse _Groessenklasse;

		/// <summary>
		/// AntragArt
		/// </summary>
		[DataMember(IsRequired = false, Order = 1)]
		public AntragArt AntragArt
		{
			get => _AntragArt; set
			{
				if (value != _AntragArt)
				{
					_AntragArt = value;
					OnPropertyChanged(nameof(AntragArt));
				}
			}
		}

		/// <summary>
		/// Antragscode
		/// </summary>
		[DataMember(IsRequired = false, Order = 2)]
		public Antragscode Antragscode
		{
			get => _Antragscode; set
			{
				if (value != _Antragscode)
				{
					_Antragscode = value;
					OnPropertyChanged(nameof(Antragscode));
				}
			}
		}

		/// <summary>
		/// Sitz
		/// </summary>
		[DataMember(IsRequired = false, Order = 3)]
		public LxId Sitz
		{
			get => _Sitz; set
			{
				if (value != _Sitz)
				{
					_Sitz = value;
					OnPropertyChanged(nameof(Sitz));
				}
			}
		}

		/// <summary>
		/// FN
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public String Fn
		{
			// For strings, != compares contents, so assigning an equal but distinct string
			// instance counts as unchanged and raises nothing.
			get => _Fn; set
			{
				if (value != _Fn)
				{
					_Fn = value;
					OnPropertyChanged(nameof(Fn));
				}
			}
		}

		/// <summary>
		/// Gz
		/// </summary>
		[DataMember(IsRequired = false, Order = 5)]
		public String Gz
		{
			get => _Gz; set
			{
				if (value != _Gz)
				{
					_Gz = value;
					OnPropertyChanged(nameof(Gz));
				}
			}
		}

		/// <summary>
		/// Firmenwortlaut
		/// </summary>
		[DataMember(IsRequired = false, Order = 6)]
		public String Firmenwortlaut
		{
			get => _Firmenwortlaut; set
			{
				if (value != _Firmenwortlaut)
				{
					_Firmenwortlaut = value;
					OnPropertyChanged(nameof(Firmenwortlaut));
				}
			}
		}

		/// <summary>
		/// Bilanzstichtag
		/// </summary>
		[DataMember(IsRequired = false, Order = 7)]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
		public DateTime? Bilanzstichtag
		{
			// The lifted != on DateTime? treats two nulls as equal, so clearing an already empty
			// date raises nothing, while clearing a set date does.
			get => _Bilanzstichtag; set
			{
				if (value != _Bilanzstichtag)
				{
					_Bilanzstichtag = value;
					OnPropertyChanged(nameof(Bilanzstichtag));
				}
			}
		}

		/// <summary>
		/// ArtDerEinreichung
		/// </summary>
		[DataMember(IsRequired = false, Order = 8)]
		public ArtDerEinreichung ArtDerEinreichung
		{
			get => _ArtDerEinreichung; set
			{
				// Compares against the property rather than the field, but the getter returns the
				// field, so the outcome matches the other setters.
				if (value != ArtDerEinreichung)
				{
					_ArtDerEinreichung = value;
					OnPropertyChanged(nameof(ArtDerEinreichung));
				}
			}
		}

		/// <summary>
		/// Groessenklasse
		/// </summary>
		[DataMember(IsRequired = false, Order = 9)]
		public Groessenklasse Groessenklasse
		{
			get => _Groessenklasse; set
			{
				if (value != Groessenklasse)
				{
					_Groessenklasse = value;
					OnPropertyChanged(nameof(Groessenklasse));
				}
			}
		}
	}
}
