/*
 * Reads and writes a whole XML document whose root element is FBAntragLoeschung in the FBAntragEU
 * namespace, holding its content as one FBAntrag_Loeschung_Typ. decodeDocument calls
 * beginDocumentDecode on the reader and then decode, and both paths use the codec's own
 * _xbContext. encodeDocument writes the document start and then encode. The getter throws while
 * nothing is set or decoded.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
	public class FBAntragLoeschung_CC:XBDocumentCodec
	{

	        protected static Object[] particleInfo = {
	        	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntragLoeschung")
			};

		/// <summary>
		/// Shared by decodeDocument and encodeDocument, so schema location attributes picked up
		/// while decoding are emitted again when the same instance encodes.
		/// </summary>
		public XBContext _xbContext = new XBContext();
	        /* Declarations of content */
	        protected bool elementEmpty;
	        protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
		/*-- Content accessor methods --*/
	        public  FBAntrag_Loeschung_Typ getFBAntragLoeschung()
	        {
	            // No null is ever returned; an unset value raises XBException, and
	            // isSetFBAntragLoeschung is the non-throwing test.
	            if (fBAntragLoeschung == null) {
	                throw new XBException("field fBAntragLoeschung not set");
	            }
	            return fBAntragLoeschung;
	        }

	        public bool isSetFBAntragLoeschung() {
	            return fBAntragLoeschung != null;
	        }

	        public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) {
	            fBAntragLoeschung = value;
	        }

	        public FBAntrag_Loeschung_Typ FBAntragLoeschung
	        {
	            get
	            {
	            if (fBAntragLoeschung == null) {
	                throw new XBException("field fBAntragLoeschung not set");
	            }
	            return fBAntragLoeschung;
	            }
	            set
	            {
	            	fBAntragLoeschung = value;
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

	        public  virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
	        {
			// Resets schema location attributes from any earlier decode on this context before
			// reading new ones.
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName=null;
				String namespaceURI = null;
				localName=reader.LocalName;
				namespaceURI=reader.NamespaceURI;
				bool contentMoreResult = true;
				// Only FBAntragLoeschung in the FBAntragEU namespace is accepted at the reader's
				// current position; a different root throws.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					fBAntragLoeschung = new FBAntrag_Loeschung_Typ();         
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntragLoeschung.decode(reader, xbContext, false, false);
					// If another content element follows the root, the check below raises
					// XBUnexpectedElementException naming it.
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (contentMoreResult) {
					throw new XBUnexpectedElementException(namespaceURI,
						localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBAntragLoeschung");
				}
				if (contentMoreResult) {
					throw new XBUnexpectedElementException(reader.NamespaceURI,
								reader.LocalName);
				}
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		public  virtual void encode(XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// An unset value aborts encoding with XBException before any element is started.
			if (fBAntragLoeschung == null) {
				throw new XBException("field fBAntragLoeschung not set");
			}
			encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntragLoeschung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}


	}
}
