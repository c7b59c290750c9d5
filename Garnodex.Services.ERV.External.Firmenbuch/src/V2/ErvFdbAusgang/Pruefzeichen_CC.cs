/*
 * Reads and writes a document whose root is the text-only element Pruefzeichen, stored as a
 * string. Both directions enforce the same two rules: the text must match the pattern registered
 * in the static constructor, and it must be exactly one character long. Unlike the other root
 * codecs here, the getter and property return null when nothing is set instead of throwing.
 */
using System;
using System.IO.Compression;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class Pruefzeichen_CC : XBDocumentCodec
	{
		protected bool elementEmpty = false;

		protected string pruefzeichen;

		public XBContext _xbContext = new XBContext();


		protected static object[] particleInfo = new object[]
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")
		};
		private static XBPatternValidator pruefzeichen_patval = new XBPatternValidator();
		/// <summary>
		/// Runs once per type, so every instance shares the one pattern validator.
		/// </summary>
		static Pruefzeichen_CC()
		{
			pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
		}

		public string getPruefzeichen()
		{
			return pruefzeichen;
		}

		public void setPruefzeichen(string value)
		{
			pruefzeichen = value;
		}

		public string Pruefzeichen
		{
			get
			{
				return pruefzeichen;
			}
			set
			{
				pruefzeichen = value;
			}
		}
	

		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				Boolean moreContentElements = true;
				if (moreContentElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString takes the element's text. The pattern is checked first, and the
					// field is assigned before the length test, so after a length failure the
					// field already holds the rejected text.
					String contentStr = reader.ReadString();
					pruefzeichen_patval.validate(contentStr);
					pruefzeichen = contentStr;
					// Together the two comparisons allow only a length of exactly 1, and the
					// exception carries the actual length.
					if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
					{
						throw new XBLengthVioException(pruefzeichen.Length);
					}
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreContentElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "pruefzeichen");
				}
				if (moreContentElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// Here the length is checked before the pattern, and only after the start element and
			// schema-location attributes have already gone to the encoder.
			if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
			{
				throw new XBLengthVioException(pruefzeichen.Length);
			}
			String JavaDoc = pruefzeichen;
			pruefzeichen_patval.validate(JavaDoc);
			encoder.encodeChars(JavaDoc);
			encoder.encodeEndElement();
		}
	}
}
