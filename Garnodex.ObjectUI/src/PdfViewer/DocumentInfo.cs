/*
 * Holds what the preview needs to show one document: the source file item if there is one, a
 * caption, MIME type, paths on disk, a view-type id and a printed flag. It is built either from an
 * LxFile, taking that file's caption and MIME type, or from a bare caption and MIME type, and
 * DocumentManager then fills in the path and the view type.
 */
using System;

using Garnodex.Infrastructure;
using Garnodex.Helpers;

namespace Garnodex.ObjectUI.PdfViewer
{
	public class DocumentInfo
	{
		Guid? _ViewInfo;
		LxFile _Item;
		string _FilePath;
		string _AlternativeFilePath;
		string _MimeType;
		string _Caption;
		bool _Printed;

		public DocumentInfo(LxFile item)
		{
			_Item = item;
			_Caption = item.Caption;
			_MimeType = item.MimeType;
			_Printed = false;
		}

		public DocumentInfo(string caption, string mimetype)
		{
			_Caption = caption;
			_MimeType = mimetype;
			_Printed = false;
		}

		public bool ForceFallback { get; set; }

		/// <summary>
		/// With an item the key is filename plus MIME type, so report.pdf with application/pdf
		/// gives report.pdf.application/pdf. Without an item, each read returns a new GUID unless
		/// the caption is Kosteninfo.
		/// </summary>
		public string Key
		{
			get
			{
				if (this != null && this.Item != null)
				{
					return String.Format("{0}.{1}", this.Item.Filename, this.MimeType);
				}
				else if (this.Caption == "Kosteninfo")
				{
					return "KostenInfo";
				}
				else
				{
					return Guid.NewGuid().ToString();
				}
			}
		}

		public string Extension
		{
			get
			{
				return MimeTypesAndExtensions.GetExtensionFromMimeType(MimeType);
			}
		}

		public Guid? ViewInfo
		{
			get { return _ViewInfo; }
			set { _ViewInfo = value; }
		}

		public LxFile Item
		{
			get { return _Item; }
		}

		public string FilePath
		{
			get { return _FilePath; }
			set { _FilePath = value; }
		}

		public string AlternativeFilePath
		{
			get { return _AlternativeFilePath; }
			set { _AlternativeFilePath = value; }
		}

		public string MimeType
		{
			get { return _MimeType; }
			set { _MimeType = value; }
		}

		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value; }
		}

		public bool Printed
		{
			get { return _Printed; }
			set { _Printed = value; }
		}

		public override string ToString()
		{
			return Caption;
		}
	}
}
