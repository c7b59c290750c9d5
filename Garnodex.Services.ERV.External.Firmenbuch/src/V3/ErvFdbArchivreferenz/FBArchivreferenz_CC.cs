/*
 * Reads and writes a whole XML document whose root is FBArchivreferenz in the V1_4 Fdb namespace,
 * and hands the root's content to FBArchivreferenz_ELEM. decodeDocument positions the reader, and
 * decode checks the root name, builds a fresh element object and rejects any content element left
 * after it. encodeDocument writes the document start and then the root element. Both paths use
 * _xbContext, which stores the schema location attributes read from the root on decode and writes
 * them out on encode.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbArchivreferenz {
	public class FBArchivreferenz_CC : com.objsys.xbinder.runtime.XBDocumentCodec {

		/// <summary>
		/// decodeDocument and encodeDocument share this context. decode clears its schema location
		/// attributes first, so a second decode does not keep those of the previous document.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		
		protected bool elementEmpty;

		protected FBArchivreferenz_ELEM fBArchivreferenz;
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz")
		};
		
		public FBArchivreferenz_ELEM getFBArchivreferenz() {
			if (fBArchivreferenz == null) {
				throw new XBException("field fBArchivreferenz not set");
			}
			return fBArchivreferenz;
		}
		
		public bool isSetFBArchivreferenz() {
			return fBArchivreferenz != null;
		}
		
		public void setFBArchivreferenz(FBArchivreferenz_ELEM value) {
			fBArchivreferenz = value;
		}
		
		public FBArchivreferenz_ELEM FBArchivreferenz {
			get {
				if (fBArchivreferenz == null) {
					throw new XBException("field fBArchivreferenz not set");
				}
				return fBArchivreferenz;
			}
			set { fBArchivreferenz = value; }
		}
		
		public void decodeDocument( XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode( reader);
			decode( reader, _xbContext);
		}

		public void encodeDocument( XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode( encoder, _xbContext);
		}

		public virtual void decode( XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string curLocalName = null;
				string curNamespaceURI = null;
				curLocalName = reader.LocalName;
				curNamespaceURI = reader.NamespaceURI;
				bool moreContent = true;
				// The root must be FBArchivreferenz in the V1_4 namespace. Any other root name
				// throws XBUnexpectedElementException before anything is decoded.
				if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNamespaceURI, curLocalName)) {
					// A new element object is created on each successful name match and replaces
					// any earlier value.
					fBArchivreferenz = new FBArchivreferenz_ELEM();
					xbContext.decodeSchemaLocationAttrs( reader);
					fBArchivreferenz.decode( reader, xbContext, false, false);
					moreContent = XMLStreamHelper.moveToContentElement( reader);
				}
				else {
					if (moreContent) {
						throw new XBUnexpectedElementException(curNamespaceURI, curLocalName);
					}
					else {
						throw new XBOccurrencesException(0, "fBArchivreferenz");
					}
				}
				// Any content element still found after the root is treated as unexpected.
				if (moreContent) {
					throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext) {
			// Encoding with no value set fails before any output is written.
			if (fBArchivreferenz == null) {
				throw new XBException("field fBArchivreferenz not set");
			}
			encoder.encodeStartElement("FBArchivreferenz", "ns://erv.justiz.gv.at/Fdb/V1_4", _ErvFdbArchivreferenz.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs( encoder);
			fBArchivreferenz.encode( encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		
		public FBArchivreferenz_CC() {
		}
	}
}
