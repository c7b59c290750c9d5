/*
 * Encodes and decodes an XML document with the single root element FBAntrag in the FBAntragGmbH
 * namespace, and keeps the root's content as an FBAntrag_Typ. decodeDocument prepares the reader
 * and encodeDocument writes the document start, then each calls decode or encode with the
 * instance's own _xbContext. The nested FBAntrag_Typ reads and writes everything inside the root.
 * Encoding an unset codec throws XBException.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
	public class FBAntrag_CC : com.objsys.xbinder.runtime.XBDocumentCodec
	{
		protected bool elementEmpty;
		protected FBAntrag_Typ fBAntrag;
		/// <summary>
		/// Shared by all document-level calls on this instance, so decode clears its
		/// schema-location attributes before each read.
		/// </summary>
		public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FBAntrag")
		};

		public FBAntrag_Typ getFBAntrag() {
		    if (fBAntrag == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
		    }
		    return fBAntrag;
		}

		/// <summary>
		/// The non-throwing way to check presence; getFBAntrag and the property getter throw when
		/// the field is null.
		/// </summary>
		public bool isSetFBAntrag() {
		    return (fBAntrag != null);
		}

		/// <summary>
		/// Null is accepted and makes the codec unset again.
		/// </summary>
		public void setFBAntrag(FBAntrag_Typ value) {
		    fBAntrag = value;
		}

		public FBAntrag_Typ FBAntrag {
		    get {
		        if (fBAntrag == null) {
		            throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
		        }
		        return fBAntrag;
		    }
		    set {
		        fBAntrag = value;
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
		    // Clears schema-location attributes left in the context by an earlier decode so they
		    // do not carry over to this document.
		    xbContext.clearSchemaLocationAttrs();
		    try {
		        string childName = null;
		        string childNS = null;
		        childName = reader.LocalName;
		        childNS = reader.NamespaceURI;
		        bool hasContents = true;

		        // Only an FBAntrag root in the FBAntragGmbH namespace is accepted; anything else
		        // throws XBUnexpectedElementException.
		        if (hasContents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName)) {
		            fBAntrag = new FBAntrag_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);
		            fBAntrag.decode(reader, xbContext, false, false);
		            // True if a second element follows the root, which the next check turns into
		            // an exception.
		            hasContents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
		        } else if (hasContents) {
		            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
		        } else {
		            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
		        }
		        if (hasContents) {
		            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		        }
		    } catch (System.Xml.XmlException e) {
		        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		    }
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		    if (fBAntrag == null) {
		        throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
		    }
			encoder.encodeStartElement("FBAntrag", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			// Written after the start tag and before the nested content so the schema-location
			// attributes belong to the root element.
			xbContext.encodeSchemaLocationAttrs(encoder);
		    fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

	}
}
