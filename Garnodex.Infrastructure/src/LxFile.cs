/*
 * Describes a file attached to an object by its caption, MIME type, file name, size, zip flag,
 * change date and hidden and locked flags, while the content itself is referenced through a
 * document-store id. Every stored property is set through RaiseAndSetIfChanged, so assigning an
 * equal value raises no change notification.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// A file held by an object (in its LxFiles); the content lies in the document store under
	/// DocStoreId. BaseObject is the holding object.
	/// </summary>
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public class LxFile : LxSubObject
	{
		string _Caption;
		string _MimeType;
		string _Filename;
		LxId _DocStoreId;
		long _Size;
		bool _IsZipped;
		/// <summary>
		/// Holds DateTime.MinValue until a change date is assigned.
		/// </summary>
		DateTime _ChangeDate;
		bool _Hidden;
		bool _Locked;

		public LxFile()
		{
		}

		/// <summary>
		/// Assigns the fields directly rather than through the properties, so a file built with
		/// values raises no property change.
		/// </summary>
		public LxFile(string caption, string mimeType, string filename, bool isZipped = false)
		{
			_Caption = caption;
			_MimeType = mimeType;
			_Filename = filename;
			_IsZipped = isZipped;
		}

		[DataMember(Order = 0, IsRequired = false)]
		public string Caption
		{
			get { return _Caption; }
			set { RaiseAndSetIfChanged(ref _Caption, value); }
		}

		[DataMember(Order = 1, IsRequired = false)]
		public string MimeType
		{
			get { return _MimeType; }
			set { RaiseAndSetIfChanged(ref _MimeType, value); }
		}

		[DataMember(Order = 2, IsRequired = false)]
		public string Filename
		{
			get { return _Filename; }
			set { RaiseAndSetIfChanged(ref _Filename, value); }
		}

		/// <summary>
		/// Only a reference: the file's bytes live in the document store under this id.
		/// </summary>
		[DataMember(Order = 3, IsRequired = false)]
		public LxId DocStoreId
		{
			get { return _DocStoreId; }
			set { RaiseAndSetIfChanged(ref _DocStoreId, value); }
		}

		[DataMember(Order = 4, IsRequired = false)]
		public long Size
		{
			get { return _Size; }
			set { RaiseAndSetIfChanged(ref _Size, value); }
		}

		[DataMember(Order = 5, IsRequired = false)]
		public bool IsZipped
		{
			get { return _IsZipped; }
			set { RaiseAndSetIfChanged(ref _IsZipped, value); }
		}

		[DataMember(Order = 6, IsRequired = false)]
		public DateTime ChangeDate
		{
			get { return _ChangeDate; }
			set { RaiseAndSetIfChanged(ref _ChangeDate, value); }
		}

		[DataMember(Order = 7, IsRequired = false)]
		public bool Hidden
		{
			get { return _Hidden; }
			set { RaiseAndSetIfChanged(ref _Hidden, value); }
		}

		[DataMember(Order = 8, IsRequired = false)]
		public bool Locked
		{
			get { return _Locked; }
			set { RaiseAndSetIfChanged(ref _Locked, value); }
		}

		/// <summary>
		/// A null Caption falls back to Filename, but an empty Caption is returned as it is.
		/// </summary>
		public override string ToString()
		{
			return Caption ?? Filename;
		}
	}
}
