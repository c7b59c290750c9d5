/*
 * Maps the content of a deletion request element to fields and back: two optional attributes, FNR
 * and PRUEFSUMME, and three optional child elements, SACHVERHALT, FIRMA and KUMULIERTER_ANTRAG,
 * read and written in that fixed order. decode reads namespaces, notes whether the element is
 * empty, routes each attribute through decodeAttr, and then hands the children to decodeContent
 * unless the element is nilled. encode writes namespaces, an optional xsi:type, the attributes
 * through encodeAttrs, and then either xsi:nil or the children through encodeContent. Attributes
 * track presence with separate flags, while children count as present when not null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
public class FBAntrag_Loeschung_Typ : XBComplexType {
    /// <summary>
    /// The attribute value and its _set flag are kept apart, so presence does not depend on whether
    /// the string is null.
    /// </summary>
    protected String fNR;
    protected bool _set_fNR;
    protected String pRUEFSUMME;
    protected bool _set_pRUEFSUMME;
    protected bool elementEmpty;
    /// <summary>
    /// Child element fields count as set when not null; they have no separate presence flag.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
    protected FIRMA_Loeschung_Typ fIRMA;
    protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

    // Get- and set-access methods for field FNR

    public String getFNR() {
        if (_set_fNR == false) {
            throw new XBException("field fNR not set");
        }
        return fNR;
    }

    public bool isSetFNR() {
        return _set_fNR;
    }

    public void setFNR(String value) {
        fNR = value;
        _set_fNR = true;
    }

    /// <summary>
    /// Clears only the presence flag; the stored string stays, but getters throw and encodeAttrs
    /// skips the attribute.
    /// </summary>
    public void setFNR() {
        _set_fNR = false;
    }

    public String FNR {
        get { 
            if (_set_fNR == false) {
                throw new XBException("field fNR not set");
            }
            return fNR;
        }
        set {
            fNR = value;
            _set_fNR = true;
        }
    }

    // Get- and set-access methods for field PRUEFSUMME

    public String getPRUEFSUMME() {
        if (_set_pRUEFSUMME == false) {
            throw new XBException("field pRUEFSUMME not set");
        }
        return pRUEFSUMME;
    }

    public bool isSetPRUEFSUMME() {
        return _set_pRUEFSUMME;
    }

    public void setPRUEFSUMME(String value) {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
    }

    public void setPRUEFSUMME() {
        _set_pRUEFSUMME = false;
    }

    public String PRUEFSUMME {
        get { 
            if (_set_pRUEFSUMME == false) {
                throw new XBException("field pRUEFSUMME not set");
            }
            return pRUEFSUMME;
        }
        set {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }
    }

    // Get- and set-access methods for element SACHVERHALT

    public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
        if (sACHVERHALT == null) {
            throw new XBException("field sACHVERHALT not set");
        }
        return sACHVERHALT;
    }

    public bool isSetSACHVERHALT() {
        return sACHVERHALT != null;
    }

    public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ value) {
        sACHVERHALT = value;
    }

    public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
        get { 
            if (sACHVERHALT == null) {
                throw new XBException("field sACHVERHALT not set");
            }
            return sACHVERHALT;
        }
        set {
            sACHVERHALT = value;
        }
    }

    // Get- and set-access methods for element FIRMA

    public FIRMA_Loeschung_Typ getFIRMA() {
        if (fIRMA == null) {
            throw new XBException("field fIRMA not set");
        }
        return fIRMA;
    }

    public bool isSetFIRMA() {
        return fIRMA != null;
    }

    public void setFIRMA(FIRMA_Loeschung_Typ value) {
        fIRMA = value;
    }

    public FIRMA_Loeschung_Typ FIRMA {
        get { 
            if (fIRMA == null) {
                throw new XBException("field fIRMA not set");
            }
            return fIRMA;
        }
        set {
            fIRMA = value;
        }
    }

    // Get- and set-access methods for element KUMULIERTER_ANTRAG

    public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
        if (kUMULIERTER_ANTRAG == null) {
            throw new XBException("field kUMULIERTER_ANTRAG not set");
        }
        return kUMULIERTER_ANTRAG;
    }

    public bool isSetKUMULIERTER_ANTRAG() {
        return kUMULIERTER_ANTRAG != null;
    }

    public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
        kUMULIERTER_ANTRAG = value;
    }

    public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
        get { 
            if (kUMULIERTER_ANTRAG == null) {
                throw new XBException("field kUMULIERTER_ANTRAG not set");
            }
            return kUMULIERTER_ANTRAG;
        }
        set {
            kUMULIERTER_ANTRAG = value;
        }
    }

    // Attribute and content validation

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    // Attribute decoding

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
		bool[] _attrPresenceFlags, XBContext xbContext) {
        // Needs an exact match on both the local name and the package namespace; an FNR attribute
        // without that namespace is not recognised.
        if (name.CompareTo("FNR") == 0  &&  ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG") == 0) {
            // FNR text goes through FBFNR.decode, while PRUEFSUMME is stored as the raw text.
            fNR = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBFNR.decode(text, xbContext);
            _set_fNR = true;
            return true;
        }
        if (name.CompareTo("PRUEFSUMME") == 0  &&  ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG") == 0) {
            pRUEFSUMME = text;
            _set_pRUEFSUMME = true;
            return true;
        }
        // Unrecognised attributes return false; decode ignores the result, so they are passed
        // over.
        return false;
    }

    // Attribute encoding

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        // Each attribute is written only if its flag is set, FNR first and then PRUEFSUMME, with
        // FNR converted back through FBFNR.encode.
        if (_set_fNR) {
            String valu = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBFNR.encode(fNR, xbContext);
            encoder.encodeAttr("FNR", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, valu);
        }
        if (_set_pRUEFSUMME) {
            String valu = pRUEFSUMME;
            encoder.encodeAttr("PRUEFSUMME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, valu);
        }
    }

    // Content decoding

    protected static Object[] particleInfo = new Object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SACHVERHALT"),
	        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMA"),
	        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KUMULIERTER_ANTRAG"),
    };

    /// <summary>
    /// Reads the three optional children in the fixed order SACHVERHALT, FIRMA, KUMULIERTER_ANTRAG,
    /// each at most once, and returns whether content is left. Example: for FIRMA followed by
    /// SACHVERHALT, the first test fails, the second decodes FIRMA, and the third fails on
    /// SACHVERHALT, so moreEvents stays true and decodeAllContent makes it throw, naming
    /// SACHVERHALT. Two SACHVERHALT children fail in the same way.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
	try {
	    bool moreEvents;

	    // For an empty element there is no content to step into, so the reader is not moved.
	    if (elementEmpty) {
		moreEvents = false;
	    }
	    else {
		moreEvents = XMLStreamHelper.moveToContentElement(reader);
	    }

	    String localName = null;
	    String namespaceUri = null;

	    if (moreEvents) {
		localName = reader.LocalName;
		namespaceUri = reader.NamespaceURI;
	    }

	    if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
		sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		sACHVERHALT.decode(reader, xbContext, false, false);

		moreEvents = XMLStreamHelper.moveToContentElement(reader);
		// Names are refreshed only when another element exists; otherwise the false moreEvents
		// short-circuits the later tests.
		if (moreEvents) {
		    localName = reader.LocalName;
		    namespaceUri = reader.NamespaceURI;
		}
	    }

	    if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
		fIRMA = new FIRMA_Loeschung_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		fIRMA.decode(reader, xbContext, false, false);

		moreEvents = XMLStreamHelper.moveToContentElement(reader);
		if (moreEvents) {
		    localName = reader.LocalName;
		    namespaceUri = reader.NamespaceURI;
		}
	    }

	    if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceUri, localName)) {
		kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);

		// No name refresh after the last child: any leftover element is reported straight from the
		// reader below.
		moreEvents = XMLStreamHelper.moveToContentElement(reader);
	    }

	    // Leftover content throws only when decodeAllContent is true; otherwise true is returned
	    // with the reader on that element.
	    if (decodeAllContent  &&  moreEvents) {
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	    }
	    return moreEvents;
	}
	catch (XmlException xme) {
	    throw new XBException(xme.ToString(), xme);
	}
    }

    // Content encoding

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
	// Only non-null children are written, in the same order decodeContent reads them.
	if (sACHVERHALT != null) {
            encoder.encodeStartElement("SACHVERHALT", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            sACHVERHALT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
	}

	if (fIRMA != null) {
            encoder.encodeStartElement("FIRMA", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
	}

	if (kUMULIERTER_ANTRAG != null) {
            encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
	}
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
	// Taken while the reader is still on the element node, before it moves to the attributes;
	// decodeContent relies on this flag.
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	bool more = reader.MoveToFirstAttribute();

	while (more) {
	    String value = reader.Value;
	    String namespaceName = reader.NamespaceURI;
	    // xsi and xmlns attributes are skipped here; namespace declarations are handled by
	    // decodeNamespaces above.
	    if (namespaceName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||  namespaceName.CompareTo("http://www.w3.org/2000/xmlns/") == 0)  {
		more = reader.MoveToNextAttribute();
		continue;
	    }

	    String localName = reader.LocalName;
	    String prefix = reader.Prefix;
	    // Presence flags are passed as null and validateAttrs does nothing, so decoding requires
	    // neither attribute.
	    decodeAttr(localName, namespaceName, prefix, value, null, xbContext);
	    more = reader.MoveToNextAttribute();
	}

	validateAttrs(null);
	// A nilled element may still carry attributes, but its children are not read and the child
	// fields stay null on a fresh object.
	if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
	}

	decodeContent(reader, xbContext, true);
	
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			       XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and differs from XSD_TYPE;
        // callers that pass null get none.
        if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
	// xsi:nil is added after the other attributes, while the start tag is open, and all children
	// are skipped.
	if (ignoreContent) {
	    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	    return;
	}
        encodeContent(encoder, xbContext);
    }

    /// <summary>
    /// The schema type name that encode compares against the declared element type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FBAntrag_Loeschung_Typ");
}
}
