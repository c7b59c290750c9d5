/*
 * Reads and writes objects as XML in text or binary encoding, choosing the serializer per type:
 * types carrying XmlSerializerFormatAttribute use XmlSerializer, all others
 * DataContractSerializer. The path overload of ReadAndDeserialize opens the file and delegates to
 * the stream overload. Both directions go through XmlDictionaryReader and XmlDictionaryWriter, so
 * the binary flag changes only the encoding. GetNamespace and IsXml are standalone checks on a
 * type's XmlType namespace and on whether a stream parses as XML.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Garnodex.Helpers
{
	public static class XmlHelper
	{
		/// <summary>
		/// A missing file throws instead of returning null; the file stream is closed once
		/// deserializing ends.
		/// </summary>
		public static T ReadAndDeserialize<T> (string path, bool isBinary = false) where T : class
		{
			T ret;
			if (File.Exists (path)) {
				using (FileStream fileStream = new FileStream (path, FileMode.Open, FileAccess.Read)) {
					ret = ReadAndDeserialize<T> (fileStream, isBinary);
				}
			} else {
				throw new Exception(string.Format("XmlHelper.ReadAndDeserialize failed: File \"{0}\" does not exist.", path));
			}
			return ret;
		}
		public static T ReadAndDeserialize<T> (Stream stream, bool isBinary = false) where T : class
		{
		    // Stays null if the payload deserializes to something that is not a T, because of the
		    // as casts below.
		    T ret = null;
			Type t = typeof (T);
			DataContractSerializer serializer = null;
			XmlSerializer xmlSerializer = null;
			if (hasXmlSerializerFormatAttribute(t)) {
				xmlSerializer = new XmlSerializer (t);
			} else {
				serializer = new DataContractSerializer (t);
			}
			if (serializer != null || xmlSerializer != null) {
				// Quotas set to Max keep the reader's size and depth limits from rejecting large
				// payloads.
				using (XmlDictionaryReader xmlReader = (isBinary) ? XmlDictionaryReader.CreateBinaryReader (stream, XmlDictionaryReaderQuotas.Max) : XmlDictionaryReader.CreateTextReader (stream, XmlDictionaryReaderQuotas.Max)) {
					if (serializer != null) {
						ret = serializer.ReadObject (xmlReader) as T;
					} else {
						ret = xmlSerializer.Deserialize (xmlReader) as T;
					}
				}
			} else {
				throw new Exception ("XmlHelper.ReadAndDeserialize failed: Could not create serializer for " + t.Name);
			}
			return ret;
		}




		/// <summary>
		/// The serializer is chosen from obj's runtime type, and FileMode.Create truncates an
		/// existing file. A file written with binaryXml true must be read back with isBinary true,
		/// since the two encodings cannot be read as each other.
		/// </summary>
		public static void SerializeAndWrite (object obj, string path, bool binaryXml = false)
		{
			if (obj != null) {
				Type t = obj.GetType ();
				DataContractSerializer serializer = null;
				XmlSerializer xmlSerializer = null;
				if (hasXmlSerializerFormatAttribute(t)) {
					xmlSerializer = new XmlSerializer (t);
				} else {
					serializer = new DataContractSerializer (t);
				}
				if (serializer != null || xmlSerializer != null) {
					using (FileStream fileStream = new FileStream (path, FileMode.Create, FileAccess.Write)) {
						XmlDictionaryWriter xmlWriter = ((binaryXml) ? XmlDictionaryWriter.CreateBinaryWriter (fileStream) : XmlDictionaryWriter.CreateTextWriter (fileStream));
						if (serializer != null) {
							serializer.WriteObject (xmlWriter, obj);
						} else {
							xmlSerializer.Serialize (xmlWriter, obj);
						}
						// Pushes buffered output into the file stream before the using block
						// closes it.
						xmlWriter.Flush ();
					}
				} else {
					throw new Exception ("XmlHelper.SerializeAndWrite failed: Could not create serializer for " + t.Name);
				}
			} else {
				throw new Exception ("XmlHelper.SerializeAndWrite failed: No object to serialize.");
			}
		}

		/// <summary>
		/// Returns true on the first attribute found; the lookup also asks for attributes inherited
		/// from base types.
		/// </summary>
		static bool hasXmlSerializerFormatAttribute(Type t)
		{
			if (t != null)
			{
				object[] customAttributes = t.GetCustomAttributes(typeof(System.ServiceModel.XmlSerializerFormatAttribute),true);
				foreach (object attribute in customAttributes)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Returns the first non-empty Namespace among the type's XmlType attributes; if none has
		/// one, the last attribute's value, possibly null or empty, is returned, and null when
		/// there is no such attribute.
		/// </summary>
		public static string GetNamespace(Type type)
		{
			string nspace = null;
			var xmlTypeAttributes = type.GetCustomAttributes(typeof(XmlTypeAttribute), true);
			if (xmlTypeAttributes != null && xmlTypeAttributes.Length > 0)
			{
				foreach (var att in xmlTypeAttributes)
				{
					nspace = (att as System.Xml.Serialization.XmlTypeAttribute).Namespace;
					if (!String.IsNullOrEmpty(nspace))
					{
						break;
					}
				}
			}
			return nspace;
		}

		/// <summary>
		/// Returns true only if XmlDocument loads the stream and the root element has a first
		/// child; a childless root fails on the null FirstChild and gives false. On success the
		/// stream is rewound to 0 for the caller, which needs a seekable stream; on failure its
		/// position is left where loading stopped.
		/// </summary>
		public static bool IsXml(Stream stream)
		{
			try
			{
				var doc = new XmlDocument();
				doc.Load(stream);
				var root = doc.DocumentElement.FirstChild;
				if (root.HasChildNodes)
				{
					foreach (var node in root.ChildNodes)
					{
						var t = node.ToString();
					}
				}
				stream.Position = 0;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
