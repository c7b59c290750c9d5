/*
 * Models one branch-office record: an identifier, a name, business lines, a seat reference, an
 * embedded address and duration, a logical-delete flag and fields for foreign branches. Scalar
 * members go through RaiseAndSetIfChanged. Adresse and Dauer are LxSingleSubObject wrappers
 * created on first read with this object as owner. Attributes tie the class to
 * VivaZweigniederlassungValidator and VivaZweigniederlassungLogic.
 */
using System.Runtime.Serialization;

using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
	/// <summary>
	/// FirmenbuchAnwendung/FT_Nebenniederlassung
	/// </summary>
	[Validator(typeof(VivaZweigniederlassungValidator))]
	[Logic(typeof(VivaZweigniederlassungLogic))]
	[DataContract(Namespace = Constants.XmlNamespace)]
	public class VivaZweigniederlassung : SubObjectBase
	{
		#region Native Members

		private string _Niederlassungskennung = null;
		[DataMember(Order = 0)]
		public string Niederlassungskennung
		{
			get { return this._Niederlassungskennung; }
			set { this.RaiseAndSetIfChanged(ref _Niederlassungskennung, value); }
		}

		private string _Bezeichnung = null;
		[DataMember(Order = 1)]
		public string Bezeichnung
		{
			get { return this._Bezeichnung; }
			set { this.RaiseAndSetIfChanged(ref _Bezeichnung, value); }
		}

		/// <summary>
		/// This property is computed on each read and has no backing field or DataMember, so it is
		/// not serialized. It is true only for the exact string "000", so null, "0" or "000 " give
		/// false.
		/// </summary>
		public bool IsHauptNiederlassung => Niederlassungskennung == "000";

		private string _Geschaeftszweige = null;
		[DataMember(Order = 2)]
		public string Geschaeftszweige
		{
			get { return this._Geschaeftszweige; }
			set { this.RaiseAndSetIfChanged(ref _Geschaeftszweige, value); }
		}

		/// <summary>
		/// Sitz is held as an LxId, unlike Adresse, which is embedded as a sub-object.
		/// </summary>
		private LxId _Sitz = null;
		/// <summary>
		/// Ausschlaggebender Sitz der Zweigniederlassung
		/// </summary>
		[DataMember(Order = 3, IsRequired = false)]
		public LxId Sitz
		{
			get { return this._Sitz; }
			set { this.RaiseAndSetIfChanged(ref _Sitz, value); }
		}

		private LxSingleSubObject<VivaAdresse> _Adresse = null;
		[DataMember(Order = 4, IsRequired = false)]
		public LxSingleSubObject<VivaAdresse> Adresse
		{
			// This getter never returns null, because the wrapper is built on first read and
			// rebuilt after a null assignment. The setter does not call RaiseAndSetIfChanged.
			get { return this._Adresse ?? (this._Adresse = new LxSingleSubObject<VivaAdresse>(this)); }
			set { this._Adresse = value; }
		}

		private LxSingleSubObject<VivaUnternehmensdauer> _Dauer = null;
		[DataMember(Order = 5, IsRequired = false)]
		public LxSingleSubObject<VivaUnternehmensdauer> Dauer
		{
			get => this._Dauer ?? (this._Dauer = new LxSingleSubObject<VivaUnternehmensdauer>(this));
			set => this._Dauer = value;
		}

		/// <summary>
		/// Deleted marks the branch as logically removed. The object is kept and is still
		/// serialized, with the flag set.
		/// </summary>
		private bool _Deleted = false;
		[DataMember(Order = 6)]
		public bool Deleted
		{
			get { return this._Deleted; }
			set { this.RaiseAndSetIfChanged(ref _Deleted, value); }
		}

		/// <summary>
		/// The four foreign-branch members are independent of each other. Nothing in this class
		/// requires AuslaendischeFirmenbuchnummer or AuslaendischerSitz to be filled when
		/// AuslaendischeZweigniederlassung is true.
		/// </summary>
		private string _AuslaendischeFirmenbuchnummer = null;
		[DataMember(Order = 7)]
		public string AuslaendischeFirmenbuchnummer
		{
			get => this._AuslaendischeFirmenbuchnummer;
			set => this.RaiseAndSetIfChanged(ref _AuslaendischeFirmenbuchnummer, value);
		}

		private string _AuslaendischerSitz = null;
		[DataMember(Order = 8)]
		public string AuslaendischerSitz
		{
			get => this._AuslaendischerSitz;
			set => this.RaiseAndSetIfChanged(ref _AuslaendischerSitz, value);
		}

		private bool _AuslaendischeZweigniederlassung;
		[DataMember(Order = 9)]
		public bool AuslaendischeZweigniederlassung
		{
			get => this._AuslaendischeZweigniederlassung;
			set => this.RaiseAndSetIfChanged(ref _AuslaendischeZweigniederlassung, value);
		}

		private string _AuslaendischerSitzRegistriert;
		[DataMember(Order = 10)]
		public string AuslaendischerSitzRegistriert
		{
			get => this._AuslaendischerSitzRegistriert;
			set => this.RaiseAndSetIfChanged(ref _AuslaendischerSitzRegistriert, value);
		}
		#endregion
	}
}
