/*
 * Reads and writes an XML document whose only root element is FBAntragLoeschung, keeping its
 * content in an FBAntrag_Loeschung_Typ. decode matches the reader's current element against the
 * single name in particleInfo, has the content type read its attributes and children, and throws
 * if another element follows. encode checks that the content is set, opens the root element, adds
 * schema-location attributes from the context and lets the content type write its attributes and
 * children. The document-level methods start or finish the stream and then call these with the
 * shared _xbContext.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
public class FBAntragLoeschung_CC : XBDocumentCodec {
    public XBContext _xbContext = new XBContext();
    protected bool elementEmpty;
    protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

    // Get- and set-access methods for element FBAntragLoeschung

    public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
        // Unset state is signalled by an XBException, not by a null return.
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

    public FBAntrag_Loeschung_Typ FBAntragLoeschung {
        get { 
            if (fBAntragLoeschung == null) {
                throw new XBException("field fBAntragLoeschung not set");
            }
            return fBAntragLoeschung;
        }
        set {
            fBAntragLoeschung = value;
        }
    }

    protected static Object[] particleInfo = new Object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FBAntragLoeschung"),
    };

    public void decodeDocument(XmlTextReader reader) {
	XMLStreamHelper.beginDocumentDecode(reader);
	decode(reader, _xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder) {
	encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

    // Content decoding


    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
	xbContext.clearSchemaLocationAttrs();
	try {
	    bool moreEvents;

	    String localName = null;
	    String namespaceUri = null;

	    localName = reader.LocalName;
	    namespaceUri = reader.NamespaceURI;

	    moreEvents = true;

	    // A root with the right local name but a different namespace URI fails this match and is
	    // reported as unexpected.
	    if (moreEvents  &&  XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
		// Each decode builds a fresh object, so the result never mixes with a previously set
		// value.
		fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		// isNilled is false, so FBAntrag_Loeschung_Typ.decode goes on to read the children after
		// the attributes.
		fBAntragLoeschung.decode(reader, xbContext, false, false);

		moreEvents = XMLStreamHelper.moveToContentElement(reader);
	    }
	    else {
		if(moreEvents) {
		    throw new XBUnexpectedElementException(namespaceUri, localName);
		}
		throw new XBOccurrencesException(0, "fBAntragLoeschung");
	    }

	    // A second element after the root is reported by its own namespace and local name.
	    if (moreEvents) {
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	    }
	}
	catch (XmlException xme) {
	    // Wrapping keeps the original XmlException as the inner exception.
	    throw new XBException(xme.ToString(), xme);
	}
    }

    // Content encoding

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
	// An unset root aborts before the start tag is written.
	if (fBAntragLoeschung == null) {
	    throw new XBException("field fBAntragLoeschung not set");
	}
        // The element is qualified with the package namespace from _FdbAntragKG.
        encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);

        // A null declared type means FBAntrag_Loeschung_Typ.encode writes no xsi:type, and
        // ignoreContent false means its children are written rather than xsi:nil.
        fBAntragLoeschung.encode(encoder, xbContext, null, false);

	encoder.encodeEndElement();	
    }
}
}
