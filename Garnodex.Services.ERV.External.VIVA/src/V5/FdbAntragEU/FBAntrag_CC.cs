/*
 * Links the FBAntrag root element to a FBAntrag_Typ value for decoding from and encoding to a full
 * XML document. The document-level methods use the instance's _xbContext and call decode or
 * encode, which deal only with the root element and hand its attributes and content to
 * FBAntrag_Typ. fBAntrag is the only state and counts as unset while null. In that case the
 * getters and encode throw XBException.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU
{

	// ________________________________________________________________________________
	//
	// XML Schema element: FBAntrag as class
	// ________________________________________________________________________________

	public class FBAntrag_CC : XBDocumentCodec
	{

		/// <summary>
		/// Name decode requires for the root. Both namespace and local name must match entry 0.
		/// </summary>
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU", "FBAntrag") };
		/// <summary>
		/// Public, so callers can inspect or prepare the context used by the document-level
		/// methods.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected FBAntrag_Typ fBAntrag;

		// Accessors for member 'FBAntrag'

		public FBAntrag_Typ getFBAntrag()
		{
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			return fBAntrag;
		}

		public bool isSetFBAntrag()
		{
			return fBAntrag != null;
		}

		public void setFBAntrag(FBAntrag_Typ value)
		{
			fBAntrag = value;
		}

		public FBAntrag_Typ FBAntrag
		{
			get
			{
				if (fBAntrag == null)
					throw new XBException("field fBAntrag not set");
				return fBAntrag;
			}
			set { fBAntrag = value; }
		}


		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		} // decodeDocument()

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		} // encodeDocument()

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Resets schema location attributes held from any earlier use of this context.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool stillInContent = true;
				if (stillInContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					this.fBAntrag = new FBAntrag_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					// The wrapped type reads the root's attributes and children. The two false
					// arguments mean the element is not nilled and has no default.
					this.fBAntrag.decode(reader, xbContext, false, false);
					// Only one root is allowed, so an element found after it is rejected just
					// below.
					stillInContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (stillInContent)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "fBAntrag");
					}
				}

				if (stillInContent)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			catch (XmlException xe)
			{
				// Wraps reader errors in XBException and keeps the original as the inner
				// exception.
				throw new XBException(xe.ToString(), xe);
			}
		} // decode()

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// An unset value throws before any start tag is written.
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			encoder.encodeStartElement("FBAntrag", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// The null element type means xsi:type is not written for this root, and false means
			// the content is encoded.
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		} // encode()

	} // class FBAntrag_CC
}
