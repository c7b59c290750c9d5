/*
 * Maps four XML schema complex types to objects that read themselves from an XmlTextReader and
 * write themselves through the runtime encoder. FUNH_Typ and FUNK_Typ_VSBALLE_VSBEIDE hold fixed
 * sequences of required string elements, six and two respectively. FBFUNH_ELEM and
 * FUNK_Typ_VSBALLE each wrap a repeated child element and decode every occurrence into a list of
 * the matching record type. Decoding enters through decode, which handles namespaces, attributes
 * and nil before decodeContent walks the children in schema order. Encoding enters through encode,
 * which writes namespace declarations, an optional xsi:type, and then either xsi:nil or the
 * children via encodeContent. The list types call each item's decode once per child and, when
 * encoding, wrap each item's encode call in that child's start and end tags.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
/// <summary>
/// Record of six required text elements, read and written strictly in the order held in
/// particleInfo; each value is kept as the raw string read, with no further checks on its content.
/// </summary>
public class FUNH_Typ : com.objsys.xbinder.runtime.XBComplexType {
    /// <summary>
    /// Schema type name that encode compares against the declared type of the enclosing element to
    /// decide whether an xsi:type attribute must be written.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FUNH_Typ");

    /// <summary>
    /// Expected child element names by position; decodeContent checks entries 0 to 5 in turn, so
    /// reordering this array changes which element the input must present first.
    /// </summary>
    protected static Object[] particleInfo = new System.Object[] { 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FKEN"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "AUSLAND"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "RFORM"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "EIGENS"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ORGFORM"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "Z_M_V")
    };

    /// <summary>
    /// Set by decode before content is parsed; when true, decodeContent treats the element as
    /// having no children and does not move the reader.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Text of the FKEN child; null until decoded or set, and handed unchanged to the encoder by
    /// encodeContent.
    /// </summary>
    protected System.String fKEN;
    public System.String getFKEN() {return fKEN;}
    public void setFKEN(System.String value) {fKEN=value;}
    public System.String FKEN { get { return fKEN;} set { fKEN=value;} }

    protected System.String aUSLAND;
    public System.String getAUSLAND() {return aUSLAND;}
    public void setAUSLAND(System.String value) {aUSLAND=value;}
    public System.String AUSLAND { get { return aUSLAND;} set { aUSLAND=value;} }

    protected System.String rFORM;
    public System.String getRFORM() {return rFORM;}
    public void setRFORM(System.String value) {rFORM=value;}
    public System.String RFORM { get { return rFORM;} set { rFORM=value;} }

    protected System.String eIGENS;
    public System.String getEIGENS() {return eIGENS;}
    public void setEIGENS(System.String value) {eIGENS=value;}
    public System.String EIGENS { get { return eIGENS;} set { eIGENS=value;} }

    protected System.String oRGFORM;
    public System.String getORGFORM() {return oRGFORM;}
    public void setORGFORM(System.String value) {oRGFORM=value;}
    public System.String ORGFORM { get { return oRGFORM;} set { oRGFORM=value;} }

    protected System.String z_M_V;
    public System.String getZ_M_V() {return z_M_V;}
    public void setZ_M_V(System.String value) {z_M_V=value;}
    public System.String Z_M_V { get { return z_M_V;} set { z_M_V=value;} }



    /// <summary>
    /// No attributes are declared for this type: validation does nothing, decodeAttr returns false
    /// without storing anything, so decode effectively drops every attribute outside the xsi and
    /// xmlns namespaces, and encodeAttrs writes none.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix,
            System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) { return false; }
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {}

    /// <summary>
    /// Reads the six children in order, filling one field per step, and returns whether the reader
    /// still sits on a further element afterwards.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            System.String string_value;
            bool more;
            // For an empty element there is nothing to read, so more stays false and the check
            // below fails at once.
            if (elementEmpty)
                more = false;
            else
                more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

            // All six elements are required, so an element with no child content is rejected
            // before any field is touched.
            if (!more) throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            System.String localName = null;
            System.String namespaceURI = null;
            localName = reader.LocalName; namespaceURI = reader.NamespaceURI;

            // PARSING MODEL GROUP - xs:sequence
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName)) {
                {
                    // Lets the context take in any schema-location attributes on the child before
                    // its text is consumed.
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    // The text is stored without trimming or conversion; an element with no text
                    // yields an empty string rather than null.
                    fKEN = string_value;
                    // Advances to the next element node; false means the parent's children are
                    // exhausted, which makes the next required check throw an occurrences error.
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
                } 
            } else {
                // A different element where FKEN belongs means the input is out of schema order;
                // for example a first child RFORM fails here with an unexpected-element error
                // naming RFORM.
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"fKEN");
            }

            // Each later step repeats the same pattern against the next particleInfo entry.
            // Example: children FKEN then ORGFORM fill fKEN, then fail at this check with an
            // unexpected-element error naming ORGFORM, since AUSLAND was expected.
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespaceURI,localName)) {
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    aUSLAND = string_value;
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
                } 
            } else {
                // more is false here only when the children stopped after FKEN, giving an
                // occurrences error that names aUSLAND.
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"aUSLAND");
            }

            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],namespaceURI,localName)) {
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    // Reached only after FKEN and AUSLAND matched in that order; earlier fields
                    // are already assigned if a later step throws.
                    rFORM = string_value;
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
                } 
            } else {
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"rFORM");
            }

            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],namespaceURI,localName)) {
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    eIGENS = string_value;
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
                } 
            } else {
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"eIGENS");
            }

            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],namespaceURI,localName)) {
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    oRGFORM = string_value;
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
                } 
            } else {
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"oRGFORM");
            }

            // Last required child; after it, more tells whether anything follows the sequence.
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],namespaceURI,localName)) {
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    z_M_V = string_value;
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    // The name is refreshed so a trailing element can be reported by the check
                    // below.
                    if (more)
                    { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
                } 
            } else {
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"z_M_V");
            }

            // With decodeAllContent true, as decode passes, any seventh element is rejected; with
            // false, the caller gets true back and the reader is left on that element.
            if (decodeAllContent && more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            return more;
        } catch (System.Xml.XmlException ex) {
            // Reader-level XML errors surface as the runtime's exception type, with the original
            // kept as the inner exception.
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Writes all six child elements in schema order every time, whether or not a field was set;
    /// each uses the namespace URI and prefix held by _FdbWertetabellen_v2.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        encoder.encodeStartElement("FKEN",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        System.String string_value = fKEN;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();

        encoder.encodeStartElement("AUSLAND",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        string_value = aUSLAND;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();

        encoder.encodeStartElement("RFORM",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        string_value = rFORM;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();

        encoder.encodeStartElement("EIGENS",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        string_value = eIGENS;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();

        encoder.encodeStartElement("ORGFORM",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        string_value = oRGFORM;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();

        encoder.encodeStartElement("Z_M_V",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        string_value = z_M_V;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Entry point for reading; the reader must be positioned on this type's start element, and on
    /// return the content has been consumed as decodeContent describes.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        // Namespace declarations on this element are processed first, while the reader is still on
        // the element node.
        this.decodeNamespaces(reader);
        // Taken before the attribute loop moves the reader onto attributes, so the result refers
        // to the element itself.
        elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

        bool more;
        for (more=reader.MoveToFirstAttribute(); more; more=reader.MoveToNextAttribute()) {
            System.String attrText = reader.Value;
            System.String attrNS = reader.NamespaceURI;
            System.String attrName = reader.LocalName;
            System.String attrPrefix = reader.Prefix;
            // Attributes in the xsi and xmlns namespaces are not passed to decodeAttr; nil reaches
            // this method through isNilled instead.
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext); 
            }
        }
        // Called with null presence flags because decodeAttr above also received null; with no
        // attributes declared nothing is checked.
        this.validateAttrs(null);
        // A nilled element must be empty; the fields keep whatever values they held before the
        // call.
        if (isNilled) {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // Passing true makes any child beyond the sixth an error rather than something left for
        // the caller.
        this.decodeContent(reader, (com.objsys.xbinder.runtime.XBContext)xbContext, true);
    }

    /// <summary>
    /// Writes this object's namespace declarations, type marker and content; the caller writes the
    /// surrounding start and end tags, as FBFUNH_ELEM.encodeContent does.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        // xsi:type is added only when the caller names a different declared type; a null
        // elemDeclType, as the list containers pass, writes none.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE) ;
        encodeAttrs(encoder, xbContext);
        // ignoreContent produces xsi:nil="true" and skips all six children, so the field values
        // are not written.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }

    public FUNH_Typ() {} //constructor

}


/// <summary>
/// Container for any number of FUNHElement children, each decoded into a FUNH_Typ and kept in a
/// list in document order.
/// </summary>
public class FBFUNH_ELEM : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNH_ELEM");

    /// <summary>
    /// Single expected child name; the decode loop continues while each next element matches it.
    /// </summary>
    protected static Object[] particleInfo = new System.Object[] { 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FUNHElement")
    };

    protected bool elementEmpty;

    /// <summary>
    /// Null means no list exists yet; the getter, the FUNHElement property and a non-empty decode
    /// create one, so isSetFUNHElement becomes true after any read through the getters even if no
    /// item is added.
    /// </summary>
    protected System.Collections.Generic.IList<FUNH_Typ> fUNHElement;
    public System.Collections.Generic.IList<FUNH_Typ> getFUNHElement() {
        if (fUNHElement == null)
            fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
        return fUNHElement; }
    public bool isSetFUNHElement() {
        return fUNHElement != null; }
    /// <summary>
    /// After unsetting, encodeContent writes no FUNHElement children, the same output as an empty
    /// list.
    /// </summary>
    public void unsetFUNHElement() {
        fUNHElement = null; }
    public System.Collections.Generic.IList<FUNH_Typ> FUNHElement { get { 
        if (fUNHElement == null)
            fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
        return fUNHElement; } }



    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix,
            System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) { return false; }
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {}

    /// <summary>
    /// Collects consecutive FUNHElement children and returns whether another element follows them.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool more;
            if (elementEmpty)
                more = false;
            else
                more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

            // An element with no children returns false without touching fUNHElement, so a list
            // left from earlier use of this object remains.
            if (!more) return more;
            System.String localName = null;
            System.String namespaceURI = null;
            localName = reader.LocalName; namespaceURI = reader.NamespaceURI;

            // PARSING MODEL GROUP - xs:sequence
            int _FUNHElement_count = 0;
            // Once content is present any earlier list is replaced, so decoding into a reused
            // object does not append to old items.
            fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
            // Zero matches is allowed by this loop: a first child with another name skips it,
            // leaves an empty list, and is then rejected below.
            while (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName)) {
                FUNH_Typ tempobj0 = new FUNH_Typ();

                xbContext.decodeSchemaLocationAttrs(reader);

                // PARSING COMPLEX TYPE - FUNH_Typ
                tempobj0.decode(reader, xbContext, false, false);
                // Items are appended in input order, and encodeContent writes them back in the
                // same order.
                fUNHElement.Add(tempobj0);
                _FUNHElement_count++;
                // Moves past the decoded child to the next element; with three FUNHElement
                // children the loop runs three times and ends when this returns false.
                more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (!more) break;
                localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
            }

            // Any non-matching element after the run of FUNHElement children ends the loop and is
            // reported here when the whole content must be consumed.
            if (decodeAllContent && more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            return more;
        } catch (System.Xml.XmlException ex) {
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Each item is wrapped in its own FUNHElement tags; the item writes only its inner content,
    /// and with null as declared type it writes no xsi:type.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        if (fUNHElement != null) {
            foreach (FUNH_Typ fUNHElement_item in fUNHElement) {
            encoder.encodeStartElement("FUNHElement",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
            fUNHElement_item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Same entry sequence as FUNH_Typ.decode: namespaces, empty check, attribute scan, nil
    /// handling, then content decoding that rejects leftover elements.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        this.decodeNamespaces(reader);
        elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

        bool more;
        for (more=reader.MoveToFirstAttribute(); more; more=reader.MoveToNextAttribute()) {
            System.String attrText = reader.Value;
            System.String attrNS = reader.NamespaceURI;
            System.String attrName = reader.LocalName;
            System.String attrPrefix = reader.Prefix;
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext); 
            }
        }
        this.validateAttrs(null);
        // For a nilled container the list is left exactly as it was, including null.
        if (isNilled) {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        this.decodeContent(reader, (com.objsys.xbinder.runtime.XBContext)xbContext, true);
    }

    /// <summary>
    /// Passing ignoreContent true writes xsi:nil instead of the list; otherwise every list item is
    /// written.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE) ;
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }

    public FBFUNH_ELEM() {} //constructor

}


/// <summary>
/// Pair of required text elements, CODE then TEXT, decoded and encoded in that fixed order.
/// </summary>
public class FUNK_Typ_VSBALLE_VSBEIDE : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FUNK_Typ_VSBALLE_VSBEIDE");

    protected static Object[] particleInfo = new System.Object[] { 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "CODE"), 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TEXT")
    };

    protected bool elementEmpty;

    protected System.String cODE;
    public System.String getCODE() {return cODE;}
    public void setCODE(System.String value) {cODE=value;}
    public System.String CODE { get { return cODE;} set { cODE=value;} }

    protected System.String tEXT;
    public System.String getTEXT() {return tEXT;}
    public void setTEXT(System.String value) {tEXT=value;}
    public System.String TEXT { get { return tEXT;} set { tEXT=value;} }



    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix,
            System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) { return false; }
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {}

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            System.String string_value;
            bool more;
            if (elementEmpty)
                more = false;
            else
                more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

            // Both children are required, so an element with no children raises an occurrences
            // error before either field is set.
            if (!more) throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            System.String localName = null;
            System.String namespaceURI = null;
            localName = reader.LocalName; namespaceURI = reader.NamespaceURI;

            // PARSING MODEL GROUP - xs:sequence
            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName)) {
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    cODE = string_value;
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
                } 
            } else {
                // A first child other than CODE, such as TEXT on its own, is rejected as
                // unexpected.
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"cODE");
            }

            if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespaceURI,localName)) {
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // PARSING SIMPLE TYPE - xs:string
                    string_value = reader.ReadString();
                    tEXT = string_value;
                    // Only more is updated after TEXT; the check below reads the trailing
                    // element's name straight from the reader for its error.
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } 
            } else {
                // If CODE was the only child, more is false here and the error names tEXT; cODE
                // has already been assigned by then.
                if (more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"tEXT");
            }

            // A third child is an error when the whole content must be consumed.
            if (decodeAllContent && more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            return more;
        } catch (System.Xml.XmlException ex) {
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Both elements are always written, CODE first, whatever the field values.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        encoder.encodeStartElement("CODE",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        System.String string_value = cODE;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();

        encoder.encodeStartElement("TEXT",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
        string_value = tEXT;
        encoder.encodeChars(string_value);
        encoder.encodeEndElement();
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        this.decodeNamespaces(reader);
        elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

        bool more;
        for (more=reader.MoveToFirstAttribute(); more; more=reader.MoveToNextAttribute()) {
            System.String attrText = reader.Value;
            System.String attrNS = reader.NamespaceURI;
            System.String attrName = reader.LocalName;
            System.String attrPrefix = reader.Prefix;
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext); 
            }
        }
        this.validateAttrs(null);
        // nil leaves cODE and tEXT unchanged.
        if (isNilled) {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        this.decodeContent(reader, (com.objsys.xbinder.runtime.XBContext)xbContext, true);
    }

    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE) ;
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }

    public FUNK_Typ_VSBALLE_VSBEIDE() {} //constructor

}


/// <summary>
/// List container for VSBEIDE children, each a CODE and TEXT pair; it follows the same decode and
/// encode rules as FBFUNH_ELEM.
/// </summary>
public class FUNK_Typ_VSBALLE : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FUNK_Typ_VSBALLE");

    protected static Object[] particleInfo = new System.Object[] { 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "VSBEIDE")
    };

    protected bool elementEmpty;

    /// <summary>
    /// Created lazily by the getters and replaced on each decode that finds content; null makes
    /// encodeContent write nothing.
    /// </summary>
    protected System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> vSBEIDE;
    public System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> getVSBEIDE() {
        if (vSBEIDE == null)
            vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
        return vSBEIDE; }
    public bool isSetVSBEIDE() {
        return vSBEIDE != null; }
    public void unsetVSBEIDE() {
        vSBEIDE = null; }
    public System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> VSBEIDE { get { 
        if (vSBEIDE == null)
            vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
        return vSBEIDE; } }



    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix,
            System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) { return false; }
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {}

    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool more;
            if (elementEmpty)
                more = false;
            else
                more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

            // Empty content is accepted and leaves vSBEIDE as it was.
            if (!more) return more;
            System.String localName = null;
            System.String namespaceURI = null;
            localName = reader.LocalName; namespaceURI = reader.NamespaceURI;

            // PARSING MODEL GROUP - xs:sequence
            int _vSBEIDE_count = 0;
            vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
            // Example: children VSBEIDE, VSBEIDE, then another name give two items; the loop stops
            // at the third element and the check below rejects it.
            while (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName)) {
                FUNK_Typ_VSBALLE_VSBEIDE tempobj0 = new FUNK_Typ_VSBALLE_VSBEIDE();

                xbContext.decodeSchemaLocationAttrs(reader);

                // PARSING COMPLEX TYPE - FUNK_Typ_VSBALLE_VSBEIDE
                tempobj0.decode(reader, xbContext, false, false);
                vSBEIDE.Add(tempobj0);
                _vSBEIDE_count++;
                // Each item's decode has read its CODE and TEXT; this then steps to the next
                // element node.
                more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (!more) break;
                localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
            }

            if (decodeAllContent && more) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            return more;
        } catch (System.Xml.XmlException ex) {
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// A null list writes nothing; otherwise one VSBEIDE element is written per item, in list
    /// order.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        if (vSBEIDE != null) {
            foreach (FUNK_Typ_VSBALLE_VSBEIDE vSBEIDE_item in vSBEIDE) {
            encoder.encodeStartElement("VSBEIDE",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
            vSBEIDE_item.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            }
        }
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        this.decodeNamespaces(reader);
        elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

        bool more;
        for (more=reader.MoveToFirstAttribute(); more; more=reader.MoveToNextAttribute()) {
            System.String attrText = reader.Value;
            System.String attrNS = reader.NamespaceURI;
            System.String attrName = reader.LocalName;
            System.String attrPrefix = reader.Prefix;
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext); 
            }
        }
        this.validateAttrs(null);
        // A nilled container keeps its existing list untouched.
        if (isNilled) {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        this.decodeContent(reader, (com.objsys.xbinder.runtime.XBContext)xbContext, true);
    }

    /// <summary>
    /// Writes xsi:type only when a different declared type is given, then either xsi:nil or the
    /// list.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE) ;
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }

    public FUNK_Typ_VSBALLE() {} //constructor

}


}
