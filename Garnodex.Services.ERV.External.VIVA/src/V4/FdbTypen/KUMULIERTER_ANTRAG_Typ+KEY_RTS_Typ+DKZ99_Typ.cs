/*
 * Maps two complex XML schema types and one simple string type between XML and objects.
 * KUMULIERTER_ANTRAG_Typ and KEY_RTS_Typ are wrappers that each hold one required choice object
 * (the matching _1 class), and that object records in _whichField which alternative child element
 * is present. On decode, a wrapper reads namespaces, the empty-element flag and attributes, then
 * moves to the first child element. It checks the name with the choice class's acceptsElem,
 * creates the choice object and lets it consume its child elements, and rejects anything left
 * over. Encoding runs the same path in reverse. DKZ99_Typ is a static converter that lets only
 * zero-length strings through.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
/// <summary>
/// Choice group between a repeated list of ZEILE strings and a single container element. Only the
/// alternative named by _whichField counts; the field of the other alternative may still hold a
/// value but is ignored by getters and encode.
/// </summary>
public class KUMULIERTER_ANTRAG_Typ_1 {

    public enum Choice {
        None,
        zEILE,
        container
    }

    /// <summary>
    /// Starts at None; each getter throws unless this names its alternative, and encode throws
    /// while it is None.
    /// </summary>
    protected Choice _whichField = Choice.None;

    protected bool elementEmpty;

    protected System.Collections.Generic.IList<String> zEILE;
    protected Container_ELEM container;

    /// <summary>
    /// Index 0 is the ZEILE name and index 1 the container name; acceptsElem and decode both depend
    /// on this order.
    /// </summary>
    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZEILE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "container"),
    };

    /// <summary>
    /// The wrapper calls this before creating the choice object, so a first child that matches
    /// neither name is reported by the wrapper as an unexpected element rather than by decode here.
    /// </summary>
    public static bool acceptsElem (String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], elemNs,
                                        elemLocalName)) {
            return true;
        }
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], elemNs,
                                        elemLocalName)) {
            return true;
        }
        return false;
    }

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KUMULIERTER_ANTRAG_Typ_1");

    /// <summary>
    /// Selects ZEILE when it is not already selected: any container selection is dropped and a new
    /// empty list is started. Later calls return that same list, so callers fill it by adding to
    /// the returned list. Example: after setContainer(c), getZEILE() returns an empty list and
    /// isSetContainer() becomes false.
    /// </summary>
    public System.Collections.Generic.IList<String> getZEILE() {
        if (_whichField != Choice.zEILE) {
            zEILE = new System.Collections.Generic.List<String>();
            _whichField = Choice.zEILE;
        }
        return zEILE;
    }
    public bool isSetZEILE() {
        return (_whichField == Choice.zEILE);
    }
    /// <summary>
    /// Returns the group to None, so encode throws until another alternative is chosen.
    /// </summary>
    public void unsetZEILE() {
        zEILE = null;
        _whichField = Choice.None;
    }
    /// <summary>
    /// Unlike getZEILE, this getter never selects ZEILE; it throws unless ZEILE is already the
    /// selected alternative.
    /// </summary>
    public System.Collections.Generic.IList<String> ZEILE {
        get
        {
            if (_whichField != Choice.zEILE) {
                throw new XBException("field zEILE not set");
            }
            if (_whichField != Choice.zEILE) {
                zEILE = new System.Collections.Generic.List<String>();
                _whichField = Choice.zEILE;
            }
            return zEILE;
        }
        
    }
    
    public Container_ELEM getContainer() {
        if (_whichField != Choice.container) {
            throw new XBException("field container not set");
        }
        return container;
    }
    public bool isSetContainer() {
        return ( _whichField == Choice.container);
    }
    /// <summary>
    /// Selecting the container leaves the old ZEILE list in its field, but encode no longer writes
    /// it.
    /// </summary>
    public void setContainer(Container_ELEM value) {
        container = value;
        _whichField = Choice.container;
    }
    public Container_ELEM Container {
        get
        {
            if (_whichField != Choice.container) {
                throw new XBException("field container not set");
            }
            return container;
        }
        
        set
        {
            container = value;
            _whichField = Choice.container;
        }
    }

    public Choice getWhichField() {return _whichField;}


    /// <summary>
    /// Expects the reader on the start tag of the first child, as positioned by the wrapper's
    /// decodeContent. It branches on that element's name and leaves the reader on the next content
    /// element after the consumed children, or at the end of input.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {

        try {
            String elemLocalName = null;
            String elemNs = null;

            elemLocalName = reader.LocalName;
            elemNs = reader.NamespaceURI;

            if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0],
                                            elemNs, elemLocalName)) {
                int cnt0 = 0;
                // A new list replaces any earlier one, so decoding twice does not append to old
                // lines.
                zEILE = new System.Collections.Generic.List<String>();
                // Consumes consecutive ZEILE siblings. Example: three ZEILE elements followed by
                // another element give a list of 3, and the reader is left on that other element
                // for the wrapper to check.
                do {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string sVal;
                    // ReadString takes the element's text, and FBString80FB.decode converts it
                    // before it is stored.
                    sVal = FBString80FB.decode (reader.ReadString (), xbContext);
                    zEILE.Add(sVal);
                    _whichField = Choice.zEILE;
                    cnt0++;
                    // A false result means no further element exists, so the loop stops without
                    // reading a stale name.
                    if (!XMLStreamHelper.moveToContentElement (reader)) {
                        break;  // end of input
                    }
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                } while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0],
                                                     elemNs, elemLocalName));
            }
            else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1],
                                                 elemNs, elemLocalName)) {
                container = new Container_ELEM();
                xbContext.decodeSchemaLocationAttrs (reader);
                // The container decodes its own content as neither nilled nor defaulted.
                container.decode (reader, xbContext, false, false);
                _whichField = Choice.container;
                // Advances so the wrapper's isEndContent check sees what follows the container.
                XMLStreamHelper.moveToContentElement(reader);
            }
            else {
                throw new XBException ("Unexpected element: " +
                                       XBQualifiedName.toString (elemNs, elemLocalName));
            }
        } catch (XmlException e) {
            throw new XBException (e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes only the selected alternative, with no wrapper element of its own; the children go
    /// straight into the parent's content.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        if (_whichField == Choice.None) {
            throw new XBException ("no field set in choice group");
        }
        switch (_whichField) {
        case Choice.zEILE:
            // ZEILE must occur at least once. The exception carries the actual count: 0 for a null
            // list and 0 for an empty one.
            if (zEILE == null || zEILE.Count < 1) {
                throw new XBOccurrencesException (zEILE == null ? 0 : zEILE.Count);
            }
            if (zEILE != null) {
                // Each string becomes its own ZEILE element, in list order, in the _FdbTypen
                // namespace and prefix, with its text passed through FBString80FB.encode.
                System.Collections.IEnumerator enum0 = zEILE.GetEnumerator ();
                while (enum0.MoveNext ()) {
                    string val = (string)enum0.Current;
                    encoder.encodeStartElement ("ZEILE",
                                                _FdbTypen.NS_URI,
                                                _FdbTypen.NS_PREFIX);
                    string eVal = FBString80FB.encode (val, xbContext);
                    encoder.encodeChars(eVal);
                    encoder.encodeEndElement();
                }
            }
            break;

        case Choice.container:
            encoder.encodeStartElement("container",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            // Passes null as the declared type and false for ignoreContent, so the container's
            // content is written out in full.
            container.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            break;

        default:
            throw new XBException("no field set for choice group");
        }
    }
}



/// <summary>
/// Wrapper type with no attributes and exactly one required child choice. Decoding and encoding the
/// choice are delegated to KUMULIERTER_ANTRAG_Typ_1.
/// </summary>
public class KUMULIERTER_ANTRAG_Typ : XBComplexType {

    protected static object[] particleInfo = {
    };

    /// <summary>
    /// Set by decode from the reader and read by decodeContent, which then skips looking for
    /// children of an empty element.
    /// </summary>
    protected bool elementEmpty;

    protected KUMULIERTER_ANTRAG_Typ_1 kUMULIERTER_ANTRAG_Typ_1;

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KUMULIERTER_ANTRAG_Typ");

    /// <summary>
    /// Throws instead of returning null; callers can test isSetKUMULIERTER_ANTRAG_Typ_1 first.
    /// </summary>
    public KUMULIERTER_ANTRAG_Typ_1 getKUMULIERTER_ANTRAG_Typ_1() {
        if (kUMULIERTER_ANTRAG_Typ_1 == null) {
            throw new XBException("field kUMULIERTER_ANTRAG_Typ_1 not set");
        }
        return kUMULIERTER_ANTRAG_Typ_1;
    }
    public bool isSetKUMULIERTER_ANTRAG_Typ_1() {
        return kUMULIERTER_ANTRAG_Typ_1 != null;
    }
    public void setKUMULIERTER_ANTRAG_Typ_1(KUMULIERTER_ANTRAG_Typ_1 value) {
        kUMULIERTER_ANTRAG_Typ_1 = value;
    }
    public KUMULIERTER_ANTRAG_Typ_1 KUMULIERTER_ANTRAG_Typ_1 {
        get
        {
            if (kUMULIERTER_ANTRAG_Typ_1 == null) {
                throw new XBException("field kUMULIERTER_ANTRAG_Typ_1 not set");
            }
            return kUMULIERTER_ANTRAG_Typ_1;
        }
        
        set
        {
            kUMULIERTER_ANTRAG_Typ_1 = value;
        }
    }

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns false for every attribute, so none is recognized. decode ignores the result, so such
    /// attributes are dropped without error.
    /// </summary>
    protected virtual bool decodeAttr (String name, String ns, String prefix,
                                       String text, bool[] _attrPresenceFlags,
                                       XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Returns whether an element still follows the choice. An empty element, or one with no child
    /// element, throws XBOccurrencesException(0) because the choice is required. When
    /// decodeAllContent is true, any element left after the choice throws
    /// XBUnexpectedElementException. Example: two ZEILE children then the end tag give a list of 2
    /// and return false.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
                                          bool decodeAllContent) {
        try
        {
            bool startElemFound;

            if (elementEmpty) {
                startElemFound = false;
            } else {
                startElemFound = XMLStreamHelper.moveToContentElement (reader);
            }
            if (startElemFound) {
                String elemLocalName = null;
                String elemNs = null;

                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;

                if (startElemFound && KUMULIERTER_ANTRAG_Typ_1.acceptsElem (elemNs, elemLocalName)) {
                    kUMULIERTER_ANTRAG_Typ_1 = new KUMULIERTER_ANTRAG_Typ_1();
                    kUMULIERTER_ANTRAG_Typ_1.decode (reader, xbContext);
                    // After the choice has consumed its children, isEndContent tells whether the
                    // reader has reached the parent's end.
                    startElemFound = ! XMLStreamHelper.isEndContent(reader);
                }
                else {
                    if (startElemFound) throw new XBUnexpectedElementException (elemNs, elemLocalName);
                    else throw new XBOccurrencesException(0, "kUMULIERTER_ANTRAG_Typ_1");
                }
                if (decodeAllContent && startElemFound) throw new XBUnexpectedElementException
                        (reader.NamespaceURI, reader.LocalName);
            } else {
                throw new XBOccurrencesException(0);
            }
        return startElemFound;
        } catch (XmlException e) {
            throw new XBException (e.ToString(), e);
        }
    }

    /// <summary>
    /// A wrapper built in code must be given its choice object before encode, or this throws.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (kUMULIERTER_ANTRAG_Typ_1 == null) {
            throw new XBException("field kUMULIERTER_ANTRAG_Typ_1 not set");
        }
        kUMULIERTER_ANTRAG_Typ_1.encode (encoder, xbContext);
    }

    /// <summary>
    /// The empty check runs while the reader still sits on the element, before the attribute loop
    /// moves it onto attribute nodes.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

        base.decodeNamespaces(reader);

        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
            String aval = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrLocalName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // Namespace declarations and XML Schema instance attributes such as xsi:type or
            // xsi:nil are not passed to decodeAttr.
            if ((attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                (attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
                decodeAttr (attrLocalName, attrNs, attrPrefix, aval, null, xbContext);
            }
        }
        validateAttrs (null);

        // A nilled element must be empty; its content is not decoded and the choice object stays
        // unset.
        if (isNilled) {

            XMLStreamHelper.assertEmptyElement (reader);

        } else {

            // Decode element and/or character content.

            decodeContent (reader, xbContext, true);

        }
    }

    /// <summary>
    /// Writes xsi:type only when the caller declares a different type, so a null elemDeclType or
    /// XSD_TYPE itself omits it. With ignoreContent, xsi:nil="true" is written and no child
    /// content.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        if (ignoreContent) {

            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi", "true");

        } else {

            encodeContent(encoder, xbContext);
        }
    }
}



/// <summary>
/// Choice group between a single UNR string and a single UNRneu string, each converted by its own
/// helper on decode and encode.
/// </summary>
public class KEY_RTS_Typ_1 {

    public enum Choice {
        None,
        uNR,
        uNRneu
    }

    protected Choice _whichField = Choice.None;

    protected bool elementEmpty;

    /// <summary>
    /// Both fields keep their values when the selection switches; only _whichField decides which
    /// one is read or written.
    /// </summary>
    protected String uNR;
    protected String uNRneu;

    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "UNR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "UNRneu"),
    };

    public static bool acceptsElem (String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], elemNs,
                                        elemLocalName)) {
            return true;
        }
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], elemNs,
                                        elemLocalName)) {
            return true;
        }
        return false;
    }

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY_RTS_Typ_1");

    public String getUNR() {
        if (_whichField != Choice.uNR) {
            throw new XBException("field uNR not set");
        }
        return uNR;
    }
    public bool isSetUNR() {
        return ( _whichField == Choice.uNR);
    }
    public void setUNR(String value) {
        uNR = value;
        _whichField = Choice.uNR;
    }
    /// <summary>
    /// This overload with no argument puts the group back to None, whichever alternative was
    /// selected, and leaves both stored strings as they are. isSetUNR then returns false and encode
    /// throws.
    /// </summary>
    public void setUNR() {
        _whichField = Choice.None;
    }
    public String UNR {
        get
        {
            if (_whichField != Choice.uNR) {
                throw new XBException("field uNR not set");
            }
            return uNR;
        }
        
        set
        {
            uNR = value;
            _whichField = Choice.uNR;
        }
    }
    
    public String getUNRneu() {
        if (_whichField != Choice.uNRneu) {
            throw new XBException("field uNRneu not set");
        }
        return uNRneu;
    }
    public bool isSetUNRneu() {
        return ( _whichField == Choice.uNRneu);
    }
    public void setUNRneu(String value) {
        uNRneu = value;
        _whichField = Choice.uNRneu;
    }
    /// <summary>
    /// Same as the no-argument setUNR: the selection goes to None whichever alternative was chosen.
    /// </summary>
    public void setUNRneu() {
        _whichField = Choice.None;
    }
    public String UNRneu {
        get
        {
            if (_whichField != Choice.uNRneu) {
                throw new XBException("field uNRneu not set");
            }
            return uNRneu;
        }
        
        set
        {
            uNRneu = value;
            _whichField = Choice.uNRneu;
        }
    }

    public Choice getWhichField() {return _whichField;}


    /// <summary>
    /// Each alternative occurs once, so unlike the ZEILE list there is no loop: one element's text
    /// is read and the reader moves to the next content element.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {

        try {
            String elemLocalName = null;
            String elemNs = null;

            elemLocalName = reader.LocalName;
            elemNs = reader.NamespaceURI;

            if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0],
                                            elemNs, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs (reader);
                string sVal = reader.ReadString ();
                // Only XmlException is wrapped below; an exception thrown by FBZifferGenau3.decode
                // leaves decode as thrown.
                uNR = FBZifferGenau3.decode (sVal, xbContext);
                _whichField = Choice.uNR;
                XMLStreamHelper.moveToContentElement(reader);
            }
            else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1],
                                                 elemNs, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs (reader);
                string sVal = reader.ReadString ();
                // UNRneu text goes through FB__A.decode instead of the UNR converter.
                uNRneu = FB__A.decode (sVal, xbContext);
                _whichField = Choice.uNRneu;
                XMLStreamHelper.moveToContentElement(reader);
            }
            else {
                throw new XBException ("Unexpected element: " +
                                       XBQualifiedName.toString (elemNs, elemLocalName));
            }
        } catch (XmlException e) {
            throw new XBException (e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes one element for the selected alternative, converting the string with the same helper
    /// that decode uses for it.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        if (_whichField == Choice.None) {
            throw new XBException ("no field set in choice group");
        }
        switch (_whichField) {
        case Choice.uNR:
            encoder.encodeStartElement("UNR",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            string uNREVal = FBZifferGenau3.encode (uNR, xbContext);
            encoder.encodeChars(uNREVal);
            encoder.encodeEndElement();
            break;

        case Choice.uNRneu:
            encoder.encodeStartElement("UNRneu",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            string uNRneuEVal = FB__A.encode (uNRneu, xbContext);
            encoder.encodeChars(uNRneuEVal);
            encoder.encodeEndElement();
            break;

        default:
            throw new XBException("no field set for choice group");
        }
    }
}



/// <summary>
/// Same wrapper shape as KUMULIERTER_ANTRAG_Typ, around the UNR/UNRneu choice in KEY_RTS_Typ_1.
/// </summary>
public class KEY_RTS_Typ : XBComplexType {

    protected static object[] particleInfo = {
    };

    /// <summary>
    /// Set in decode and read by decodeContent, so an empty element skips the child search and
    /// fails as a missing choice.
    /// </summary>
    protected bool elementEmpty;

    protected KEY_RTS_Typ_1 kEY_RTS_Typ_1;

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY_RTS_Typ");

    public KEY_RTS_Typ_1 getKEY_RTS_Typ_1() {
        if (kEY_RTS_Typ_1 == null) {
            throw new XBException("field kEY_RTS_Typ_1 not set");
        }
        return kEY_RTS_Typ_1;
    }
    public bool isSetKEY_RTS_Typ_1() {
        return kEY_RTS_Typ_1 != null;
    }
    public void setKEY_RTS_Typ_1(KEY_RTS_Typ_1 value) {
        kEY_RTS_Typ_1 = value;
    }
    /// <summary>
    /// Throws when the choice is unset, matching getKEY_RTS_Typ_1; the setter accepts null, which
    /// isSetKEY_RTS_Typ_1 then reports as unset.
    /// </summary>
    public KEY_RTS_Typ_1 KEY_RTS_Typ_1 {
        get
        {
            if (kEY_RTS_Typ_1 == null) {
                throw new XBException("field kEY_RTS_Typ_1 not set");
            }
            return kEY_RTS_Typ_1;
        }
        
        set
        {
            kEY_RTS_Typ_1 = value;
        }
    }

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Recognizes no attribute; decode discards the result, so unknown attributes pass without
    /// error.
    /// </summary>
    protected virtual bool decodeAttr (String name, String ns, String prefix,
                                       String text, bool[] _attrPresenceFlags,
                                       XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Example: a single UNR child then the end tag returns false. A UNR followed by a UNRneu
    /// throws XBUnexpectedElementException, because the choice allows only one child and
    /// decodeAllContent is true.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
                                          bool decodeAllContent) {
        try
        {
            bool startElemFound;

            if (elementEmpty) {
                startElemFound = false;
            } else {
                startElemFound = XMLStreamHelper.moveToContentElement (reader);
            }
            if (startElemFound) {
                String elemLocalName = null;
                String elemNs = null;

                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;

                if (startElemFound && KEY_RTS_Typ_1.acceptsElem (elemNs, elemLocalName)) {
                    kEY_RTS_Typ_1 = new KEY_RTS_Typ_1();
                    kEY_RTS_Typ_1.decode (reader, xbContext);
                    // True here means another element follows the single choice element.
                    startElemFound = ! XMLStreamHelper.isEndContent(reader);
                }
                else {
                    if (startElemFound) throw new XBUnexpectedElementException (elemNs, elemLocalName);
                    else throw new XBOccurrencesException(0, "kEY_RTS_Typ_1");
                }
                if (decodeAllContent && startElemFound) throw new XBUnexpectedElementException
                        (reader.NamespaceURI, reader.LocalName);
            } else {
                throw new XBOccurrencesException(0);
            }
        return startElemFound;
        } catch (XmlException e) {
            throw new XBException (e.ToString(), e);
        }
    }

    /// <summary>
    /// Throws when no choice object is set, so nothing is written for an incomplete wrapper.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (kEY_RTS_Typ_1 == null) {
            throw new XBException("field kEY_RTS_Typ_1 not set");
        }
        kEY_RTS_Typ_1.encode (encoder, xbContext);
    }

    /// <summary>
    /// Attributes are scanned before content, and a nilled element is only checked to be empty,
    /// leaving kEY_RTS_Typ_1 unset.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

        base.decodeNamespaces(reader);

        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
            String aval = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrLocalName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            if ((attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                (attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
                decodeAttr (attrLocalName, attrNs, attrPrefix, aval, null, xbContext);
            }
        }
        validateAttrs (null);

        if (isNilled) {

            XMLStreamHelper.assertEmptyElement (reader);

        } else {

            // Decode element and/or character content.

            decodeContent (reader, xbContext, true);

        }
    }

    /// <summary>
    /// xsi:type is added only for a declared type other than KEY_RTS_Typ; ignoreContent writes
    /// xsi:nil instead of the choice.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        if (ignoreContent) {

            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi", "true");

        } else {

            encodeContent(encoder, xbContext);
        }
    }
}

/// <summary>
/// Static-only converter (the constructor is private) that passes text through unchanged and only
/// checks its length.
/// </summary>
public class DKZ99_Typ {

    private DKZ99_Typ() {
    }

    /// <summary>
    /// Any string of nonzero length throws XBLengthVioException carrying that length; for example,
    /// "ab" throws with 2. Only a zero-length value is returned.
    /// </summary>
    public static string encode (string value, XBContext xbContext) {
        if (value.Length != 0) {
            throw new XBLengthVioException(value.Length);
        }
        return value;
    }

    /// <summary>
    /// Mirrors encode: only a zero-length value passes, and any other length throws with that
    /// length.
    /// </summary>
    public static string decode (string text, XBContext xbContext) {
        if (text.Length != 0) {
            throw new XBLengthVioException(text.Length);
        }
        return text;
    }
}
}
