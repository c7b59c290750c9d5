using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG {

/// <summary>
/// Complex type FBAntrag_Loeschung_Typ.
/// </summary>
// complexType: FdbAntrag.xsd:FBAntrag_Loeschung_Typ

public class FBAntrag_Loeschung_Typ : XBComplexType {
    /// <summary>
    /// Qualified name of this schema type. encode compares the declared element type against it and
    /// writes xsi:type only when they differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG","FBAntrag_Loeschung_Typ");

    protected String fNR;
    /// <summary>
    /// FNR is a value-type flag pair. The flag, not the string, records presence, so a set null
    /// string still counts as set and is still encoded.
    /// </summary>
    protected bool _set_fNR;

    protected String pRUEFSUMME;
    protected bool _set_pRUEFSUMME;

    /// <summary>
    /// Set by decode before the content is read. When true, decodeContent reads no child elements
    /// at all.
    /// </summary>
    protected bool elementEmpty;

    protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;

    protected FIRMA_Loeschung_Typ fIRMA;

    protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

    /// <summary>
    /// Expected child elements, in schema sequence order. decodeContent reads them only in this
    /// order, so reordering the entries changes which inputs are accepted.
    /// </summary>
    protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG","SACHVERHALT"),
                                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG","FIRMA"),
                                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG","KUMULIERTER_ANTRAG")};

    /// <summary>
    /// Get the value of field fNR.
    /// </summary>
    public String getFNR()  {
        if (!_set_fNR)
            throw new XBException("field fNR not set");
        return this.fNR;
    }
    /// <summary>
    /// Query whether field fNR is set.
    /// </summary>
    public bool isSetFNR() {
        return this._set_fNR;
    }
    /// <summary>
    /// Set the value of field fNR.
    /// </summary> 
    public void setFNR(String value) {
        this.fNR = value;
        this._set_fNR = true;
    }

    /// <summary>
    /// Unset field fNR.
    /// </summary>
    public void setFNR () {
        // This overload clears only the flag. The old string stays in the field but is no longer
        // returned or encoded.
        this._set_fNR = false;
    }
    /// <summary>
    /// Gets or sets the {@link #fNR} field.
    /// This attribute property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link FBFNR}
    /// </ul>
    /// </summary>
    /// <remarks>
    /// ReflectionType: "String".
    /// 
    /// </remarks>
    ///
    public String FNR {
        get {
            if (!_set_fNR)
                throw new XBException("field fNR not set");
            return this.fNR;
        }
        set {
            this.fNR = value;
            this._set_fNR = true;
            
        }
    }

    /// <summary>
    /// Get the value of field pRUEFSUMME.
    /// </summary>
    public String getPRUEFSUMME()  {
        if (!_set_pRUEFSUMME)
            throw new XBException("field pRUEFSUMME not set");
        return this.pRUEFSUMME;
    }
    /// <summary>
    /// Query whether field pRUEFSUMME is set.
    /// </summary>
    public bool isSetPRUEFSUMME() {
        return this._set_pRUEFSUMME;
    }
    /// <summary>
    /// Set the value of field pRUEFSUMME.
    /// </summary> 
    public void setPRUEFSUMME(String value) {
        this.pRUEFSUMME = value;
        this._set_pRUEFSUMME = true;
    }

    /// <summary>
    /// Unset field pRUEFSUMME.
    /// </summary>
    public void setPRUEFSUMME () {
        // This overload clears only the flag, the same way as for FNR.
        this._set_pRUEFSUMME = false;
    }
    /// <summary>
    /// Gets or sets the {@link #pRUEFSUMME} field.
    /// This attribute property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link String} (http://www.w3.org/2001/XMLSchema)
    /// </ul>
    /// </summary>
    /// <remarks>
    /// ReflectionType: "String".
    /// 
    /// </remarks>
    ///
    public String PRUEFSUMME {
        get {
            if (!_set_pRUEFSUMME)
                throw new XBException("field pRUEFSUMME not set");
            return this.pRUEFSUMME;
        }
        set {
            this.pRUEFSUMME = value;
            this._set_pRUEFSUMME = true;
            
        }
    }

    /// <summary>
    /// Get the value of field sACHVERHALT.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()  {
        if (this.sACHVERHALT == null)
            throw new XBException("field sACHVERHALT not set");
        return this.sACHVERHALT;
    }
    /// <summary>
    /// Query whether field sACHVERHALT is set.
    /// </summary>
    public bool isSetSACHVERHALT() {
        return this.sACHVERHALT != null;
    }
    /// <summary>
    /// Set the value of field sACHVERHALT.
    /// </summary> 
    public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value) {
        // For element fields, null means unset. Passing null here therefore unsets SACHVERHALT.
        this.sACHVERHALT = value;
    }

    /// <summary>
    /// Gets or sets the {@link #sACHVERHALT} field.
    /// This element property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link SACHVERHALT_Typ} (ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen)
    /// </ul>
    ///
    /// </summary>
    ///
    public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
        get {
            if (this.sACHVERHALT == null)
                throw new XBException("field sACHVERHALT not set");
            return this.sACHVERHALT;
        }
        set {
            this.sACHVERHALT = value;
            
        }
    }

    /// <summary>
    /// Get the value of field fIRMA.
    /// </summary>
    public FIRMA_Loeschung_Typ getFIRMA()  {
        if (this.fIRMA == null)
            throw new XBException("field fIRMA not set");
        return this.fIRMA;
    }
    /// <summary>
    /// Query whether field fIRMA is set.
    /// </summary>
    public bool isSetFIRMA() {
        return this.fIRMA != null;
    }
    /// <summary>
    /// Set the value of field fIRMA.
    /// </summary> 
    public void setFIRMA(FIRMA_Loeschung_Typ value) {
        this.fIRMA = value;
    }

    /// <summary>
    /// Gets or sets the {@link #fIRMA} field.
    /// This element property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link FIRMA_Loeschung_Typ} (ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG)
    /// </ul>
    ///
    /// </summary>
    ///
    public FIRMA_Loeschung_Typ FIRMA {
        get {
            if (this.fIRMA == null)
                throw new XBException("field fIRMA not set");
            return this.fIRMA;
        }
        set {
            this.fIRMA = value;
            
        }
    }

    /// <summary>
    /// Get the value of field kUMULIERTER_ANTRAG.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()  {
        if (this.kUMULIERTER_ANTRAG == null)
            throw new XBException("field kUMULIERTER_ANTRAG not set");
        return this.kUMULIERTER_ANTRAG;
    }
    /// <summary>
    /// Query whether field kUMULIERTER_ANTRAG is set.
    /// </summary>
    public bool isSetKUMULIERTER_ANTRAG() {
        return this.kUMULIERTER_ANTRAG != null;
    }
    /// <summary>
    /// Set the value of field kUMULIERTER_ANTRAG.
    /// </summary> 
    public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
        this.kUMULIERTER_ANTRAG = value;
    }

    /// <summary>
    /// Gets or sets the {@link #kUMULIERTER_ANTRAG} field.
    /// This element property has the following XML field information:
    /// <ul>
    /// <li><b>namespace:</b> ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG
    /// <li><b>type:</b> {@link KUMULIERTER_ANTRAG_Typ} (ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen)
    /// </ul>
    ///
    /// </summary>
    ///
    public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
        get {
            if (this.kUMULIERTER_ANTRAG == null)
                throw new XBException("field kUMULIERTER_ANTRAG not set");
            return this.kUMULIERTER_ANTRAG;
        }
        set {
            this.kUMULIERTER_ANTRAG = value;
            
        }
    }

   /// <summary>
   /// Perform custom validation on the attributes of this object. 
   /// </summary> 
   protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}

/// <summary>
/// Decode an attribute value for the given name and namespace. Return true if the name
/// is recognized and the value was successfully decoded, otherwise false.
/// </summary>
protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
{
    // Attributes match only when both the local name and the namespace match exactly. An FNR
    // attribute in any other namespace is ignored.
    if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG") == 0) {
        // FNR is passed through the FBFNR codec, while PRUEFSUMME is stored as raw text.
        this.fNR = (string)Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.decode(text, xbContext);
        this._set_fNR = true;
        return true;
    }

    if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG") == 0) {
        this.pRUEFSUMME = text;
        this._set_pRUEFSUMME = true;
        return true;
    }


    // Unknown attributes are ignored; decode does not check this return value.
    return false;
}


/// <summary>
/// Encode the attributes of this object. 
/// </summary>
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
    // Attributes are written only when their flag is set. Attributes are never written just
    // because a value is non-null.
    if (this._set_fNR) {
        String encoded_fNR = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.encode(this.fNR, xbContext);
        encoder.encodeAttr("FNR", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb", encoded_fNR);
    }
    if (this._set_pRUEFSUMME) {
        String encoded_pRUEFSUMME = this.pRUEFSUMME;
        encoder.encodeAttr("PRUEFSUMME", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb", encoded_pRUEFSUMME);
    }



}


/// <summary>
/// Decode the content of this object from an XML input stream.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{
    try {
        // Each child is optional. A missing element skips its block, and the next check uses the
        // same reader position.
        bool hasMoreEvents = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);

        String eventLocalName = null;
        String eventNSURI = null;

        if (hasMoreEvents) {
            eventLocalName = reader.LocalName;
            eventNSURI = reader.NamespaceURI;
        }

        if (hasMoreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eventNSURI, eventLocalName)) {
            this.sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.sACHVERHALT.decode(reader, xbContext, false, false);
            // Advance past the decoded child so that the next particle test sees the following
            // element.
            hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
            if (hasMoreEvents) {
                eventLocalName = reader.LocalName;
                eventNSURI = reader.NamespaceURI;
            }
        } 
        if (hasMoreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eventNSURI, eventLocalName)) {
            this.fIRMA = new FIRMA_Loeschung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.fIRMA.decode(reader, xbContext, false, false);
            hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
            if (hasMoreEvents) {
                eventLocalName = reader.LocalName;
                eventNSURI = reader.NamespaceURI;
            }
        } 
        if (hasMoreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], eventNSURI, eventLocalName)) {
            this.kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
            // No name is refreshed after the last particle. Only hasMoreEvents matters from here
            // on.
            hasMoreEvents = XMLStreamHelper.moveToContentElement(reader);
        } 


        // In strict mode, any element left after the three optional children is an error. With
        // decodeAllContent false, the caller sees true and handles the remainder itself.
        if (decodeAllContent && hasMoreEvents)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

        return hasMoreEvents;
    }
    catch (XmlException ex) {
        // XML parser errors are rethrown as XBException, with the original kept as the inner
        // exception.
        throw new XBException(ex.ToString(), ex);
    }
}


/// <summary>
/// Encode the content of this object.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
    // Null children are skipped, so an object with nothing set encodes with no child elements.
    if (this.sACHVERHALT != null) {
        encoder.encodeStartElement("SACHVERHALT", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb");
        this.sACHVERHALT.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
    if (this.fIRMA != null) {
        encoder.encodeStartElement("FIRMA", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb");
        this.fIRMA.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
    if (this.kUMULIERTER_ANTRAG != null) {
        encoder.encodeStartElement("KUMULIERTER_ANTRAG", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "fb");
        this.kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
}

public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
    decodeNamespaces(reader);

    // This check must run before the attribute loop moves the reader onto attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    for (bool attrsMore = reader.MoveToFirstAttribute(); attrsMore; attrsMore = reader.MoveToNextAttribute()) {

        String attrText = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrName = reader.LocalName;
        String attrPrefix = reader.Prefix;

        // xsi and xmlns attributes are schema plumbing and are never passed to decodeAttr.
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
            continue;

        decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
    }

    validateAttrs(null);

    // A nilled element must be empty. Its attributes are still decoded, but its content is not.
    if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
    }

    decodeContent(reader, xbContext, true);
}

public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
                           XBQualifiedName elemDeclType, bool ignoreContent)
{
    encodeNamespaces(encoder);

    // A null declared type means no xsi:type is written.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);

    encodeAttrs(encoder, xbContext);

    if (ignoreContent) {
        // When content is ignored, the element is marked xsi:nil="true" after its attributes, and
        // no children are written.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
    }

    encodeContent(encoder, xbContext);
}


}
}
