/*
 * Maps two XML complex types of the AuszugResponse namespace, FI_DKZ44_A_Typ and FI_DKZ45_A_Typ,
 * to objects of identical shape: four optional attributes and a repeated TEXT child element. Each
 * scalar value is paired with a _set_ flag that the accessors, the decoder and the encoder all
 * consult, so an unset value can neither be read nor written out. decode reads namespaces, records
 * whether the element is empty, routes each ordinary attribute to decodeAttr and then collects
 * TEXT children through decodeContent. encode mirrors that order: namespaces, an optional
 * xsi:type, the set attributes, and then either the TEXT elements or xsi:nil.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
public class FI_DKZ44_A_Typ : XBComplexType {
    /// <summary>
    /// Qualified schema name of this type; encode compares it with the declared element type to
    /// decide whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ44_A_Typ");

    /// <summary>
    /// Reading an attribute that was never set, or was cleared with setVNR(), throws XBException
    /// instead of returning null, so callers should test isSetVNR first.
    /// </summary>
    public string getVNR() {
        if (!_set_vNR) {
            throw new XBException ("field vNR not set");
        }
        return vNR;
    }
    public bool isSetVNR() {
        return _set_vNR;
    }
    public void setVNR (string value) {
        this.vNR = value;
        this._set_vNR = true;
    }
    /// <summary>
    /// The overload without arguments only clears the flag; the old string stays in the field but
    /// becomes unreachable through the getters and is not encoded.
    /// </summary>
    public void setVNR() {
        this._set_vNR = false;
    }

    /// <summary>
    /// Property form of the same accessors, sharing the field and flag, so mixing it with
    /// getVNR/setVNR is consistent; assigning null still marks the value as set.
    /// </summary>
    public string VNR {
        get {
            if (!_set_vNR) {
                throw new XBException ("field vNR not set");
            }
            return vNR;
        }
        set {
            this.vNR = value;
            this._set_vNR = true;
        }
    }
    /// <summary>
    /// For a bool the flag is the only way to tell "false" from "absent", since the field itself
    /// defaults to false.
    /// </summary>
    public bool getAUFRECHT() {
        if (!_set_aUFRECHT) {
            throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
    }
    public bool isSetAUFRECHT() {
        return _set_aUFRECHT;
    }
    public void setAUFRECHT (bool value) {
        this.aUFRECHT = value;
        this._set_aUFRECHT = true;
    }
    /// <summary>
    /// Clears AUFRECHT so encodeAttrs omits it; the stored bool is left as it was.
    /// </summary>
    public void setAUFRECHT() {
        this._set_aUFRECHT = false;
    }

    public bool AUFRECHT {
        get {
            if (!_set_aUFRECHT) {
                throw new XBException ("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        set {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
    }
    /// <summary>
    /// Same set/unset contract as VNR: throws XBException while the flag is false.
    /// </summary>
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value) {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }
    /// <summary>
    /// Follows the same pattern: the getter throws until a value has been set by a setter or by
    /// decodeAttr.
    /// </summary>
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value) {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
        this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }

    /// <summary>
    /// Expected child element names in schema order; decodeContent uses entry 0 to recognise TEXT
    /// children in the AuszugResponse namespace.
    /// </summary>
    protected static Object[] particleInfo = {
       new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT"),
    };

    /// <summary>
    /// Creates the list on first access, so calling this getter makes isSetTEXT return true even if
    /// nothing is ever added.
    /// </summary>
    public IList<string> getTEXT() {
        if (tEXT == null) {
            tEXT = new List<string>();
        }
        return tEXT;
    }
    /// <summary>
    /// Reports whether a list object exists, not whether it holds items; an empty list counts as
    /// set.
    /// </summary>
    public bool isSetTEXT() {
        return tEXT != null;
    }
    /// <summary>
    /// After this, encodeContent writes no TEXT elements; an empty list produces the same output.
    /// </summary>
    public void unsetTEXT() {
        tEXT = null;
    }

    /// <summary>
    /// Read-only property; items are changed by mutating the returned list, which is the stored
    /// instance itself.
    /// </summary>
    public IList<string> TEXT {
        get {
            if (tEXT == null) {
                tEXT = new List<string>();
            }
            return tEXT;
        }
    }
/// <summary>
/// Each value field below is paired with a _set_ flag; the flag, not the value, decides whether the
/// attribute exists.
/// </summary>
protected string vNR;
protected bool _set_vNR;
protected bool aUFRECHT;
protected bool _set_aUFRECHT;
protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
/// <summary>
/// Written by decode from the reader before attributes are visited and read by decodeContent, so
/// decodeContent depends on decode having run first.
/// </summary>
protected bool elementEmpty;
/// <summary>
/// Null means no TEXT content set; decodeContent replaces it with a fresh list whenever the element
/// has child elements.
/// </summary>
protected IList<string> tEXT;
/// <summary>
/// Empty hook; decode calls it with null after all attributes have been processed, so no attribute
/// is enforced as required here.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags) { }
/// <summary>
/// Returns true when the attribute belongs to this type and stores it, false otherwise; decode
/// ignores the result, so unknown attributes are dropped silently. Both name and namespace must
/// match, so an unprefixed attribute, whose namespace URI is empty, matches none of the branches.
/// </summary>
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    if (name.CompareTo("VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        vNR = text;
        _set_vNR = true;
        return true;
    }
    if (name.CompareTo("AUFRECHT") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        // Whitespace is collapsed before parsing, so for example " true " becomes "true" and
        // yields true.
        text = XBSimpleType.whitespaceCollapse( text );
        aUFRECHT = XBSimpleType.parseBoolean( text );
        _set_aUFRECHT = true;
        return true;
    }
    if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
    }
    if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
    }
    return false;
}
/// <summary>
/// Writes only attributes whose flag is set, all qualified with the AuszugResponse namespace and
/// prefix.
/// </summary>
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    if (_set_vNR) {
        String sval = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
    if (_set_aUFRECHT) {
        // bool.ToString gives "True" or "False"; lower-casing yields the schema lexical form
        // "true" or "false" that decodeAttr can parse again.
        String sval = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        String sval = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        String sval = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
}
/// <summary>
/// Returns whether the reader is still on an unconsumed element after the TEXT sequence; with
/// decodeAllContent true such an element is an error instead.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
        bool haveElement;
        // A self-closing element has no children to move to, so reading is skipped and tEXT keeps
        // whatever it held before.
        if (elementEmpty)
            haveElement = false;
        else
            haveElement = XMLStreamHelper.moveToContentElement(reader);
        // When the element has no child element, tEXT is likewise left unchanged rather than
        // reset.
        if (haveElement) {
            string name = null, ns = null;
            name = reader.LocalName;
            ns = reader.NamespaceURI;
            int itemsRead = 0;
            // Replaces any earlier list, so decoding into a reused object discards previously held
            // TEXT values.
            tEXT = new List<string> ();
            if (haveElement) {
                // Consumes consecutive TEXT elements; the first element with another name ends the
                // loop with haveElement still true.
                while (XBQualifiedName.namesMatch(
                    ((XBQualifiedName)particleInfo[0]), ns, name)) {
                    {
                        xbContext.decodeSchemaLocationAttrs( reader );
                        string text = null;
                        // ReadString takes the element's text content; each TEXT child yields one
                        // list entry in document order, e.g. two children "a" and "b" give ["a",
                        // "b"].
                        text = reader.ReadString();
                        tEXT.Add(text);
                        itemsRead++;
                    }
                    // Advances to the next child element; false means the parent's content is
                    // exhausted, which ends the loop without error.
                    haveElement = XMLStreamHelper.moveToContentElement(reader);
                    if (!haveElement)
                        break;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }
            // With a full decode, any element left over after the TEXT run is not part of this
            // type and is rejected.
            if (decodeAllContent & haveElement) {
                throw new XBUnexpectedElementException(
                    reader.NamespaceURI, reader.LocalName);
            }
        }
        return haveElement;
    } catch (XmlException ex) {
        throw new XBException(ex.ToString(), ex);
    }
}
/// <summary>
/// Emits one TEXT element per list entry in list order; a null or empty list writes no child
/// elements.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    if (tEXT != null) {
        IEnumerator iterator_28 = (tEXT).GetEnumerator();
        while (iterator_28.MoveNext()) {
            String fval = (String)iterator_28.Current;
            encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            String sval = fval;
            encoder.encodeChars(sval);
            encoder.encodeEndElement();
        }
    }
}
/// <summary>
/// Decodes one element into this object: namespaces first, then attributes, then content.
/// hasDefault is not consulted here.
/// </summary>
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    // Captured while the reader is still on the element node, before the attribute loop moves it
    // onto attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
        moreAttrs = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // Schema-instance attributes such as xsi:type or xsi:nil and namespace declarations are
        // handled elsewhere and never reach decodeAttr.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
    }
    validateAttrs(null);
    // A nilled element must be empty, so content decoding is skipped; attributes have already been
    // read at this point.
    if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
    }
    // Passing true makes any unexpected trailing child element throw XBUnexpectedElementException.
    decodeContent(reader, xbContext, true);
}
/// <summary>
/// Writes this object into the element the encoder has already started. ignoreContent produces
/// xsi:nil="true" instead of TEXT children.
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    // xsi:type is written only when a declared type is supplied and differs from this type, so a
    // null elemDeclType never produces it.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
    }
    // Attributes go out before any child element, since the start tag has to be complete before
    // content follows.
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
        encodeContent(encoder, xbContext);
    }
}
}
/// <summary>
/// Same structure and behaviour as FI_DKZ44_A_Typ, differing only in the schema type name; changes
/// to one type are not shared with the other.
/// </summary>
public class FI_DKZ45_A_Typ : XBComplexType {
    /// <summary>
    /// Qualified name used by encode to decide on xsi:type for this type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ45_A_Typ");

    /// <summary>
    /// Throws XBException while VNR is unset; check isSetVNR before reading.
    /// </summary>
    public string getVNR() {
        if (!_set_vNR) {
            throw new XBException ("field vNR not set");
        }
        return vNR;
    }
    public bool isSetVNR() {
        return _set_vNR;
    }
    public void setVNR (string value) {
        this.vNR = value;
        this._set_vNR = true;
    }
    /// <summary>
    /// Only clears the flag; the string remains stored but is neither returned nor encoded.
    /// </summary>
    public void setVNR() {
        this._set_vNR = false;
    }

    public string VNR {
        get {
            if (!_set_vNR) {
                throw new XBException ("field vNR not set");
            }
            return vNR;
        }
        set {
            this.vNR = value;
            this._set_vNR = true;
        }
    }
    /// <summary>
    /// The flag separates an absent AUFRECHT from an explicit false.
    /// </summary>
    public bool getAUFRECHT() {
        if (!_set_aUFRECHT) {
            throw new XBException ("field aUFRECHT not set");
        }
        return aUFRECHT;
    }
    public bool isSetAUFRECHT() {
        return _set_aUFRECHT;
    }
    public void setAUFRECHT (bool value) {
        this.aUFRECHT = value;
        this._set_aUFRECHT = true;
    }
    public void setAUFRECHT() {
        this._set_aUFRECHT = false;
    }

    public bool AUFRECHT {
        get {
            if (!_set_aUFRECHT) {
                throw new XBException ("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        set {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
    }
    /// <summary>
    /// Throws until the value is set by a setter or by decodeAttr.
    /// </summary>
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value) {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }
    /// <summary>
    /// Same set/unset contract as the other attribute accessors.
    /// </summary>
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value) {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
        this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }

    /// <summary>
    /// Entry 0 is the TEXT element name that decodeContent matches children against.
    /// </summary>
    protected static Object[] particleInfo = {
       new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT"),
    };

    /// <summary>
    /// Lazily creates the list, which makes isSetTEXT true from then on.
    /// </summary>
    public IList<string> getTEXT() {
        if (tEXT == null) {
            tEXT = new List<string>();
        }
        return tEXT;
    }
    public bool isSetTEXT() {
        return tEXT != null;
    }
    /// <summary>
    /// Null list and empty list encode the same way: no TEXT elements.
    /// </summary>
    public void unsetTEXT() {
        tEXT = null;
    }

    public IList<string> TEXT {
        get {
            if (tEXT == null) {
                tEXT = new List<string>();
            }
            return tEXT;
        }
    }
protected string vNR;
protected bool _set_vNR;
protected bool aUFRECHT;
protected bool _set_aUFRECHT;
protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
/// <summary>
/// Set by decode and consumed by decodeContent, which must therefore run after decode.
/// </summary>
protected bool elementEmpty;
protected IList<string> tEXT;
protected virtual void validateAttrs(bool[] _attrPresenceFlags) { }
/// <summary>
/// Only namespace-qualified attributes with one of the four names are stored; everything else
/// returns false and is ignored by decode.
/// </summary>
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    if (name.CompareTo("VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        vNR = text;
        _set_vNR = true;
        return true;
    }
    if (name.CompareTo("AUFRECHT") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        // Collapses whitespace first so padded boolean text parses.
        text = XBSimpleType.whitespaceCollapse( text );
        aUFRECHT = XBSimpleType.parseBoolean( text );
        _set_aUFRECHT = true;
        return true;
    }
    if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
    }
    if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
    }
    return false;
}
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    if (_set_vNR) {
        String sval = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
    if (_set_aUFRECHT) {
        // Lower-casing turns "True"/"False" into the schema form "true"/"false".
        String sval = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        String sval = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        String sval = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, sval);
    }
}
/// <summary>
/// Same TEXT-sequence decoding as in FI_DKZ44_A_Typ; the return value tells whether an unconsumed
/// element remains.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
        bool haveElement;
        if (elementEmpty)
            haveElement = false;
        else
            haveElement = XMLStreamHelper.moveToContentElement(reader);
        if (haveElement) {
            string name = null, ns = null;
            name = reader.LocalName;
            ns = reader.NamespaceURI;
            int itemsRead = 0;
            // Discards previously held TEXT values whenever the element has children.
            tEXT = new List<string> ();
            if (haveElement) {
                while (XBQualifiedName.namesMatch(
                    ((XBQualifiedName)particleInfo[0]), ns, name)) {
                    {
                        xbContext.decodeSchemaLocationAttrs( reader );
                        string text = null;
                        text = reader.ReadString();
                        tEXT.Add(text);
                        itemsRead++;
                    }
                    haveElement = XMLStreamHelper.moveToContentElement(reader);
                    if (!haveElement)
                        break;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                }
            }
            // Leftover non-TEXT elements are rejected only when all content must be decoded.
            if (decodeAllContent & haveElement) {
                throw new XBUnexpectedElementException(
                    reader.NamespaceURI, reader.LocalName);
            }
        }
        return haveElement;
    } catch (XmlException ex) {
        throw new XBException(ex.ToString(), ex);
    }
}
/// <summary>
/// Writes one TEXT element per entry, in list order.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    if (tEXT != null) {
        IEnumerator iterator_28 = (tEXT).GetEnumerator();
        while (iterator_28.MoveNext()) {
            String fval = (String)iterator_28.Current;
            encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            String sval = fval;
            encoder.encodeChars(sval);
            encoder.encodeEndElement();
        }
    }
}
/// <summary>
/// Same decode order as above: namespaces, empty-element check, attributes, then content unless
/// nilled.
/// </summary>
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
        moreAttrs = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
    }
    validateAttrs(null);
    if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
    }
    decodeContent(reader, xbContext, true);
}
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    // xsi:type is added only when the declared type is known and differs from FI_DKZ45_A_Typ.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // When content is ignored, the element is marked xsi:nil and no TEXT children are written.
    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
        encodeContent(encoder, xbContext);
    }
}
}
}
