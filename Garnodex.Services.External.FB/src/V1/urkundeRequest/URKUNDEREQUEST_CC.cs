/*
 * Reads and writes one whole XML document whose root must be a single URKUNDEREQUEST element,
 * holding it as a URKUNDEREQUEST_ELEM. decodeDocument moves the reader to the document start.
 * decode then checks the root name, hands the body to the element and rejects anything after it.
 * encodeDocument writes the document start, and encode writes the root with its schema-location
 * attributes. Both paths use the one _xbContext, so schema locations read by decode can be written
 * again by a later encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.urkundeRequest
{
	/// <summary>
	/// Document codec for the request: the root must be exactly one URKUNDEREQUEST element.
	/// </summary>
	public class URKUNDEREQUEST_CC : XBDocumentCodec
	{

		public XBContext _xbContext = new XBContext();

		public URKUNDEREQUEST_ELEM getURKUNDEREQUEST()
		{
			if (uRKUNDEREQUEST == null)
			{
				throw new XBException("field uRKUNDEREQUEST not set");
			}
			return uRKUNDEREQUEST;
		}

		public bool isSetURKUNDEREQUEST()
		{
			return (uRKUNDEREQUEST != null);
		}

		public void setURKUNDEREQUEST(URKUNDEREQUEST_ELEM value)
		{
			uRKUNDEREQUEST = value;
		}

		public URKUNDEREQUEST_ELEM URKUNDEREQUEST
		{
			get { return getURKUNDEREQUEST(); }
			set { setURKUNDEREQUEST(value); }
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

		protected static Object[] particleInfo =
		{
			new XBQualifiedName(_urkundeRequest.NS_URI, "URKUNDEREQUEST")
		};

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Clears schema locations left by an earlier decode, so a reused context does not
			// carry them into this document.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = reader.LocalName;
				String nsURI = reader.NamespaceURI;
				bool moreElements;
				// The namespace URI and the local name must both match; any other root throws
				// XBUnexpectedElementException.
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
				{
					uRKUNDEREQUEST = new URKUNDEREQUEST_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					uRKUNDEREQUEST.decode(reader, xbContext, false, false);
					// A further content element after the root body would be a second root, and
					// the check below rejects it.
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				if (moreElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				// Turns XmlException into XBException, so callers only deal with the binder's
				// exception type.
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding without a set element throws rather than writing an empty document.
			if (uRKUNDEREQUEST == null)
			{
				throw new XBException("field uRKUNDEREQUEST not set");
			}
			encoder.encodeStartElement("URKUNDEREQUEST", _urkundeRequest.NS_URI, _urkundeRequest.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			uRKUNDEREQUEST.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		protected URKUNDEREQUEST_ELEM uRKUNDEREQUEST;
	}
}
