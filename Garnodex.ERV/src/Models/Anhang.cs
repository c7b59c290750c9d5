/*
 * Models an attachment entry held as a sub-object. It carries a remark, a stored-file id, an
 * optional date, archive data and a lazily created nested list of further attachments. All of
 * these are data-contract members, and each setter raises a property-change notification so bound
 * views refresh. Serialization is opened to subclasses through a known-type hook that scans the
 * loaded assemblies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Garnodex.ERV.Interfaces;
using Garnodex.ERV.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;


namespace Garnodex.ERV.Models
{
	[DataContract(Namespace = Constants.GarnodexERVNamespace)]
	[NonMetaData]
	[Logic(typeof(AnhangLogic))]
	[KnownType("GetKnownTypes")]
	public class Anhang : SubObjectBase, IAnhang
	{
		#region Constructor
		
		public Anhang() : base() { }
		
		#endregion
		
		#region Serialization
		
		private static IEnumerable<Type> _Types;
		/// <summary>
		/// Returns each type in the loaded assemblies that derives from Anhang, so the data
		/// contract serializer accepts those types where an Anhang is declared. The query is built
		/// on the first call and kept in _Types.
		/// </summary>
		public static IEnumerable<Type> GetKnownTypes()
		{
			return _Types ?? (_Types = AppDomain.CurrentDomain.GetAssemblies()
					                           .SelectMany(assembly => assembly.GetTypes())
					                           .Where(type => type.IsSubclassOf(typeof(Anhang))));
		}
		
		#endregion
		
		#region Members
		
		private string _Bemerkung;
		[DataMember(Order = 3, IsRequired = false)]
		public string Bemerkung
		{
			get { return _Bemerkung; }
			set
			{
				// Only this setter compares first, so assigning the same remark raises no
				// notification; the other setters notify on every assignment.
				if (value != _Bemerkung)
				{
					_Bemerkung = value;
					OnPropertyChanged("Bemerkung");
				}
			}
		}
		
		private LxId _LxFileId;
		[DataMember(Order = 4, IsRequired = false)]
		public LxId LxFileId
		{
			get { return _LxFileId; }
			set
			{
				_LxFileId = value;
				OnPropertyChanged("LxFileId");
			}
		}
		
		private Nullable<DateTime> _Datum;
		[DataMember(Order = 5, IsRequired = false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
		public Nullable<DateTime> Datum
		{
			get { return _Datum; }
			set
			{
				_Datum = value;
				OnPropertyChanged("Datum");
			}
		}
		
		private Archiv _Archiv;
		[DataMember(Order = 6, IsRequired = false)]
		public Archiv Archiv
		{
			get { return _Archiv; }
			set
			{
				_Archiv = value;
				OnPropertyChanged("Archiv");
			}
		}
		
		private string _ArchivId;
		[DataMember(Order = 7, IsRequired = false)]
		public string ArchivId
		{
			get { return _ArchivId; }
			set
			{
				_ArchivId = value;
				OnPropertyChanged("ArchivId");
			}
		}
		
		#region ERVBox
		
		private LxCollection<Anhang> _ERVBoxAnhaenge;
		[DataMember(Order = 8, IsRequired = false)]
		public LxCollection<Anhang> ERVBoxAnhaenge
		{
			get { return _ERVBoxAnhaenge ?? (_ERVBoxAnhaenge = new LxCollection<Anhang>(this)); }
		}
		
		#endregion
		
		#endregion

	}
}
