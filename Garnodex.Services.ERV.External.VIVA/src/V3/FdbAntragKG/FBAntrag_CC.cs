/*
 * Wraps an XML document whose single root element is FBAntrag, holding the root's content as an
 * FBAntrag_Typ. decodeDocument starts the reader and calls decode, which checks the current
 * element against the one name in particleInfo, lets the content object decode itself and fails if
 * any element follows. encodeDocument writes the document start and calls encode, which writes the
 * root element around the content object. Both use the instance field _xbContext.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
public class FBAntrag_CC : XBDocumentCodec {
    public XBContext _xbContext = new XBContext();
    protected bool elementEmpty;
    protected FBAntrag_Typ fBAntrag;

    // Get- and set-access methods for element FBAntrag

    public FBAntrag_Typ getFBAntrag() {
        // The getter and the property throw when nothing has been decoded or set yet;
        // isSetFBAntrag is the non-throwing check.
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

    public FBAntrag_Typ FBAntrag {
        get { 
            if (fBAntrag == null) {
                throw new XBException("field fBAntrag not set");
            }
            return fBAntrag;
        }
        set {
            fBAntrag = value;
        }
    }

    protected static Object[] particleInfo = new Object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FBAntrag"),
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
	// Stale schema-location attributes from a previous use of the context are cleared first.
	xbContext.clearSchemaLocationAttrs();
	try {
	    bool moreEvents;

	    String localName = null;
	    String namespaceUri = null;

	    localName = reader.LocalName;
	    namespaceUri = reader.NamespaceURI;

	    moreEvents = true;

	    if (moreEvents  &&  XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
		// The previous value is replaced on every successful name match.
		fBAntrag = new FBAntrag_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		fBAntrag.decode(reader, xbContext, false, false);

		// True here means an element remains after the root.
		moreEvents = XMLStreamHelper.moveToContentElement(reader);
	    }
	    else {
		if(moreEvents) {
		    throw new XBUnexpectedElementException(namespaceUri, localName);
		}
		throw new XBOccurrencesException(0, "fBAntrag");
	    }

	    if (moreEvents) {
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	    }
	}
	catch (XmlException xme) {
	    // Reader errors surface as XBException, with the XmlException kept inside.
	    throw new XBException(xme.ToString(), xme);
	}
    }

    // Content encoding

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
	// Nothing is written when the content is unset.
	if (fBAntrag == null) {
	    throw new XBException("field fBAntrag not set");
	}
        encoder.encodeStartElement("FBAntrag", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        // Schema-location attributes are added while the root start tag is still open.
        xbContext.encodeSchemaLocationAttrs(encoder);

        fBAntrag.encode(encoder, xbContext, null, false);

	encoder.encodeEndElement();	
    }
}
}
