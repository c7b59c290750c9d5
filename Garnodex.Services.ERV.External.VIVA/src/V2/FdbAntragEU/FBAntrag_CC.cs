/*
 * Reads and writes a whole XML document whose root element is FBAntrag in the FBAntragEU namespace
 * and keeps its content as one FBAntrag_Typ. decodeDocument prepares the reader with
 * beginDocumentDecode and calls decode. encodeDocument writes the document start and calls encode,
 * and both use this instance's _xbContext. Access before a value exists throws XBException.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
	public class FBAntrag_CC:XBDocumentCodec
	{

	        protected static Object[] particleInfo = {
	        	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag")
			};

		/// <summary>
		/// Holds schema location attributes between decode and encode on the same codec instance.
		/// </summary>
		public XBContext _xbContext = new XBContext();
	        /* Declarations of content */
	        protected bool elementEmpty;
	        protected FBAntrag_Typ fBAntrag;
		/*-- Content accessor methods --*/
	        public  FBAntrag_Typ getFBAntrag()
	        {
	            // Raises XBException while the field is null; isSetFBAntrag checks without
	            // throwing.
	            if (fBAntrag == null) {
	                throw new XBException("field fBAntrag not set");
	            }
	            return fBAntrag;
	        }

	        public bool isSetFBAntrag() {
	            return fBAntrag != null;
	        }

	        public void setFBAntrag(FBAntrag_Typ value) {
	            fBAntrag = value;
	        }

	        public FBAntrag_Typ FBAntrag
	        {
	            get
	            {
	            if (fBAntrag == null) {
	                throw new XBException("field fBAntrag not set");
	            }
	            return fBAntrag;
	            }
	            set
	            {
	            	fBAntrag = value;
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
			// Drops schema location attributes from a previous decode so they are not written
			// again later.
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName=null;
				String namespaceURI = null;
				localName=reader.LocalName;
				namespaceURI=reader.NamespaceURI;
				bool contentMoreResult = true;
				// Only a root named FBAntrag in the FBAntragEU namespace is accepted; anything
				// else throws.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					fBAntrag = new FBAntrag_Typ();         
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntrag.decode(reader, xbContext, false, false);
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (contentMoreResult) {
					throw new XBUnexpectedElementException(namespaceURI,
						localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBAntrag");
				}
				// A second content element after the root is rejected.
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
			// Encoding without content fails here, before any output is written.
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}


	}
}
