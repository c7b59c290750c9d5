/*
 * Reads and writes an XML document whose single root element is FBAntragGruendung in the
 * FBAntragKG namespace, holding the root's content in one FBAntrag_Gruendung_Typ object.
 * decodeDocument prepares the reader and hands off to decode, which checks the root name against
 * particleInfo, lets the content object decode itself, and then rejects any further element.
 * encodeDocument writes the document start and calls encode, which refuses to run until the
 * content object is set. Both entry points pass the instance's own _xbContext, where
 * schema-location attributes are cleared, read and written.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
public class FBAntragGruendung_CC : XBDocumentCodec {
    public XBContext _xbContext = new XBContext();
    protected bool elementEmpty;
    protected FBAntrag_Gruendung_Typ fBAntragGruendung;

    // Get- and set-access methods for element FBAntragGruendung

    public FBAntrag_Gruendung_Typ getFBAntragGruendung() {
        // The getter and the property both throw instead of returning null, so code that may hold
        // an undecoded codec should test isSetFBAntragGruendung first.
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

    public FBAntrag_Gruendung_Typ FBAntragGruendung {
        get { 
            if (fBAntragGruendung == null) {
                throw new XBException("field fBAntragGruendung not set");
            }
            return fBAntragGruendung;
        }
        set {
            fBAntragGruendung = value;
        }
    }

    protected static Object[] particleInfo = new Object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FBAntragGruendung"),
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
	// Schema-location attributes left in the context by an earlier document are dropped before
	// this root is read.
	xbContext.clearSchemaLocationAttrs();
	try {
	    bool moreEvents;

	    String localName = null;
	    String namespaceUri = null;

	    localName = reader.LocalName;
	    namespaceUri = reader.NamespaceURI;

	    moreEvents = true;

	    // moreEvents is always true at this point, so the test comes down to the name match on the
	    // element the reader is positioned on.
	    if (moreEvents  &&  XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
		// A new object is created on every decode, replacing any value set before.
		fBAntragGruendung = new FBAntrag_Gruendung_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		fBAntragGruendung.decode(reader, xbContext, false, false);

		// Called after the root's content has been consumed; it reports whether another content
		// element follows.
		moreEvents = XMLStreamHelper.moveToContentElement(reader);
	    }
	    else {
		if(moreEvents) {
		    throw new XBUnexpectedElementException(namespaceUri, localName);
		}
		throw new XBOccurrencesException(0, "fBAntragGruendung");
	    }

	    // Anything after the root is rejected, so only a single root element is accepted.
	    if (moreEvents) {
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	    }
	}
	catch (XmlException xme) {
	    // XML syntax errors from the reader are rethrown as XBException with the original kept as
	    // inner exception, so callers catch one type.
	    throw new XBException(xme.ToString(), xme);
	}
    }

    // Content encoding

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
	// The check runs before any output, so an unset root leaves the encoder without an unmatched
	// start tag.
	if (fBAntragGruendung == null) {
	    throw new XBException("field fBAntragGruendung not set");
	}
        encoder.encodeStartElement("FBAntragGruendung", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        // Written straight after the start tag, so the schema-location attributes land on the root
        // element.
        xbContext.encodeSchemaLocationAttrs(encoder);

        fBAntragGruendung.encode(encoder, xbContext, null, false);

	encoder.encodeEndElement();	
    }
}
}
