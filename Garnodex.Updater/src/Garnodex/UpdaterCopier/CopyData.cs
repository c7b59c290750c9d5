/*
 * Holds a list of file update entries plus restart and silent-mode flags, and round-trips them to
 * an XML file with DataContractSerializer. Save writes the current instance as indented UTF-8 XML,
 * and the static Load reads such a file back into a new instance. The two calls share no state
 * beyond the file path a caller passes to both.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;


namespace Garnodex.UpdaterCopier
{
	[DataContract( Namespace="http://vendor.example/Garnodex/UpdaterCopier" )]
	public class CopyData
	{

		/// <summary>
		/// Same namespace as the DataContract attribute, so the serialized elements sit in it.
		/// </summary>
		public const string XmlNamespace = "http://vendor.example/Garnodex/UpdaterCopier";

		// Fields
		private List<CopyDataEntry> _Entries;
		private bool _IsRestartRequired;
		private bool _IsSilentMode;


		// Accessors
		[DataMember( IsRequired=true, Order=0 )]
		public List<CopyDataEntry> Entries
		{
			get
			{
				// Created on first access so callers never get null, even after deserialization,
				// which bypasses constructors.
				if( _Entries == null ) _Entries = new List<CopyDataEntry>();
				return _Entries;
			}
		}

		/// <summary>
		/// Optional: when the element is absent from the file, the flag keeps its default of false.
		/// </summary>
		[DataMember( IsRequired=false, Order=1 )]
		public bool IsRestartRequired
		{
			get { return _IsRestartRequired; }
			set { _IsRestartRequired = value; }
		}

		[DataMember( IsRequired=false, Order=2 )]
		public bool IsSilentMode
		{
			get { return _IsSilentMode; }
			set { _IsSilentMode = value; }
		}


		// Loader -- to establish properties from data file
		public static CopyData Load( string path )
		{
			Trace.TraceInformation( "Garnodex.UpdaterCopier.CopyData.Load({0})", path );
			DataContractSerializer ser = new DataContractSerializer( typeof(CopyData) );
			CopyData copyData = null;
			// FileMode.Open throws if the file does not exist rather than creating it.
			using( FileStream fs = new FileStream( path, FileMode.Open, FileAccess.Read ) )
			{
				copyData = ser.ReadObject( fs ) as CopyData;
				fs.Close();
				fs.Dispose();
			}
			return copyData;
		}


		// Saver -- export properties to data file
		public void Save( string path )
		{
			Trace.TraceInformation( "Garnodex.UpdaterCopier.CopyData.Save({0})", path );
			DataContractSerializer ser = new DataContractSerializer( typeof(CopyData) );
			// FileMode.Create truncates an existing file, so each save replaces the previous
			// contents.
			using( FileStream fs = new FileStream( path, FileMode.Create, FileAccess.Write ) )
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Encoding = Encoding.UTF8;
				// The writer leaves the stream open, so the using block and the explicit Close own
				// its closing.
				settings.CloseOutput = false;
				settings.Indent = true;
				// Output uses CRLF line breaks with two-space indentation.
				settings.NewLineChars = "\r\n";
				settings.IndentChars = "  ";
				XmlWriter writer = XmlWriter.Create( fs, settings );
				ser.WriteObject( writer, this );
				fs.Flush();
				writer.Close();
				fs.Close();
			}
		}


	}
}
