/*
 * Reads and writes an XML document whose only root element is FBAktenzeichenRueckmeldung, and
 * keeps its content in one FBAktenzeichenRueckmeldung_ELEM. decodeDocument prepares the reader and
 * calls decode. decode checks the root name, creates the element object, lets it read its own
 * attributes and children, and then rejects anything that follows. encodeDocument writes the
 * document start and calls encode, which writes the root tag and schema-location attributes and
 * hands the content to the element object. Both entry points pass this instance's _xbContext, so
 * that context is the state shared between a decode and a later encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
	public class FBAktenzeichenRueckmeldung_CC : XBDocumentCodec
	{
		/// <summary>
		/// Used by decodeDocument and encodeDocument. It is public, so a caller can read or replace
		/// it before either call.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		/// <summary>
		/// Holds the one root name that decode accepts, compared by both namespace and local name.
		/// </summary>
		protected static Object[] particleInfo = new Object[]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBAktenzeichenRueckmeldung")
			};
		protected bool elementEmpty;
		/// <summary>
		/// Stays null until it is set or decoded. The getter, the property and encode throw
		/// XBException while it is null; isSetFBAktenzeichenRueckmeldung is the check that does not
		/// throw.
		/// </summary>
		protected FBAktenzeichenRueckmeldung_ELEM fBAktenzeichenRueckmeldung;

		public FBAktenzeichenRueckmeldung_ELEM getFBAktenzeichenRueckmeldung()
		{
			if (fBAktenzeichenRueckmeldung == null)
			{
				throw new XBException("field fBAktenzeichenRueckmeldung not set");
			}
			return fBAktenzeichenRueckmeldung;
		}

		public bool isSetFBAktenzeichenRueckmeldung()
		{
			return fBAktenzeichenRueckmeldung != null;
		}

		public void setFBAktenzeichenRueckmeldung(FBAktenzeichenRueckmeldung_ELEM value)
		{
			fBAktenzeichenRueckmeldung = value;
		}

		public FBAktenzeichenRueckmeldung_ELEM FBAktenzeichenRueckmeldung
		{
			get
			{
				if (fBAktenzeichenRueckmeldung == null)
				{
					throw new XBException("field fBAktenzeichenRueckmeldung not set");
				}
				return fBAktenzeichenRueckmeldung;
			}
			set
			{
				fBAktenzeichenRueckmeldung = value;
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
			// Clears the context first, so that schema-location attributes from an earlier
			// document do not carry over into this one.
			xbContext.clearSchemaLocationAttrs();
			try 
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasMoreContent = true;
				// A root with any other name or namespace raises XBUnexpectedElementException,
				// which carries the name that was found.
				if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) 
				{
					fBAktenzeichenRueckmeldung = new FBAktenzeichenRueckmeldung_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					// Passing false, false means the element is not nilled and has no default, so
					// it decodes its full content.
					fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
					hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					if (hasMoreContent) 
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAktenzeichenRueckmeldung");
				}
				// After the root element is consumed, any further element is extra top-level
				// content and is rejected.
				if (hasMoreContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException _xr) 
			{
				// Wraps XmlException from malformed input in XBException and keeps the original as
				// the inner exception, so callers handle one exception type.
				throw new XBException(_xr.ToString(), _xr);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBAktenzeichenRueckmeldung == null) 
			{
				throw new XBException("field fBAktenzeichenRueckmeldung not set");
			}
			// NS_PREFIX is empty, so the root is written in the default namespace.
			encoder.encodeStartElement("FBAktenzeichenRueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// A null declared type means no xsi:type check applies, and false writes the content
			// rather than xsi:nil.
			fBAktenzeichenRueckmeldung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
