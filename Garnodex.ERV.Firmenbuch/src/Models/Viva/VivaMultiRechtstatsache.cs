using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	/// <summary>
	/// Viva Rechtstatsaxhe mit Text, Anschriften, Firmenbuch XBRL
	/// (früher Multi-Rechtstatsache, MR)
	/// </summary>
	[DataContract(Namespace = Constants.XmlNamespace)]
	[Logic(typeof(VivaMultiRechtstatsacheLogic))]
	[Validator(typeof(VivaMultiRechtstatsacheValidator))]
	public class VivaMultiRechtstatsache : SubObjectBase
	{
		/// <summary>
		/// enthält Zusätze wie "FALL DOKUMENTIEREN"
		/// (früher Freitext1)
		/// </summary>
		private string _Zusatztext;
		/// <summary>
		/// Order numbers here start at 0 and run without gaps; keep them stable because the filing
		/// format depends on member order.
		/// </summary>
		[DataMember(Order = 0)]
		public string Zusatztext
		{
			get { return _Zusatztext; }
			set { this.RaiseAndSetIfChanged(ref _Zusatztext, value, nameof(Zusatztext)); }
		}

		/// <summary>
		/// enthält die *eigentlich* eingegebene Rechtstatsache
		/// Textvorgabe => die Falldokumentation ist immer die Vorgabe
		/// Bei BIT gibt's denn Positions-Type dafür.. z.B. KG-ANSCHRIFT, KG-SITZ, ...
		/// (früher Freitext2)
		/// </summary>
		private string _Beschreibung;
		[DataMember(Order = 1)]
		public string Beschreibung
		{
			get { return _Beschreibung; }
			set { this.RaiseAndSetIfChanged(ref _Beschreibung, value, nameof(Beschreibung)); }
		}

		/// <summary>
		/// diese "Felder" gibt's aktuell im BIT noch nicht
		/// -> im Moment geht's nur um FREMD-US !!
		/// (früher MRName)
		/// </summary>
		private LxSingleSubObject<VivaName> _Name;
		/// <summary>
		/// Created on first read with this object as owner. The setter replaces the holder directly
		/// and raises no change notification.
		/// </summary>
		[DataMember(Order = 2, IsRequired = false)]
		public LxSingleSubObject<VivaName> Name
		{
			get { return _Name ?? (_Name = new LxSingleSubObject<VivaName>(this)); }
			set { _Name = value; }
		}

		/// <summary>
		/// Same lazy creation as Name; assigning null makes the next read create a new, empty
		/// holder.
		/// </summary>
		private LxSingleSubObject<VivaAdresse> _Adresse;
		[DataMember(Order = 3, IsRequired = false)]
		public LxSingleSubObject<VivaAdresse> Adresse
		{
			get { return _Adresse ?? (_Adresse = new LxSingleSubObject<VivaAdresse>(this)); }
			set { _Adresse = value; }
		}

		private string _AuslaendischeFirmenbuchnummer;
		[DataMember(Order = 4)]
		public string AuslaendischeFirmenbuchnummer
		{
			get { return _AuslaendischeFirmenbuchnummer; }
			set { this.RaiseAndSetIfChanged(ref _AuslaendischeFirmenbuchnummer, value, nameof(AuslaendischeFirmenbuchnummer)); }
		}

		private string _AuslaendischesGericht;
		[DataMember(Order = 5)]
		public string AuslaendischesGericht
		{
			get { return _AuslaendischesGericht; }
			set { this.RaiseAndSetIfChanged(ref _AuslaendischesGericht, value, nameof(AuslaendischesGericht)); }
		}

		private string _Behoerde;
		[DataMember(Order = 6)]
		public string Behoerde
		{
			get { return _Behoerde; }
			set { this.RaiseAndSetIfChanged(ref _Behoerde, value, nameof(Behoerde)); }
		}
	}
}
