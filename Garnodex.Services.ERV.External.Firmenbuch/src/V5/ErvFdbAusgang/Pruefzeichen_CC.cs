/*
 * Reads and writes a document whose root Pruefzeichen carries a single text value rather than
 * child elements. A pattern validator built once in the static constructor is applied in both
 * directions, together with a rule that the value must be exactly one character long. decode reads
 * the text, checks it against the pattern and the length rule, and then allows no trailing
 * content. encode writes the start tag and schema-location attributes, checks the length and the
 * pattern, and writes the text. Unlike the other codecs, the getter here does not throw and
 * returns null while the value is unset.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
	public class Pruefzeichen_CC : XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected static Object[] particleInfo = new Object[]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")
			};
		protected bool elementEmpty;
		/// <summary>
		/// Holds the decoded or assigned text. A null value is returned as is by the getter.
		/// </summary>
		protected string pruefzeichen;
		
		private static XBPatternValidator pruefzeichen_patval;
		/// <summary>
		/// Runs once for the type, so every instance shares the same validator.
		/// </summary>
		static Pruefzeichen_CC()
		{
			pruefzeichen_patval = new XBPatternValidator();
			// A character class of allowed lowercase letters. With the length rule, an accepted
			// value is one character that the validator matches against this class.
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
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasMoreContent = true;
				if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) 
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// Reads the element's text content. The pattern is then checked before the
					// value is stored.
					string _text = reader.ReadString();
					pruefzeichen_patval.validate(_text);
					pruefzeichen = _text;
					// Accepts only a length of exactly 1. For example, a value of length 2 throws
					// XBLengthVioException(2) if it has passed the pattern check.
					if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) 
					{
						throw new XBLengthVioException(pruefzeichen.Length);
					}
					// Anything after the root element is rejected below.
					hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					if (hasMoreContent) 
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "pruefzeichen");
				}
				if (hasMoreContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException _xr) 
			{
				// Parser errors are rethrown as XBException with the original kept as the cause.
				throw new XBException(_xr.ToString(), _xr);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// Applies the same rules as decode, in reverse order: first the length, then the
			// pattern. Both checks happen after the start tag has been written.
			if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) 
			{
				throw new XBLengthVioException(pruefzeichen.Length);
			}
			string _patstr = pruefzeichen;
			pruefzeichen_patval.validate(_patstr);
			encoder.encodeChars(_patstr);
			encoder.encodeEndElement();
		}
	}
}
