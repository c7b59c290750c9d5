/*
 * Reads and writes a whole XML document whose root element is FBAntragGruendung in the FBAntragEU
 * namespace. It holds that root's content as a single FBAntrag_Gruendung_Typ. decodeDocument
 * prepares the reader and then runs decode with this instance's own context. encodeDocument starts
 * the document and then runs encode. Reading the value before it is set or decoded throws, so
 * callers can test it with isSetFBAntragGruendung.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
	public class FBAntragGruendung_CC:XBDocumentCodec
	{

	        protected static Object[] particleInfo = {
	        	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntragGruendung")
			};

		/// <summary>
		/// One context per codec instance: schema location attributes read in decode are kept here
		/// and written again by encode on the same instance.
		/// </summary>
		public XBContext _xbContext = new XBContext();
	        /* Declarations of content */
	        protected bool elementEmpty;
	        protected FBAntrag_Gruendung_Typ fBAntragGruendung;
		/*-- Content accessor methods --*/
	        public  FBAntrag_Gruendung_Typ getFBAntragGruendung()
	        {
	            // Throws instead of returning null; use isSetFBAntragGruendung to test without an
	            // exception.
	            if (fBAntragGruendung == null) {
	                throw new XBException("field fBAntragGruendung not set");
	            }
	            return fBAntragGruendung;
	        }

	        public bool isSetFBAntragGruendung() {
	            return fBAntragGruendung != null;
	        }

	        public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value) {
	            fBAntragGruendung = value;
	        }

	        public FBAntrag_Gruendung_Typ FBAntragGruendung
	        {
	            get
	            {
	            if (fBAntragGruendung == null) {
	                throw new XBException("field fBAntragGruendung not set");
	            }
	            return fBAntragGruendung;
	            }
	            set
	            {
	            	fBAntragGruendung = value;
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
			// Clears schema location attributes left over from an earlier decode, so a reused
			// codec does not carry them forward.
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName=null;
				String namespaceURI = null;
				localName=reader.LocalName;
				namespaceURI=reader.NamespaceURI;
				bool contentMoreResult = true;
				// The reader must already be on the root element; any other element name or
				// namespace raises XBUnexpectedElementException.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					fBAntragGruendung = new FBAntrag_Gruendung_Typ();         
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntragGruendung.decode(reader, xbContext, false, false);
					// The root must be the only content element; anything that follows is rejected
					// just below.
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (contentMoreResult) {
					throw new XBUnexpectedElementException(namespaceURI,
						localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBAntragGruendung");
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
			// Refuses to write a document without content, rather than emitting an empty root
			// element.
			if (fBAntragGruendung == null) {
				throw new XBException("field fBAntragGruendung not set");
			}
			encoder.encodeStartElement("FBAntragGruendung", _FdbAntragEU.NS_URI,
						_FdbAntragEU.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntragGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}


	}
}
