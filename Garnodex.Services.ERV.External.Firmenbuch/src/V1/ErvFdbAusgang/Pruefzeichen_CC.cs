/*
 * Reads and writes an XML document whose root element Pruefzeichen carries a single text value.
 * Both directions check that value against a pattern validator built once in the static
 * constructor and require a length of exactly one character. Unlike the other codecs, the getter
 * returns the raw field with no unset check, so it may return null.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Data.SqlTypes;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class Pruefzeichen_CC: XBDocumentCodec
	{
		protected static Object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")};
		/// <summary>
		/// Built in the static constructor and shared by every instance; decode and encode both
		/// validate through it.
		/// </summary>
		private static XBPatternValidator pruefzeichen_patval;

		public XBContext _xbContext = new XBContext();
		protected Boolean elementEmpty;
		protected String pruefzeichen;
		/// <summary>
		/// Returns null when nothing was decoded or set, with no exception.
		/// </summary>
		public String getPruefzeichen()
		{
			return pruefzeichen;
		}

		public void setPruefzeichen(String value)
		{
			pruefzeichen = value;
		}

		public String Pruefzeichen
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
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				Boolean _haveContent = true;
				if (_haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString takes the element's text content and moves the reader on, so the
					// check after this looks at what follows the root.
					String value = reader.ReadString();
					// The pattern check runs before the length check, so a value that fails both
					// raises the pattern error first.
					pruefzeichen_patval.validate(value);
					pruefzeichen = value;
					// Only a length of exactly 1 passes; for example, "ab" with length 2 raises
					// XBLengthVioException(2).
					if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
					{
						throw new XBLengthVioException(pruefzeichen.Length);
					}
					_haveContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (_haveContent)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(XBOccurrencesException.TOO_FEW, "pruefzeichen");
					}
				}
				if (_haveContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// The start element and schema-location attributes are written before the value is
		/// checked, so a failed check leaves a partly written element in the encoder.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
			{
				throw new XBLengthVioException(pruefzeichen.Length);
			}
			String value = pruefzeichen;
			pruefzeichen_patval.validate(value);
			encoder.encodeChars(value);
			encoder.encodeEndElement();
		}

		public Pruefzeichen_CC()
		{
		}

		static Pruefzeichen_CC()
		{
			pruefzeichen_patval = new XBPatternValidator();
			// Allows exactly one character from the listed lowercase letters; for example, "a"
			// passes and "c" fails.
			pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
		}
	}

}
