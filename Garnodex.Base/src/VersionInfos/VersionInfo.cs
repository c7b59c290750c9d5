/*
 * Describes an installation as an XML document. A VersionInfo root holds lists of installed
 * repositories, packages and files, plus optional user infos, dataset download URIs and useware
 * infos; each item is a small data contract in the same namespace. Load reads such a document from
 * a file with DataContractSerializer, and Save writes it back indented. The DataMember Order and
 * IsRequired settings fix the element sequence and which elements must be present. ToString
 * summarizes the repository list for display.
 */
using System;
using System.Text;
using System.Xml;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;
using System.IO.Compression;
using System.Security.Cryptography;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers;

namespace Garnodex.Base.VersionInfos
{
	[DataContract(Namespace = VersionInfo.XmlNamespace)]
	public class VersionInfo
	{
		public const string XmlNamespace = "http://garnodex.at/Garnodex/Base/VersionInfos";
		/// <summary>
		/// No initializer or constructor sets these fields, and the serializer does not run
		/// constructors or field initializers either, so each getter below creates its list on
		/// first access and callers never get null.
		/// </summary>
		private List<InstalledRepository> _InstalledRepositories;
		private List<InstalledPackage> _InstalledPackages;
		private List<InstalledFile> _InstalledFiles;
		private List<AvailableUserInfo> _AvailableUserInfos;
		private List<string> _DatasetDownloadUris;
		private List<CurrentUsewareInfo> _CurrentUsewareInfos;

		/// <summary>
		/// Getter-only list: the serializer fills it by fetching the list and adding items. It is
		/// required, so a document without this element fails to load; the three optional lists
		/// below may be absent, which leaves them empty.
		/// </summary>
		[DataMember(IsRequired = true, Order = 0)]
		public List<InstalledRepository> InstalledRepositories
		{
		  get
		  {
			if (_InstalledRepositories == null)
			  _InstalledRepositories = new List<InstalledRepository>();
			return _InstalledRepositories;
		  }
		}

		[DataMember(IsRequired = true, Order = 1)]
		public List<InstalledPackage> InstalledPackages
		{
		  get
		  {
			if (_InstalledPackages == null)
			  _InstalledPackages = new List<InstalledPackage>();
			return _InstalledPackages;
		  }
		}

		[DataMember(IsRequired = true, Order = 2)]
		public List<InstalledFile> InstalledFiles
		{
		  get
		  {
			if (_InstalledFiles == null)
			  _InstalledFiles = new List<InstalledFile>();
			return _InstalledFiles;
		  }
		}

	    [DataMember(IsRequired = false, Order = 3)]
	    public List<AvailableUserInfo> AvailableUserInfos
	    {
	      get
	      {
	        if (_AvailableUserInfos == null)
	          _AvailableUserInfos = new List<AvailableUserInfo>();
	        return _AvailableUserInfos;
	      }
	    }

	    [DataMember(IsRequired = false, Order = 4)]
	    public List<string> DatasetDownloadUris
	    {
	      get
	      {
	        if (_DatasetDownloadUris == null)
	          _DatasetDownloadUris = new List<string>();
	        return _DatasetDownloadUris;
	      }
	    }

	    [DataMember(IsRequired = false, Order = 5)]
	    public List<CurrentUsewareInfo> CurrentUsewareInfos
	    {
	      get
	      {
	        if (_CurrentUsewareInfos == null)
	          _CurrentUsewareInfos = new List<CurrentUsewareInfo>();
	        return _CurrentUsewareInfos;
	      }
	    }

	    public static VersionInfo Load(string fileName)
		{
			VersionInfo info = null;
			var ser = new DataContractSerializer(typeof(VersionInfo));
			// FileMode.Open throws when the file is missing, and Load does not catch it, so the
			// caller receives the exception.
			using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				// Max quotas lift the reader's limits on string length, depth and array size, so a
				// large document is not rejected by quota checks.
				using (var reader = XmlDictionaryReader.CreateTextReader(fs, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null))
				{
					// The as-cast yields null rather than an exception if the object read is not a
					// VersionInfo.
					info = ser.ReadObject(reader) as VersionInfo;
					reader.Close();
				}
				fs.Close();
			}
		    return info;
		}

	    public void Save(string fileName)
		{
			var ser = new DataContractSerializer(type: typeof(VersionInfo));
			// FileMode.Create overwrites an existing file and truncates it.
			using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				// CloseOutput false keeps the stream open when the writer closes, so the using
				// block and fs.Close own the stream; the output is UTF-8, indented with two
				// spaces, with CRLF line ends.
				var settings = new XmlWriterSettings
				{
					Encoding = Encoding.UTF8,
					CloseOutput = false,
					Indent = true,
					NewLineChars = "\r\n",
					IndentChars = "  "
				};
				var writer = XmlWriter.Create(fs, settings);
				ser.WriteObject(writer, this);
				fs.Flush();
				// Closing the writer flushes its buffered XML into the stream, so this must come
				// before fs.Close or the file would end short.
				writer.Close();
				fs.Close();
			}
		}

	    /// <summary>
	    /// Joins the repositories as "Name Version" separated by commas; for example, Core 1.0 and
	    /// Data 2.1 give "Core 1.0, Data 2.1", and with no repositories the text is "No Name".
	    /// </summary>
	    public override string ToString()
	    {
			var s = new StringBuilder();
			foreach (var repository in InstalledRepositories)
			{
				if (s.Length > 0)
					s.Append(", ");
				s.AppendFormat("{0} {1}", repository.Name, repository.Version);
			}
			if (s.Length == 0)
				s.Append("No Name");
			return s.ToString();
	    }
  }

  /// <summary>
  /// One installed repository; Id, Name and Version are required, and the history URI is optional.
  /// </summary>
  [DataContract(Namespace = VersionInfo.XmlNamespace)]
  public class InstalledRepository
  {
    private Guid _Id;
    private string _Name;
    private string _Version;
    private string _VersionHistoryUri;

    [DataMember(IsRequired = true, Order = 0)]
    public Guid Id
    {
      get
      {
        return _Id;
      }
      set
      {
        _Id = value;
      }
    }

    [DataMember(IsRequired = true, Order = 1)]
    public string Name
    {
      get
      {
        return _Name;
      }
      set
      {
        _Name = value;
      }
    }

    [DataMember(IsRequired = true, Order = 2)]
    public string Version
    {
      get
      {
        return _Version;
      }
      set
      {
        _Version = value;
      }
    }

    [DataMember(IsRequired = false, Order = 3)]
    public string VersionHistoryUri
    {
      get
      {
        return _VersionHistoryUri;
      }
      set
      {
        _VersionHistoryUri = value;
      }
    }
  }

	/// <summary>
	/// Same shape as InstalledRepository, here for a package, with an optional info URI in place of
	/// the history URI.
	/// </summary>
	[DataContract(Namespace = VersionInfo.XmlNamespace)]
	public class InstalledPackage
	{
		private Guid _Id;
		private string _Name;
		private string _Version;
		private string _InfoUri;

		[DataMember(IsRequired = true, Order = 0)]
		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		[DataMember(IsRequired = true, Order = 1)]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		[DataMember(IsRequired = true, Order = 2)]
		public string Version
		{
			get
			{
				return _Version;
			}
			set
			{
				_Version = value;
			}
		}

		[DataMember(IsRequired = false, Order = 3)]
		public string InfoUri
		{
			get
			{
				return _InfoUri;
			}
			set
			{
				_InfoUri = value;
			}
		}
	}

	/// <summary>
	/// One installed file with its id, name and path; the optional members use EmitDefaultValue
	/// false, so a null Version or Checksum and a false NoChecksum are left out of the XML.
	/// </summary>
	[DataContract(Namespace = VersionInfo.XmlNamespace)]
	public class InstalledFile
	{
		private Guid _Id;
		private string _Name;
		private string _Path;
		private string _Version;
		private string _Checksum;
		private bool _NoChecksum;

		[DataMember(IsRequired = true, Order = 0)]
		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		[DataMember(IsRequired = true, Order = 1)]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		[DataMember(IsRequired = true, Order = 2)]
		public string Path
		{
			get
			{
				return _Path;
			}
			set
			{
				_Path = value;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 3)]
		public string Version
		{
			get
			{
				return _Version;
			}
			set
			{
				_Version = value;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 4)]
		public string Checksum
		{
			get
			{
				return _Checksum;
			}
			set
			{
				_Checksum = value;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 5)]
		public bool NoChecksum
		{
			get
			{
				return _NoChecksum;
			}
			set
			{
				_NoChecksum = value;
			}
		}
	}

	/// <summary>
	/// An available user info entry; all four members are required, so each must appear in the
	/// document for it to load.
	/// </summary>
	[DataContract(Namespace = VersionInfo.XmlNamespace)]
	public class AvailableUserInfo
	{
		private Guid _Id;
		private string _Title;
		private string _DownloadUri;
		private DateTime _PublicationDate;

		[DataMember(IsRequired = true, Order = 0)]
		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		[DataMember(IsRequired = true, Order = 1)]
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				_Title = value;
			}
		}

		[DataMember(IsRequired = true, Order = 2)]
		public string DownloadUri
		{
			get
			{
				return _DownloadUri;
			}
			set
			{
				_DownloadUri = value;
			}
		}

		[DataMember(IsRequired = true, Order = 3)]
		public DateTime PublicationDate
		{
			get
			{
				return _PublicationDate;
			}
			set
			{
				_PublicationDate = value;
			}
		}
	}

	/// <summary>
	/// A useware entry with id, name and a decimal Rate, all required.
	/// </summary>
	[DataContract(Namespace = VersionInfo.XmlNamespace)]
	public class CurrentUsewareInfo
	{
		private Guid _Id;
		private string _Name;
		private decimal _Rate;

		[DataMember(IsRequired = true, Order = 0)]
		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		[DataMember(IsRequired = true, Order = 1)]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		[DataMember(IsRequired = true, Order = 2)]
		public decimal Rate
		{
			get
			{
				return _Rate;
			}
			set
			{
				_Rate = value;
			}
		}
	}
}
