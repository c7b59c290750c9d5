/*
 * Reads and writes a whole XML document whose root is a single FBBegehrenGmbHGruendung element,
 * handing that element's attributes and children to FBBegehrenGmbHGruendung_ELEM. decodeDocument
 * and encodeDocument prepare the reader or encoder, then call decode or encode with this
 * instance's own _xbContext. That context carries schema-location attributes between the root
 * element and the nested decoders and encoders.
 */
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH
{
	public class FBBegehrenGmbHGruendung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
	{
		protected bool elementEmpty=false;

		/// <summary>
		/// Null until set or decoded; the getter and property throw while it is unset, and encode
		/// refuses to write.
		/// </summary>
		protected FBBegehrenGmbHGruendung_ELEM fBBegehrenGmbHGruendung;

		public FBBegehrenGmbHGruendung_ELEM getFBBegehrenGmbHGruendung(){
			if(fBBegehrenGmbHGruendung == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHGruendung not set");
			}
			return fBBegehrenGmbHGruendung;
		}

		public bool isSetFBBegehrenGmbHGruendung(){
			return (fBBegehrenGmbHGruendung != null);
		}

		public void setFBBegehrenGmbHGruendung(FBBegehrenGmbHGruendung_ELEM value){
			fBBegehrenGmbHGruendung = value;
		}

		public FBBegehrenGmbHGruendung_ELEM FBBegehrenGmbHGruendung {
			get {
				if(fBBegehrenGmbHGruendung == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHGruendung not set");
				}
				return fBBegehrenGmbHGruendung;
			}
			set {
				fBBegehrenGmbHGruendung = value;
			}
		}

		/// <summary>
		/// Positions the reader at the document start before decode looks at the root element's
		/// name.
		/// </summary>
		public void decodeDocument(System.Xml.XmlTextReader reader){
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder){
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Shared by decodeDocument and encodeDocument on the same instance, so schema-location
		/// state lives here between calls.
		/// </summary>
		public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();

		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext){
			// Cleared first so schema-location attributes left from an earlier decode with the
			// same context do not stay in it.
			xbContext.clearSchemaLocationAttrs();
			try {
				string elemName = null, elemNamespace = null;
				elemName = reader.LocalName;
				elemNamespace = reader.NamespaceURI;
				// moreData starts true, so a root with any other name or namespace fails as an
				// unexpected element.
				bool moreData = true;
				if(moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemName)) {
					fBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBBegehrenGmbHGruendung.decode(reader, xbContext, false, false);
					moreData = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if(moreData) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNamespace, elemName);
					}
					else
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBBegehrenGmbHGruendung");
				}
				// Any further element after the root is rejected; a document holds exactly one
				// root.
				if(moreData) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch(System.Xml.XmlException ex) {
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes the root start tag with the context's schema-location attributes. The element is
		/// encoded with a null declared type, so no xsi:type is added.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext){
			if(fBBegehrenGmbHGruendung == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHGruendung not set");
			}
			encoder.encodeStartElement("FBBegehrenGmbHGruendung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBBegehrenGmbHGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHGruendung")
		};
	}
}
