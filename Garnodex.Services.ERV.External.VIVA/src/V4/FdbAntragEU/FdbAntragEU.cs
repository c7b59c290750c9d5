/*
 * Maps XML in the FBAntragEU namespace to objects and back, using the XBinder runtime.
 * FBAntrag_Loeschung_Typ holds two attributes, FNR and PRUEFSUMME, each with its own set flag, and
 * three optional child elements whose absence is marked by null. Its decode reads attributes first
 * and then the children in a fixed order, and its encode writes them back in the same order. Three
 * document codecs each wrap a single root element: they check the root's name, delegate to the
 * content type, and reject any element that follows it. _FdbAntragEU supplies the namespace URI
 * and prefix that every encode call writes with.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

using ns6 = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU {

/// <summary>
/// Attributes keep a separate _set_ flag, so a null string passed to a setter still counts as set.
/// Child elements have no flag: a null reference is what marks them as absent.
/// </summary>
public class FBAntrag_Loeschung_Typ : XBComplexType {
    /// <summary>
    /// encode compares this name with the declared type it is given, and writes xsi:type only when
    /// the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FBAntrag_Loeschung_Typ");
    
    /// <summary>
    /// Throws XBException whenever the flag is false. This includes the case where fNR still holds
    /// an old value after the parameterless setFNR() has cleared the flag.
    /// </summary>
    public string getFNR () {
        if (!_set_fNR) {
             throw new XBException ("field fNR not set"); 
        }
        return fNR; 
    }

    public bool isSetFNR () {
        return _set_fNR;
    }

    /// <summary>
    /// Sets the flag even for a null value, so isSetFNR then returns true and encodeAttrs will try
    /// to write the attribute.
    /// </summary>
    public void setFNR (string value) {
        fNR = value;
        _set_fNR = true;
    }

    /// <summary>
    /// This overload only clears the flag. The old string stays in fNR, but the getters can no
    /// longer reach it and encodeAttrs skips it.
    /// </summary>
    public void setFNR () {
        _set_fNR = false;
    }

    /// <summary>
    /// Same rules as getFNR/setFNR: reading an unset value throws, and assigning any value,
    /// including null, marks it as set.
    /// </summary>
    public string FNR {
        get {
            if (!_set_fNR) {
                throw new XBException ("field fNR not set"); 
            }
            return fNR;
        }
        set {
            fNR = value;
            _set_fNR = true;
        }
    }

    /// <summary>
    /// Same pattern as getFNR: throws when the flag is clear, whatever pRUEFSUMME holds.
    /// </summary>
    public string getPRUEFSUMME () {
        if (!_set_pRUEFSUMME) {
             throw new XBException ("field pRUEFSUMME not set"); 
        }
        return pRUEFSUMME; 
    }

    public bool isSetPRUEFSUMME () {
        return _set_pRUEFSUMME;
    }

    /// <summary>
    /// Stores the text exactly as given. Unlike FNR, this value passes through no type codec on
    /// either decode or encode.
    /// </summary>
    public void setPRUEFSUMME (string value) {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
    }

    /// <summary>
    /// Clears the flag only, so the attribute disappears from the next encode.
    /// </summary>
    public void setPRUEFSUMME () {
        _set_pRUEFSUMME = false;
    }

    public string PRUEFSUMME {
        get {
            if (!_set_pRUEFSUMME) {
                throw new XBException ("field pRUEFSUMME not set"); 
            }
            return pRUEFSUMME;
        }
        set {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }
    }

    /// <summary>
    /// A child counts as set exactly when the reference is non-null, so this getter and
    /// isSetSACHVERHALT always agree.
    /// </summary>
    public ns6.SACHVERHALT_Typ getSACHVERHALT () {
        if (sACHVERHALT == null) { 
            throw new XBException ("field sACHVERHALT not set"); 
        }
        return sACHVERHALT; 
    }

    public bool isSetSACHVERHALT () {
        return sACHVERHALT != null;
    }

    /// <summary>
    /// Passing null unsets the child, and encodeContent will then leave out the SACHVERHALT
    /// element.
    /// </summary>
    public void setSACHVERHALT (ns6.SACHVERHALT_Typ value) {
        sACHVERHALT = value;
    }

    public ns6.SACHVERHALT_Typ SACHVERHALT {
        get {
            if (sACHVERHALT == null) { 
                throw new XBException ("field sACHVERHALT not set"); 
            }
            return sACHVERHALT;
        }
        set {
            sACHVERHALT = value;
        }
    }

    /// <summary>
    /// Same null-means-absent rule as SACHVERHALT. FIRMA_Loeschung_Typ lives in this namespace,
    /// while the other two child types come from ns6.
    /// </summary>
    public FIRMA_Loeschung_Typ getFIRMA () {
        if (fIRMA == null) { 
            throw new XBException ("field fIRMA not set"); 
        }
        return fIRMA; 
    }

    public bool isSetFIRMA () {
        return fIRMA != null;
    }

    /// <summary>
    /// A null value removes FIRMA from the encoded output.
    /// </summary>
    public void setFIRMA (FIRMA_Loeschung_Typ value) {
        fIRMA = value;
    }

    public FIRMA_Loeschung_Typ FIRMA {
        get {
            if (fIRMA == null) { 
                throw new XBException ("field fIRMA not set"); 
            }
            return fIRMA;
        }
        set {
            fIRMA = value;
        }
    }

    /// <summary>
    /// Throws when the child is absent, which is also what decodeContent leaves behind when no
    /// KUMULIERTER_ANTRAG element was present.
    /// </summary>
    public ns6.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG () {
        if (kUMULIERTER_ANTRAG == null) { 
            throw new XBException ("field kUMULIERTER_ANTRAG not set"); 
        }
        return kUMULIERTER_ANTRAG; 
    }

    public bool isSetKUMULIERTER_ANTRAG () {
        return kUMULIERTER_ANTRAG != null;
    }

    /// <summary>
    /// A null value removes the element from the encoded output.
    /// </summary>
    public void setKUMULIERTER_ANTRAG (ns6.KUMULIERTER_ANTRAG_Typ value) {
        kUMULIERTER_ANTRAG = value;
    }

    public ns6.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
        get {
            if (kUMULIERTER_ANTRAG == null) { 
                throw new XBException ("field kUMULIERTER_ANTRAG not set"); 
            }
            return kUMULIERTER_ANTRAG;
        }
        set {
            kUMULIERTER_ANTRAG = value;
        }
    }


/* constructor */
    public FBAntrag_Loeschung_Typ () {
    }

/* implementation */

    protected static Object[] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "SACHVERHALT"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMA"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "KUMULIERTER_ANTRAG") } ;

    // Fields

    protected string fNR; 
    /// <summary>
    /// Kept apart from fNR so that "not set" can be told apart from any string value, null
    /// included.
    /// </summary>
    protected bool _set_fNR;

    protected string pRUEFSUMME; 
    protected bool _set_pRUEFSUMME;

    /// <summary>
    /// Recorded by decode from the start tag. When it is true, decodeContent does not move into the
    /// content and decodes no children.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// The child fields are replaced by fresh instances during decode. A child that the input lacks
    /// keeps its earlier reference, because decodeContent never resets it to null.
    /// </summary>
    protected ns6.SACHVERHALT_Typ sACHVERHALT;

    protected FIRMA_Loeschung_Typ fIRMA;

    protected ns6.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

    // Attribute methods

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {}

    /// <summary>
    /// Returns true only when both the local name and the namespace match exactly. An unprefixed
    /// FNR attribute has an empty namespace and falls through to false. decode ignores the return
    /// value, so unmatched attributes are dropped silently.
    /// </summary>
    protected virtual bool decodeAttr (string name,
                                       string ns,
                                       string prefix,
                                       string text,
                                       bool[] _attrPresenceFlags,
                                       XBContext xbContext) {
        if (name.CompareTo ("FNR") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU") == 0) {
            // FNR text is converted through ns6.FBFNR.decode. Any exception that converter throws
            // propagates out of decode.
            fNR = ns6.FBFNR.decode (text, xbContext);
            _set_fNR = true;
            return true;
        }
        if (name.CompareTo ("PRUEFSUMME") == 0 &&
            ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU") == 0) {
            // PRUEFSUMME is kept as the raw attribute text.
            pRUEFSUMME = text;
            _set_pRUEFSUMME = true;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Writes only the attributes whose flag is set, both qualified with the fb prefix and the
    /// FBAntragEU URI. FNR is written in the form returned by ns6.FBFNR.encode.
    /// </summary>
    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
        if (_set_fNR) {
            string attrStr = ns6.FBFNR.encode (fNR, xbContext);
            encoder.encodeAttr ("FNR",
                                _FdbAntragEU.NS_URI,
                                _FdbAntragEU.NS_PREFIX,
                                attrStr);
        }
        if (_set_pRUEFSUMME) {
            string attrStr = pRUEFSUMME;
            encoder.encodeAttr ("PRUEFSUMME",
                                _FdbAntragEU.NS_URI,
                                _FdbAntragEU.NS_PREFIX,
                                attrStr);
        }
    }


    // Element content methods

    protected virtual bool decodeContent (XmlTextReader reader,
                                          XBContext xbContext,
                                          bool decodeAllContent) {
        // eof is true while the reader sits on a child element that still needs examining.
        // Children are matched in the fixed order SACHVERHALT, FIRMA, KUMULIERTER_ANTRAG, and each
        // one may be missing. Example: with FIRMA followed by SACHVERHALT, the first check fails
        // and FIRMA is decoded. The reader then sits on SACHVERHALT, the third check fails, and
        // the final check throws XBUnexpectedElementException for SACHVERHALT.
        try {
            bool eof;
            // For an element like <x/> there is no content to move into, so the method reports
            // that no element follows and no children are read.
            if (elementEmpty) {
                eof = false;
            } else {
                eof = XMLStreamHelper.moveToContentElement (reader);
            }
            if (eof) {
                string name = null;
                string ns_uri = null;
                name = reader.LocalName;
                ns_uri = reader.NamespaceURI;

                if (eof &&
                    XBQualifiedName.namesMatch
                        ((XBQualifiedName) particleInfo[0], ns_uri, name)) {
                    // Schema-location attributes are read from the child's start tag before the
                    // child's own decode consumes the element.
                    sACHVERHALT = new ns6.SACHVERHALT_Typ ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    sACHVERHALT.decode (reader, xbContext, false, false);
                    // Moves past the decoded child. name and ns_uri are refreshed only when
                    // another element follows, so the next check compares against the new element.
                    eof = XMLStreamHelper.moveToContentElement (reader);
                    if (eof) {
                        name = reader.LocalName;
                        ns_uri = reader.NamespaceURI;
                    }
                }

                if (eof &&
                    XBQualifiedName.namesMatch
                        ((XBQualifiedName) particleInfo[1], ns_uri, name)) {
                    fIRMA = new FIRMA_Loeschung_Typ ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    fIRMA.decode (reader, xbContext, false, false);
                    eof = XMLStreamHelper.moveToContentElement (reader);
                    if (eof) {
                        name = reader.LocalName;
                        ns_uri = reader.NamespaceURI;
                    }
                }

                if (eof &&
                    XBQualifiedName.namesMatch
                        ((XBQualifiedName) particleInfo[2], ns_uri, name)) {
                    kUMULIERTER_ANTRAG = new ns6.KUMULIERTER_ANTRAG_Typ ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    kUMULIERTER_ANTRAG.decode (reader, xbContext, false, false);
                    // No name refresh is needed here, because the final check reads
                    // reader.NamespaceURI and reader.LocalName directly.
                    eof = XMLStreamHelper.moveToContentElement (reader);
                }

                // When decodeAllContent is true, any element left after the three checks is out of
                // order or unknown, and it is rejected. When it is false, the method returns true
                // and leaves the reader on that element for the caller.
                if (decodeAllContent & eof) {
                    throw new XBUnexpectedElementException (reader.NamespaceURI,
                                                            reader.LocalName);
                }
            }
            return eof;
        } catch (XmlException e) {
            throw new XBException (e.ToString (),e);
        }
    }

    /// <summary>
    /// Writes the children in the same order that decodeContent requires, so its output decodes
    /// again without an order error. Each child gets a null declared type and false for
    /// ignoreContent.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder,
                                          XBContext xbContext) {
        if (sACHVERHALT != null) {
            encoder.encodeStartElement ("SACHVERHALT",
                                        _FdbAntragEU.NS_URI,
                                        _FdbAntragEU.NS_PREFIX);
            sACHVERHALT.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        }
        if (fIRMA != null) {
            encoder.encodeStartElement ("FIRMA",
                                        _FdbAntragEU.NS_URI,
                                        _FdbAntragEU.NS_PREFIX);
            fIRMA.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        }
        if (kUMULIERTER_ANTRAG != null) {
            encoder.encodeStartElement ("KUMULIERTER_ANTRAG",
                                        _FdbAntragEU.NS_URI,
                                        _FdbAntragEU.NS_PREFIX);
            kUMULIERTER_ANTRAG.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        }
    }

    // API methods

    public virtual void decode (XmlTextReader reader,
                                XBContext xbContext,
                                bool isNilled,
                                bool hasDefault) {
        // Namespace declarations are read before anything else, and the empty-element state is
        // recorded while the reader is still on the start tag, before the attribute loop moves it
        // onto attributes.
        base.decodeNamespaces (reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

        for (bool hasAttr = reader.MoveToFirstAttribute ();
             hasAttr;
             hasAttr = reader.MoveToNextAttribute ())
        {
            string value = reader.Value;
            string ns_uri = reader.NamespaceURI;
            string name = reader.LocalName;
            string prefix = reader.Prefix;

            // xsi:* and xmlns attributes are skipped. Every other attribute is offered to
            // decodeAttr, which ignores names it does not know.
            if (ns_uri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                ns_uri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr (name, ns_uri, prefix, value, null, xbContext);
            }
        }
        // Called with null presence flags. The base implementation does nothing, so a missing FNR
        // or PRUEFSUMME is not reported here.
        validateAttrs (null);

        // A nilled element must be empty, and no children are decoded. The codecs in this file
        // always pass false.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement (reader);
        } else {
            decodeContent (reader, xbContext, true);
        }
    }
    
    /// <summary>
    /// Namespaces come first, then the optional xsi:type, then the attributes, all before any child
    /// content. Attributes are still written when ignoreContent is true.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent) {
        base.encodeNamespaces (encoder);
        // A null elemDeclType never causes xsi:type to be written, and neither does a declared
        // type equal to XSD_TYPE.
        if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        }
        encodeAttrs (encoder, xbContext);
        if (ignoreContent) {
            // ignoreContent replaces all child content with xsi:nil="true".
            encoder.encodeAttr ("nil",
                                "http://www.w3.org/2001/XMLSchema-instance",
                                "xsi",
                                "true");
        } else {
            encodeContent (encoder, xbContext);
        }
    }
    
} // class FBAntrag_Loeschung_Typ
} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU {

/// <summary>
/// Decodes or encodes a whole document whose root element is FBAntragGruendung, holding its content
/// as an FBAntrag_Gruendung_Typ.
/// </summary>
public class FBAntragGruendung_CC : XBDocumentCodec
{
    /// <summary>
    /// One context per codec instance, shared by decodeDocument and encodeDocument. decode clears
    /// its schema-location attributes first, so a reused codec starts each decode without the
    /// previous document's values.
    /// </summary>
    public XBContext _xbContext = new XBContext ();

    public FBAntrag_Gruendung_Typ getFBAntragGruendung () {
        if (fBAntragGruendung == null) { 
            throw new XBException ("field fBAntragGruendung not set"); 
        }
        return fBAntragGruendung; 
    }

    public bool isSetFBAntragGruendung () {
        return fBAntragGruendung != null;
    }

    public void setFBAntragGruendung (FBAntrag_Gruendung_Typ value) {
        fBAntragGruendung = value;
    }

    public FBAntrag_Gruendung_Typ FBAntragGruendung {
        get {
            if (fBAntragGruendung == null) { 
                throw new XBException ("field fBAntragGruendung not set"); 
            }
            return fBAntragGruendung;
        }
        set {
            fBAntragGruendung = value;
        }
    }


/* constructor */
    public FBAntragGruendung_CC () {
    }

/* implementation */

    protected static Object[] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FBAntragGruendung") } ;

    protected bool elementEmpty;

    protected FBAntrag_Gruendung_Typ fBAntragGruendung;

/* interface XBDocumentDecoder */

    public void decodeDocument (XmlTextReader reader) {
        // decode reads the current node's name immediately, so the reader must be positioned
        // first. beginDocumentDecode is called for that before decode runs.
        XMLStreamHelper.beginDocumentDecode (reader);
        decode (reader, _xbContext);
    }

    public void encodeDocument (XBXmlEncoder encoder) {
        // The document start is written before the root element that encode then opens.
        encoder.encodeStartDocument ();
        encode (encoder, _xbContext);
    }

    public virtual void decode (XmlTextReader reader,
                                XBContext xbContext) 
    {
        // Cleared before anything is read, so only this document's schema-location attributes end
        // up in the context.
        xbContext.clearSchemaLocationAttrs ();
        try {
            string name = null;
            string ns_uri = null;
            name = reader.LocalName;
            ns_uri = reader.NamespaceURI;
            bool eof = true;
            // Since eof starts as true, a root with any other name goes to the second branch and
            // throws XBUnexpectedElementException, naming the element that was found.
            if (eof &&
                XBQualifiedName.namesMatch
                    ((XBQualifiedName) particleInfo[0], ns_uri, name)) {
                fBAntragGruendung = new FBAntrag_Gruendung_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                fBAntragGruendung.decode (reader, xbContext, false, false);
                // Moves past the root. Anything still found after it means the document holds a
                // second element.
                eof = XMLStreamHelper.moveToContentElement (reader);
            } else if (eof) {
                throw new XBUnexpectedElementException (ns_uri, name);
            } else {
                throw new XBOccurrencesException (0, "fBAntragGruendung");
            }
            if (eof) {
                throw new XBUnexpectedElementException (reader.NamespaceURI,
                                                        reader.LocalName);
            }
        } catch (XmlException e) {
            // XmlException from the reader is wrapped in XBException, keeping the original as the
            // inner exception.
            throw new XBException (e.ToString (),e);
        }
    }

    public virtual void encode (XBXmlEncoder encoder,
                                XBContext xbContext) 
    {
        // Encoding without a root object throws before anything is written for the root element.
        if (fBAntragGruendung == null) { 
            throw new XBException ("field fBAntragGruendung not set"); 
        }
        encoder.encodeStartElement ("FBAntragGruendung",
                                    _FdbAntragEU.NS_URI,
                                    _FdbAntragEU.NS_PREFIX);
        // The context's schema-location attributes are written onto the root start tag, ahead of
        // the root type's own namespaces and attributes.
        xbContext.encodeSchemaLocationAttrs (encoder);
        fBAntragGruendung.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
    }
} // class FBAntragGruendung_CC

/// <summary>
/// Same codec pattern for the FBAntrag root element, with its content held as an FBAntrag_Typ.
/// </summary>
public class FBAntrag_CC : XBDocumentCodec
{
    /// <summary>
    /// Shared by decodeDocument and encodeDocument on this instance, and cleared at the start of
    /// each decode.
    /// </summary>
    public XBContext _xbContext = new XBContext ();

    public FBAntrag_Typ getFBAntrag () {
        if (fBAntrag == null) { 
            throw new XBException ("field fBAntrag not set"); 
        }
        return fBAntrag; 
    }

    public bool isSetFBAntrag () {
        return fBAntrag != null;
    }

    public void setFBAntrag (FBAntrag_Typ value) {
        fBAntrag = value;
    }

    public FBAntrag_Typ FBAntrag {
        get {
            if (fBAntrag == null) { 
                throw new XBException ("field fBAntrag not set"); 
            }
            return fBAntrag;
        }
        set {
            fBAntrag = value;
        }
    }


/* constructor */
    public FBAntrag_CC () {
    }

/* implementation */

    protected static Object[] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FBAntrag") } ;

    protected bool elementEmpty;

    protected FBAntrag_Typ fBAntrag;

/* interface XBDocumentDecoder */

    public void decodeDocument (XmlTextReader reader) {
        // Positions the reader so that decode can read the root's name directly.
        XMLStreamHelper.beginDocumentDecode (reader);
        decode (reader, _xbContext);
    }

    public void encodeDocument (XBXmlEncoder encoder) {
        encoder.encodeStartDocument ();
        encode (encoder, _xbContext);
    }

    /// <summary>
    /// The root must be named FBAntrag in the FBAntragEU namespace, and nothing may follow it.
    /// </summary>
    public virtual void decode (XmlTextReader reader,
                                XBContext xbContext) 
    {
        xbContext.clearSchemaLocationAttrs ();
        try {
            string name = null;
            string ns_uri = null;
            name = reader.LocalName;
            ns_uri = reader.NamespaceURI;
            bool eof = true;
            if (eof &&
                XBQualifiedName.namesMatch
                    ((XBQualifiedName) particleInfo[0], ns_uri, name)) {
                fBAntrag = new FBAntrag_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                fBAntrag.decode (reader, xbContext, false, false);
                eof = XMLStreamHelper.moveToContentElement (reader);
            } else if (eof) {
                throw new XBUnexpectedElementException (ns_uri, name);
            } else {
                throw new XBOccurrencesException (0, "fBAntrag");
            }
            if (eof) {
                throw new XBUnexpectedElementException (reader.NamespaceURI,
                                                        reader.LocalName);
            }
        } catch (XmlException e) {
            throw new XBException (e.ToString (),e);
        }
    }

    public virtual void encode (XBXmlEncoder encoder,
                                XBContext xbContext) 
    {
        // Throws when no FBAntrag object has been set or decoded.
        if (fBAntrag == null) { 
            throw new XBException ("field fBAntrag not set"); 
        }
        encoder.encodeStartElement ("FBAntrag",
                                    _FdbAntragEU.NS_URI,
                                    _FdbAntragEU.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs (encoder);
        fBAntrag.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
    }
} // class FBAntrag_CC

/// <summary>
/// Same codec pattern for the FBAntragLoeschung root, whose content is decoded into
/// FBAntrag_Loeschung_Typ from above.
/// </summary>
public class FBAntragLoeschung_CC : XBDocumentCodec
{
    /// <summary>
    /// Shared by decodeDocument and encodeDocument on this instance, and cleared at the start of
    /// each decode.
    /// </summary>
    public XBContext _xbContext = new XBContext ();

    public FBAntrag_Loeschung_Typ getFBAntragLoeschung () {
        if (fBAntragLoeschung == null) { 
            throw new XBException ("field fBAntragLoeschung not set"); 
        }
        return fBAntragLoeschung; 
    }

    public bool isSetFBAntragLoeschung () {
        return fBAntragLoeschung != null;
    }

    public void setFBAntragLoeschung (FBAntrag_Loeschung_Typ value) {
        fBAntragLoeschung = value;
    }

    public FBAntrag_Loeschung_Typ FBAntragLoeschung {
        get {
            if (fBAntragLoeschung == null) { 
                throw new XBException ("field fBAntragLoeschung not set"); 
            }
            return fBAntragLoeschung;
        }
        set {
            fBAntragLoeschung = value;
        }
    }


/* constructor */
    public FBAntragLoeschung_CC () {
    }

/* implementation */

    protected static Object[] particleInfo = { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FBAntragLoeschung") } ;

    protected bool elementEmpty;

    protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

/* interface XBDocumentDecoder */

    public void decodeDocument (XmlTextReader reader) {
        // Positions the reader so that decode can read the root's name directly.
        XMLStreamHelper.beginDocumentDecode (reader);
        decode (reader, _xbContext);
    }

    public void encodeDocument (XBXmlEncoder encoder) {
        encoder.encodeStartDocument ();
        encode (encoder, _xbContext);
    }

    /// <summary>
    /// Requires the root FBAntragLoeschung and delegates to FBAntrag_Loeschung_Typ.decode with
    /// isNilled false, so its children are read with decodeAllContent true.
    /// </summary>
    public virtual void decode (XmlTextReader reader,
                                XBContext xbContext) 
    {
        xbContext.clearSchemaLocationAttrs ();
        try {
            string name = null;
            string ns_uri = null;
            name = reader.LocalName;
            ns_uri = reader.NamespaceURI;
            bool eof = true;
            if (eof &&
                XBQualifiedName.namesMatch
                    ((XBQualifiedName) particleInfo[0], ns_uri, name)) {
                fBAntragLoeschung = new FBAntrag_Loeschung_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                // Out-of-order or unknown children inside the root already throw in decodeContent,
                // before control returns here.
                fBAntragLoeschung.decode (reader, xbContext, false, false);
                eof = XMLStreamHelper.moveToContentElement (reader);
            } else if (eof) {
                throw new XBUnexpectedElementException (ns_uri, name);
            } else {
                throw new XBOccurrencesException (0, "fBAntragLoeschung");
            }
            if (eof) {
                throw new XBUnexpectedElementException (reader.NamespaceURI,
                                                        reader.LocalName);
            }
        } catch (XmlException e) {
            throw new XBException (e.ToString (),e);
        }
    }

    public virtual void encode (XBXmlEncoder encoder,
                                XBContext xbContext) 
    {
        // Throws when no FBAntrag_Loeschung_Typ has been set or decoded.
        if (fBAntragLoeschung == null) { 
            throw new XBException ("field fBAntragLoeschung not set"); 
        }
        encoder.encodeStartElement ("FBAntragLoeschung",
                                    _FdbAntragEU.NS_URI,
                                    _FdbAntragEU.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs (encoder);
        // Passing null as the declared type means no xsi:type is written, and false means the
        // children are encoded rather than xsi:nil.
        fBAntragLoeschung.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
    }
} // class FBAntragLoeschung_CC

/// <summary>
/// Holds the namespace constants that every encodeStartElement and encodeAttr call in this
/// namespace uses.
/// </summary>
public class _FdbAntragEU {
    /// <summary>
    /// Also the namespace that decodeAttr and particleInfo match against, so the reading and
    /// writing sides use the same URI.
    /// </summary>
    public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU";

    /// <summary>
    /// Every element and attribute these classes encode is written with this prefix.
    /// </summary>
    public static readonly String NS_PREFIX = "fb";

    /// <summary>
    /// Binds the FBAntragEU URI to the empty prefix and lists the related Firmenbuch namespaces
    /// with their prefixes. It is a public static mutable array, so any change affects every user.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace ("fb", 
                            "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace ("fbAuszug", 
                            "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace ("val", 
                            "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace ("", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
        new XBXmlNamespace ("fbTypen", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
        new XBXmlNamespace ("ns", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
        new XBXmlNamespace ("ns1", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
        new XBXmlNamespace ("ns2", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
        new XBXmlNamespace ("ns3", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
        new XBXmlNamespace ("ns4", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
        new XBXmlNamespace ("ns5", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
        new XBXmlNamespace ("ns6", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
        new XBXmlNamespace ("ns7", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
        new XBXmlNamespace ("ns8", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
        new XBXmlNamespace ("ns9", 
                            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
        new XBXmlNamespace ("ns10", 
                            "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
        new XBXmlNamespace ("ns11", 
                            "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
    };

    // Set the default floating point format. 

    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
}
}
