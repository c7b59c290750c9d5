/*
 * Maps two XML schema types, and the choice groups inside them, to objects and back using the
 * XBinder runtime reader and encoder helpers. FUN_ZW_Typ holds a required KEY element, an optional
 * choice between function data and a deletion value (held in FUN_ZW_Typ_2), and any number of
 * RECHTSTATSACHE elements. KEY_ZWL_Typ holds exactly one of ZNR or ZNRneu (held in KEY_ZWL_Typ_1).
 * Decoding enters at each complex type's decode, which reads namespaces and attributes and then
 * calls decodeContent; decodeContent hands the reader to the choice class when acceptsElem matches
 * the current element. Encoding follows the same path in reverse through encode, encodeContent and
 * the choice class's encode, while the choice classes track their active branch in _whichField.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
/// <summary>
/// Holds one branch of a two-way choice: a FU_DKZ10_ZW_Typ block or a text value decoded through
/// DKZ99_Typ. Setting one branch does not clear the other branch's stored field, but the getters
/// only return the branch named by _whichField.
/// </summary>
public class FUN_ZW_Typ_2 {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_ZW_Typ_2");

    /// <summary>
    /// Element names in the order the branches are tested: index 0 matches FUN_FUNKTIONSDATEN and
    /// index 1 matches FUN_LOESCHUNG. Both acceptsElem and decode rely on this order.
    /// </summary>
    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG"),
    };

    /// <summary>
    /// None is the default value of _whichField, so a fresh instance has no readable branch.
    /// </summary>
    public enum Choice {
        None,
        fUN_FUNKTIONSDATEN,
        fUN_LOESCHUNG,
    }

    /// <summary>
    /// Active branch; every getter, isSet check and the encode switch read it.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;
    protected FU_DKZ10_ZW_Typ fUN_FUNKTIONSDATEN;
    protected string fUN_LOESCHUNG;

    /// <summary>
    /// Lets the enclosing type ask whether the reader's current element starts this choice before
    /// building the object; either name in particleInfo returns true.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
            return true;
        } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Throws instead of returning the stored field when another branch or None is active, so a
    /// value left over from an earlier set is never returned.
    /// </summary>
    public FU_DKZ10_ZW_Typ getFUN_FUNKTIONSDATEN() {
        if (this._whichField != Choice.fUN_FUNKTIONSDATEN) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return this.fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN() {
        return (this._whichField == Choice.fUN_FUNKTIONSDATEN);
    }

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_ZW_Typ value) {
        this.fUN_FUNKTIONSDATEN = value;
        this._whichField = Choice.fUN_FUNKTIONSDATEN;
    }
    public FU_DKZ10_ZW_Typ FUN_FUNKTIONSDATEN {
        get {
            if (this._whichField != Choice.fUN_FUNKTIONSDATEN) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        set {
            this.fUN_FUNKTIONSDATEN = value;
            this._whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    }

    public String getFUN_LOESCHUNG() {
        if (this._whichField != Choice.fUN_LOESCHUNG) {
            throw new XBException("field fUN_LOESCHUNG not set");
        }
        return this.fUN_LOESCHUNG;
    }

    public bool isSetFUN_LOESCHUNG() {
        return (this._whichField == Choice.fUN_LOESCHUNG);
    }

    public void setFUN_LOESCHUNG(String value) {
        this.fUN_LOESCHUNG = value;
        this._whichField = Choice.fUN_LOESCHUNG;
    }

    /// <summary>
    /// This overload takes no value and only resets the choice to None, leaving the stored string
    /// in place; afterwards isSetFUN_LOESCHUNG is false and encode writes nothing.
    /// </summary>
    public void setFUN_LOESCHUNG() {
        this._whichField = Choice.None;
    }
    public String FUN_LOESCHUNG {
        get {
            if (this._whichField != Choice.fUN_LOESCHUNG) {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return this.fUN_LOESCHUNG;
        }
        set {
            this.fUN_LOESCHUNG = value;
            this._whichField = Choice.fUN_LOESCHUNG;
        }
    }

    public Choice getWhichField() {
        return _whichField;
    }

    /// <summary>
    /// Expects the reader to be on the element that starts the choice. If that element matches
    /// neither name, nothing is read and _whichField keeps its previous value. After a branch is
    /// read, moveToContentElement advances the reader so the caller can test isEndContent or the
    /// next element name.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
        try {
            String localName = null;
            String namespaceURI = null;

            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_ZW_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                // The nested type reads its own element, including attributes and children; the
                // two false arguments mean not nilled and no default.
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                _whichField = Choice.fUN_FUNKTIONSDATEN;
                XMLStreamHelper.moveToContentElement(reader);
            
            }
            
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // ReadString collects the element's text content, and DKZ99_Typ.decode turns that
                // text into the stored string.
                String text = reader.ReadString();
                fUN_LOESCHUNG = DKZ99_Typ.decode(text, xbContext);
                _whichField = Choice.fUN_LOESCHUNG;
                XMLStreamHelper.moveToContentElement(reader);
            
            }
            
        }
        catch (XmlException xe) {
            // The XmlException from the reader is wrapped in XBException, so callers handle one
            // exception type.
            throw new XBException(xe.ToString(), xe);
        }


    }

    /// <summary>
    /// Writes the element for the active branch under the namespace and prefix from _FdbTypen. When
    /// the choice is None, nothing is written.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        switch (_whichField) {
            case Choice.None:
                break;
            case Choice.fUN_FUNKTIONSDATEN:
                encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
                break;
            case Choice.fUN_LOESCHUNG:
                encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String text = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                encoder.encodeChars(text);
                encoder.encodeEndElement();
                break;
            default:
                throw new XBException("no field set for choice group");
        }
    }

};

/// <summary>
/// Complex type with a fixed child order: KEY, then the optional choice group, then zero or more
/// RECHTSTATSACHE elements. The KEY and choice getters throw when unset, while the list getter
/// creates an empty list on demand.
/// </summary>
public class FUN_ZW_Typ : XBComplexType {
    /// <summary>
    /// Schema type name; encode compares it with the caller's declared type to decide whether to
    /// write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_ZW_Typ");

    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
    };

    /// <summary>
    /// Set by decode before content is read. When true, decodeContent treats the element as
    /// childless and fails, because KEY is required.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_FUN_Typ kEY;
    /// <summary>
    /// Null when the optional choice is absent; encodeContent then writes nothing for it.
    /// </summary>
    protected FUN_ZW_Typ_2 fUN_ZW_Typ_2;
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    public KEY_FUN_Typ getKEY() {
        if (this.kEY == null) {
            throw new XBException("field kEY not set");
        }
        return this.kEY;
    }

    public bool isSetKEY() {
        return (this.kEY != null);
    }

    public void setKEY(KEY_FUN_Typ value) {
        this.kEY = value;
    }
    public KEY_FUN_Typ KEY {
        get {
            if (this.kEY == null) {
                throw new XBException("field kEY not set");
            }
            return this.kEY;
        }
        set {
            this.kEY = value;
        }
    }

    public FUN_ZW_Typ_2 getFUN_ZW_Typ_2() {
        if (this.fUN_ZW_Typ_2 == null) {
            throw new XBException("field fUN_ZW_Typ_2 not set");
        }
        return this.fUN_ZW_Typ_2;
    }

    public bool isSetFUN_ZW_Typ_2() {
        return (this.fUN_ZW_Typ_2 != null);
    }

    public void setFUN_ZW_Typ_2(FUN_ZW_Typ_2 value) {
        this.fUN_ZW_Typ_2 = value;
    }
    public FUN_ZW_Typ_2 FUN_ZW_Typ_2 {
        get {
            if (this.fUN_ZW_Typ_2 == null) {
                throw new XBException("field fUN_ZW_Typ_2 not set");
            }
            return this.fUN_ZW_Typ_2;
        }
        set {
            this.fUN_ZW_Typ_2 = value;
        }
    }

    //this.RECHTSTATSACHE not required
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
        // Creates an empty list on first access so callers can add items straight away. After
        // this, isSetRECHTSTATSACHE returns true even when the list has no items.
        if (this.rECHTSTATSACHE == null) {
            this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return this.rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE() {
        return (this.rECHTSTATSACHE != null);
    }

    /// <summary>
    /// Returns the field to null, so encodeContent skips the list entirely.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
        this.rECHTSTATSACHE = null;
    }
    /// <summary>
    /// Read-only property with the same lazy creation as getRECHTSTATSACHE; items are changed
    /// through the returned list.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
        get {
            if (this.rECHTSTATSACHE == null) {
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return this.rECHTSTATSACHE;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// This type declares no attributes, so validateAttrs does nothing and decodeAttr reports every
    /// attribute as not handled by returning false.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads the children in schema order and returns whether elements remain after the ones it
    /// consumed. For example, KEY, FUN_LOESCHUNG and two RECHTSTATSACHE elements give a set kEY,
    /// the choice on fUN_LOESCHUNG, two list items and a false result. A fifth element with another
    /// name ends the loop and, with decodeAllContent true, throws XBUnexpectedElementException.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreElements;
            // An empty element has no children to move to; the flag was captured in decode.
            if (this.elementEmpty) {
                moreElements = false;
            } else {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

                // KEY is required, so any other first element is rejected at once.
                if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    kEY = new KEY_FUN_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    // Advancing past KEY and reloading the name lets the following checks test the
                    // next sibling.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else if (moreElements) {
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                }
                else {
                    throw new XBOccurrencesException(0, "kEY");
                }
                // The choice is optional. When acceptsElem rejects the element, it is left for the
                // RECHTSTATSACHE loop.
                if (moreElements && FUN_ZW_Typ_2.acceptsElem(namespaceURI, localName)) {
                    fUN_ZW_Typ_2 = new FUN_ZW_Typ_2();
                    fUN_ZW_Typ_2.decode(reader, xbContext);
                    // The choice's decode has already advanced the reader, so only the end of the
                    // parent's content is checked here instead of moving again.
                    moreElements = !XMLStreamHelper.isEndContent(reader);

                    if (moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                int i344 = 0;
                // The list is replaced on every decode. Earlier items are dropped, and
                // isSetRECHTSTATSACHE is true afterwards even when no RECHTSTATSACHE elements
                // follow.
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (moreElements) {
                    // Reads consecutive RECHTSTATSACHE siblings; the loop stops at the first other
                    // name or at the end of the content.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                        RECHTSTATSACHE_Typ item345 = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        item345.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(item345);
                        i344++;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreElements) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;

                    }
                }
                // With decodeAllContent true, any element left after the known sequence is an
                // error. With false, the caller receives true and handles the rest.
                if (decodeAllContent & moreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // Reached when the element is empty or has no child element, since KEY must occur
                // once.
                throw new XBOccurrencesException(0);
            }
            return moreElements;
        }
        catch (XmlException xe) {
            throw new XBException(xe.ToString(), xe);
        }


    }

    /// <summary>
    /// Writes KEY, then the choice if present, then each list item, in the order decodeContent
    /// expects. A missing KEY throws before anything is written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (this.kEY == null) {
            throw new XBException("field kEY not set");
        }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (fUN_ZW_Typ_2 != null) {
            fUN_ZW_Typ_2.encode(encoder, xbContext);
        }
        if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }


    /// <summary>
    /// Reads the element in this order: namespaces, then the emptiness flag, then attributes, then
    /// content. The flag is taken while the reader is still on the element node, because the
    /// attribute loop moves the reader onto attribute nodes.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs; more_attrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;

            // Attributes in the schema-instance and namespace-declaration namespaces are skipped.
            // Every other attribute goes to decodeAttr, whose result is ignored here.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            } else {
                this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }
        this.validateAttrs(null);

        // A nilled element must have no content, so content decoding is skipped once that is
        // checked.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        decodeContent(reader, xbContext, true);
    }


    /// <summary>
    /// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. With
    /// ignoreContent, it writes xsi:nil="true" and leaves the children out.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
};

/// <summary>
/// Required two-way choice between a ZNR value decoded through FBZifferGenau3 and a ZNRneu value
/// decoded through FB__A. Unlike FUN_ZW_Typ_2, decode throws on an element with any other name, and
/// encode throws when no branch is set.
/// </summary>
public class KEY_ZWL_Typ_1 {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Typ_1");

    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNRneu"),
    };

    public enum Choice {
        None,
        zNR,
        zNRneu,
    }

    protected Choice _whichField;
    protected bool elementEmpty;
    protected String zNR;
    protected String zNRneu;

    public static bool acceptsElem(String elemNs, String elemLocalName) {
        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
            return true;
        } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
            return true;
        }
        return false;
    }

    public String getZNR() {
        if (this._whichField != Choice.zNR) {
            throw new XBException("field zNR not set");
        }
        return this.zNR;
    }

    public bool isSetZNR() {
        return (this._whichField == Choice.zNR);
    }

    public void setZNR(String value) {
        this.zNR = value;
        this._whichField = Choice.zNR;
    }

    /// <summary>
    /// Resets the choice to None without clearing zNR; a later encode then throws, because this
    /// choice must have a branch.
    /// </summary>
    public void setZNR() {
        this._whichField = Choice.None;
    }
    public String ZNR {
        get {
            if (this._whichField != Choice.zNR) {
                throw new XBException("field zNR not set");
            }
            return this.zNR;
        }
        set {
            this.zNR = value;
            this._whichField = Choice.zNR;
        }
    }

    public String getZNRneu() {
        if (this._whichField != Choice.zNRneu) {
            throw new XBException("field zNRneu not set");
        }
        return this.zNRneu;
    }

    public bool isSetZNRneu() {
        return (this._whichField == Choice.zNRneu);
    }

    public void setZNRneu(String value) {
        this.zNRneu = value;
        this._whichField = Choice.zNRneu;
    }

    public void setZNRneu() {
        this._whichField = Choice.None;
    }
    public String ZNRneu {
        get {
            if (this._whichField != Choice.zNRneu) {
                throw new XBException("field zNRneu not set");
            }
            return this.zNRneu;
        }
        set {
            this.zNRneu = value;
            this._whichField = Choice.zNRneu;
        }
    }

    public Choice getWhichField() {
        return _whichField;
    }

    /// <summary>
    /// The reader must be on ZNR or ZNRneu; any other element throws XBException naming the
    /// qualified element. After the text is read, moveToContentElement leaves the reader on the
    /// next element or at the end of the parent's content.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
        try {
            String localName = null;
            String namespaceURI = null;

            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // ReadString takes the element's text, which the branch's decoder converts before
                // it is stored.
                String text = reader.ReadString();
                zNR = FBZifferGenau3.decode(text, xbContext);
                _whichField = Choice.zNR;
                XMLStreamHelper.moveToContentElement(reader);
            
            }
            
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String text = reader.ReadString();
                zNRneu = FB__A.decode(text, xbContext);
                _whichField = Choice.zNRneu;
                XMLStreamHelper.moveToContentElement(reader);
            
            }
            
            else {
                throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
            }
        }
        catch (XmlException xe) {
            throw new XBException(xe.ToString(), xe);
        }


    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        switch (_whichField) {
            // This choice is required, so an unset group is an error here rather than producing no
            // output.
            case Choice.None:
                throw new XBException("no field set in choice group");
            case Choice.zNR:
                encoder.encodeStartElement("ZNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String text = FBZifferGenau3.encode(zNR, xbContext);
                encoder.encodeChars(text);
                encoder.encodeEndElement();
                break;
            case Choice.zNRneu:
                encoder.encodeStartElement("ZNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String text1 = FB__A.encode(zNRneu, xbContext);
                encoder.encodeChars(text1);
                encoder.encodeEndElement();
                break;
            default:
                throw new XBException("no field set for choice group");
        }
    }

};

/// <summary>
/// Wraps the required ZNR or ZNRneu choice as its only content. particleInfo is empty because the
/// element names are held in KEY_ZWL_Typ_1.
/// </summary>
public class KEY_ZWL_Typ : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Typ");

    protected static object[] particleInfo = {
    };

    protected bool elementEmpty;
    protected KEY_ZWL_Typ_1 kEY_ZWL_Typ_1;

    public KEY_ZWL_Typ_1 getKEY_ZWL_Typ_1() {
        if (this.kEY_ZWL_Typ_1 == null) {
            throw new XBException("field kEY_ZWL_Typ_1 not set");
        }
        return this.kEY_ZWL_Typ_1;
    }

    public bool isSetKEY_ZWL_Typ_1() {
        return (this.kEY_ZWL_Typ_1 != null);
    }

    public void setKEY_ZWL_Typ_1(KEY_ZWL_Typ_1 value) {
        this.kEY_ZWL_Typ_1 = value;
    }
    public KEY_ZWL_Typ_1 KEY_ZWL_Typ_1 {
        get {
            if (this.kEY_ZWL_Typ_1 == null) {
                throw new XBException("field kEY_ZWL_Typ_1 not set");
            }
            return this.kEY_ZWL_Typ_1;
        }
        set {
            this.kEY_ZWL_Typ_1 = value;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Accepts exactly one child, and that child must start the choice. For example, content made
    /// of ZNR alone sets the choice on zNR and returns false. ZNR followed by ZNRneu leaves
    /// moreElements true, and with decodeAllContent true that second element throws.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreElements;
            if (this.elementEmpty) {
                moreElements = false;
            } else {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

                if (moreElements && KEY_ZWL_Typ_1.acceptsElem(namespaceURI, localName)) {
                    kEY_ZWL_Typ_1 = new KEY_ZWL_Typ_1();
                    kEY_ZWL_Typ_1.decode(reader, xbContext);
                    // The choice's decode has already moved past its element, so only the end of
                    // content is tested.
                    moreElements = !XMLStreamHelper.isEndContent(reader);
                }
                else if (moreElements) {
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                }
                else {
                    throw new XBOccurrencesException(0, "kEY_ZWL_Typ_1");
                }
                if (decodeAllContent & moreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // An empty element, or one with no child element, fails because the choice must
                // occur once.
                throw new XBOccurrencesException(0);
            }
            return moreElements;
        }
        catch (XmlException xe) {
            throw new XBException(xe.ToString(), xe);
        }


    }

    /// <summary>
    /// Delegates to the choice, which writes the ZNR or ZNRneu element itself; a missing choice
    /// object throws first.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (this.kEY_ZWL_Typ_1 == null) {
            throw new XBException("field kEY_ZWL_Typ_1 not set");
        }
        kEY_ZWL_Typ_1.encode(encoder, xbContext);
    }


    /// <summary>
    /// Uses the same reading order as FUN_ZW_Typ.decode: namespaces, emptiness flag, attributes,
    /// nil check, then content. decodeAllContent is true, so trailing elements are rejected.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs; more_attrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;

            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            } else {
                this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }
        this.validateAttrs(null);

        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        decodeContent(reader, xbContext, true);
    }


    /// <summary>
    /// Handles xsi:type, attributes and xsi:nil the same way FUN_ZW_Typ.encode does, then writes
    /// the single choice.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
};

}
