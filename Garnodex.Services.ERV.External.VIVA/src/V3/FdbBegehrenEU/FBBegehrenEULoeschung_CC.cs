/*
 * Reads and writes an XML document whose only root element is FBBegehrenEULoeschung. The element's
 * content is delegated to FBBegehrenEULoeschung_ELEM. The codec keeps the decoded element and an
 * XBContext that both decodeDocument and encodeDocument use. Each entry point first prepares the
 * reader or encoder, then calls the virtual decode or encode. Decoding sets the field, and
 * encoding throws unless it is set, writing the root with the namespace and prefix from
 * _FdbBegehrenEU.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenEU{
	public class FBBegehrenEULoeschung_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
		protected bool elementEmpty;
		protected FBBegehrenEULoeschung_ELEM fBBegehrenEULoeschung;

		/// <summary>
		/// Unset means null here, and this getter throws XBException in that case; callers that may
		/// see an empty codec should check isSetFBBegehrenEULoeschung.
		/// </summary>
		public FBBegehrenEULoeschung_ELEM getFBBegehrenEULoeschung() {
			if (fBBegehrenEULoeschung == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenEULoeschung not set");
			}
			return fBBegehrenEULoeschung;
		}
		public bool isSetFBBegehrenEULoeschung() {
			return fBBegehrenEULoeschung != null;
		}
		/// <summary>
		/// Null is accepted and leaves the codec unset, so encode will then throw.
		/// </summary>
		public void setFBBegehrenEULoeschung(FBBegehrenEULoeschung_ELEM value) {
			fBBegehrenEULoeschung = value;
		}

		public FBBegehrenEULoeschung_ELEM FBBegehrenEULoeschung {
			get {
				if (fBBegehrenEULoeschung == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenEULoeschung not set");
				}
				return fBBegehrenEULoeschung;
			}
			set {
				fBBegehrenEULoeschung = value;
			}
		}
  /// <summary>
  /// Shared between decoding and encoding on this codec, so whatever decode records here is still
  /// present for a later encode.
  /// </summary>
  public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();

		/// <summary>
		/// The reader must first be moved onto the root element by beginDocumentDecode, because
		/// decode reads the current node's name at once.
		/// </summary>
		public void decodeDocument(System.Xml.XmlTextReader reader) {
   com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
 decode(reader, _xbContext);
		}
		public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
  encode(encoder, _xbContext);
		}
		/// <summary>
		/// The current element must match particleInfo[0] by namespace and local name; a different
		/// element raises XBUnexpectedElementException. After FBBegehrenEULoeschung_ELEM has
		/// consumed the content, moveToContentElement returns true if another element is next, and
		/// that element is rejected, so only a single root is allowed. XmlException is wrapped in
		/// XBException, keeping the cause.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
      xbContext.clearSchemaLocationAttrs();
			try {
				string xmlStreamElement;
				string xmlStreamNamespace;
				xmlStreamElement = reader.LocalName;
				xmlStreamNamespace = reader.NamespaceURI;
				bool matched = true;
				if (matched && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], xmlStreamNamespace, xmlStreamElement)) {
					// Created anew per decode, replacing any element the codec already held.
					fBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM();
       xbContext.decodeSchemaLocationAttrs(reader);
					fBBegehrenEULoeschung.decode(reader,xbContext,false,false);
					matched = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				} else if (matched) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(xmlStreamNamespace, xmlStreamElement);
				} else {
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBBegehrenEULoeschung");
				}
				if (matched) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (System.Xml.XmlException e) {
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Checks for an unset element before any output, so a failure leaves the encoder
		/// untouched.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)  {
			if (fBBegehrenEULoeschung == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenEULoeschung not set");
			}
   encoder.encodeStartElement("FBBegehrenEULoeschung",_FdbBegehrenEU.NS_URI,_FdbBegehrenEU.NS_PREFIX);      
   // Called after the start tag so that the schema-location attributes belong to the root element.
   xbContext.encodeSchemaLocationAttrs(encoder);
   fBBegehrenEULoeschung.encode(encoder, xbContext,null,false);
   encoder.encodeEndElement();
		}

		static protected object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBBegehrenEULoeschung")
		};    
	}
}
