/*
 * Maps an XML document whose single root element is FBAntragLoeschung to and from an
 * FBAntrag_Loeschung_Typ held in one field. The document-level methods open the stream or document
 * and then delegate to decode and encode with the instance's _xbContext. The root element's name
 * and namespace are checked here; its attributes and children are handled by
 * FBAntrag_Loeschung_Typ. encode requires the field to be set and throws otherwise.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
	public class FBAntragLoeschung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
	{
		protected bool elementEmpty;
		protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
		/// <summary>
		/// Reused across document calls on this instance; decode clears the schema-location state
		/// it carries before reading.
		/// </summary>
		public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FBAntragLoeschung")
		};

		/// <summary>
		/// Unset means null here; this getter throws XBException in that case, so
		/// isSetFBAntragLoeschung is the non-throwing test.
		/// </summary>
		public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
		    if (fBAntragLoeschung == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field fBAntragLoeschung not set");
		    }
		    return fBAntragLoeschung;
		}

		public bool isSetFBAntragLoeschung() {
		    return (fBAntragLoeschung != null);
		}

		/// <summary>
		/// Passing null clears the content, and encode then throws.
		/// </summary>
		public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) {
		    fBAntragLoeschung = value;
		}

		public FBAntrag_Loeschung_Typ FBAntragLoeschung {
		    get {
		        if (fBAntragLoeschung == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field fBAntragLoeschung not set");
		        }
		        return fBAntragLoeschung;
		    }
		    set {
		        fBAntragLoeschung = value;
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

		        // Compares the current element with the FBAntragLoeschung name in particleInfo; a
		        // mismatch in name or namespace throws XBUnexpectedElementException.
		        if (hasContents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName)) {
		            fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);
		            fBAntragLoeschung.decode(reader, xbContext, false, false);
		            // After the nested decode, any further element at top level sets this to true
		            // and is rejected below.
		            hasContents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		        } else if (hasContents) {
		            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
		        } else {
		            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntragLoeschung");
		        }
		        if (hasContents) {
		            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		        }
		    } catch (System.Xml.XmlException e) {
		        // XmlException from the reader is rethrown as XBException with the original text
		        // and inner exception, so callers handle a single exception type.
		        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		    }
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		    if (fBAntragLoeschung == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field fBAntragLoeschung not set");
		    }
			encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			// Must follow the start tag and come before the content so the schema-location
			// attributes attach to the root element.
			xbContext.encodeSchemaLocationAttrs(encoder);
		    fBAntragLoeschung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

	}
}
