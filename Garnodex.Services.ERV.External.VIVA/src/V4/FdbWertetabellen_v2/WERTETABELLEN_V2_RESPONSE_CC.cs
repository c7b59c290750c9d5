/*
 * Reads and writes a whole XML document whose root must be the WERTETABELLEN_V2_RESPONSE element.
 * decodeDocument positions the reader at the root, and decode then checks the root's name and
 * namespace against the single entry in particleInfo. If they match, decode builds a
 * WERTETABELLEN_V2_RESPONSE_ELEM, lets it read the rest, and rejects any element that follows the
 * root. encodeDocument writes the document start, and encode wraps the held element in its start
 * and end tags. Both paths share the instance's _xbContext, which carries schema-location
 * attributes from decoding to encoding.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	public class WERTETABELLEN_V2_RESPONSE_CC : XBDocumentCodec 
	{
		/// <summary>
		/// The only root name accepted; decode compares the reader's current namespace URI and
		/// local name against index 0.
		/// </summary>
		protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "WERTETABELLEN_V2_RESPONSE")};

		/// <summary>
		/// Context passed down by decodeDocument and encodeDocument, so schema-location attributes
		/// read from the root are the ones written back on encode.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected WERTETABELLEN_V2_RESPONSE_ELEM wERTETABELLEN_V2_RESPONSE;
		/// <summary>
		/// Throws XBException instead of returning null when nothing is held, so callers test
		/// isSetWERTETABELLEN_V2_RESPONSE first.
		/// </summary>
		public WERTETABELLEN_V2_RESPONSE_ELEM getWERTETABELLEN_V2_RESPONSE()
		{
			if (wERTETABELLEN_V2_RESPONSE == null) throw new XBException("field wERTETABELLEN_V2_RESPONSE not set");
			return wERTETABELLEN_V2_RESPONSE;
		}
		public bool isSetWERTETABELLEN_V2_RESPONSE() { return (wERTETABELLEN_V2_RESPONSE != null); }
		public void setWERTETABELLEN_V2_RESPONSE(WERTETABELLEN_V2_RESPONSE_ELEM value)
		{
			wERTETABELLEN_V2_RESPONSE = value;
			return;
		}
		public WERTETABELLEN_V2_RESPONSE_ELEM WERTETABELLEN_V2_RESPONSE { get { if (wERTETABELLEN_V2_RESPONSE == null) throw new XBException("field wERTETABELLEN_V2_RESPONSE not set"); return wERTETABELLEN_V2_RESPONSE; } set { wERTETABELLEN_V2_RESPONSE = value; } }

		public void decodeDocument(XmlTextReader reader)
		{
			// Must run before decode, because decode reads LocalName and NamespaceURI from
			// wherever the reader currently stands.
			XMLStreamHelper.beginDocumentDecode(reader);
			this.decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			this.encode(encoder, _xbContext);
		}

		public virtual void
		decode(XmlTextReader reader, XBContext xbContext)
		{
			System.Xml.XmlException _xmlException;

			// Drops schema-location attributes left in the context by an earlier decode, so only
			// this document's attributes remain.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				/**
				Decode all particles from this complex type's content model
				*/
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool hasMoreElements = true;
				// A root element with any other name or namespace throws
				// XBUnexpectedElementException.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) 
				{
					wERTETABELLEN_V2_RESPONSE = new WERTETABELLEN_V2_RESPONSE_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					wERTETABELLEN_V2_RESPONSE.decode(reader, xbContext, false, false);
					// After the child has consumed its content, this reports whether another
					// element follows the root, and the check below rejects it.
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (hasMoreElements)
						throw new XBUnexpectedElementException(nsURI, localName);
					else 
						throw new XBOccurrencesException(XBOccurrencesException.MINOCCURRENCES, "wERTETABELLEN_V2_RESPONSE");
				}

				if (hasMoreElements) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} 
			catch (XmlException e)
			{
				// Reader-level XML errors are rethrown as XBException, with the original exception
				// kept as the inner exception.
				_xmlException = e;
				throw new XBException(_xmlException.ToString(), _xmlException);
			}
		}

		public virtual void
		encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding without an element throws before anything is written.
			if (wERTETABELLEN_V2_RESPONSE == null)
				throw new XBException("field wERTETABELLEN_V2_RESPONSE not set");

			encoder.encodeStartElement("WERTETABELLEN_V2_RESPONSE", Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2._FdbWertetabellen_v2.NS_PREFIX);
				xbContext.encodeSchemaLocationAttrs(encoder);
				// A null declared type means no xsi:type is written, and false means the content
				// is encoded rather than marked nil.
				wERTETABELLEN_V2_RESPONSE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // WERTETABELLEN_V2_RESPONSE

		}
		public WERTETABELLEN_V2_RESPONSE_CC() {}
	}
}
