/*
 * Reads and writes an XML document whose root element is FBAntragGruendung in the FBAntragGmbH
 * namespace, and keeps the root's content as one FBAntrag_Gruendung_Typ object. decodeDocument and
 * encodeDocument set up the stream and then call decode and encode with this instance's own
 * _xbContext. The nested type handles the element's attributes and children. Decoding fills the
 * field; encoding needs it set first and throws otherwise.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
	public class FBAntragGruendung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
	{
		protected bool elementEmpty;
		protected FBAntrag_Gruendung_Typ fBAntragGruendung;
		/// <summary>
		/// The same context serves every decodeDocument and encodeDocument call on this instance,
		/// which is why decode clears its schema-location attributes first.
		/// </summary>
		public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FBAntragGruendung")
		};

		/// <summary>
		/// Throws XBException rather than returning null, so call isSetFBAntragGruendung first to
		/// test for presence.
		/// </summary>
		public FBAntrag_Gruendung_Typ getFBAntragGruendung() {
		    if (fBAntragGruendung == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field fBAntragGruendung not set");
		    }
		    return fBAntragGruendung;
		}

		public bool isSetFBAntragGruendung() {
		    return (fBAntragGruendung != null);
		}

		/// <summary>
		/// Accepts null, which leaves the codec unset so that a later encode throws.
		/// </summary>
		public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value) {
		    fBAntragGruendung = value;
		}

		public FBAntrag_Gruendung_Typ FBAntragGruendung {
		    get {
		        if (fBAntragGruendung == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field fBAntragGruendung not set");
		        }
		        return fBAntragGruendung;
		    }
		    set {
		        fBAntragGruendung = value;
		    }
		}


		public void decodeDocument(System.Xml.XmlTextReader reader) {
		    com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
		    decode(reader, _xbContext);
		}

		public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
		    encoder.encodeStartDocument();
		    encode(encoder, _xbContext);
		}

		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
		    xbContext.clearSchemaLocationAttrs();
		    try {
		        string childName = null;
		        string childNS = null;
		        childName = reader.LocalName;
		        childNS = reader.NamespaceURI;
		        bool hasContents = true;

		        // The reader must be on the root element; a root with any other name or namespace
		        // raises XBUnexpectedElementException.
		        if (hasContents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName)) {
		            fBAntragGruendung = new FBAntrag_Gruendung_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);
		            fBAntragGruendung.decode(reader, xbContext, false, false);
		            // True here means another element follows the root, and the check below
		            // rejects it, so a decoded document has a single top-level element.
		            hasContents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		        } else if (hasContents) {
		            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
		        } else {
		            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntragGruendung");
		        }
		        if (hasContents) {
		            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		        }
		    } catch (System.Xml.XmlException e) {
		        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		    }
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		    if (fBAntragGruendung == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field fBAntragGruendung not set");
		    }
			encoder.encodeStartElement("FBAntragGruendung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			// Schema-location attributes are written right after the start tag so they land on the
			// root element, before the nested type writes content.
			xbContext.encodeSchemaLocationAttrs(encoder);
		    fBAntragGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

	}
}
