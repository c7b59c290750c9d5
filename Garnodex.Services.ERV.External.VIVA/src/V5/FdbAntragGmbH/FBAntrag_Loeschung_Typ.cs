/*
 * Holds the attributes and child elements of an FBAntrag_Loeschung_Typ element and converts them
 * to and from XML. decode reads namespaces, notes whether the element is empty, and passes each
 * ordinary attribute to decodeAttr. It then either asserts that a nilled element is empty or reads
 * the children with decodeContent. encode mirrors this: namespaces, an optional xsi:type,
 * attributes from encodeAttrs, then either xsi:nil or the children from encodeContent. The two
 * string attributes track presence with separate flags, while the three optional child elements
 * use null for absence and are read and written in the fixed order of particleInfo.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH;
public class FBAntrag_Loeschung_Typ : XBComplexType
{
    /// <summary>
    /// encode compares this with the declared element type to decide whether an xsi:type attribute
    /// is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FBAntrag_Loeschung_Typ");

    protected string fNR;
    /// <summary>
    /// The presence flag is kept apart from the value, so assigning null through setFNR or the
    /// property still counts as set.
    /// </summary>
    protected bool _set_fNR;
    public string getFNR() { if (!_set_fNR) throw new XBException("field fNR not set"); return fNR; }
    public bool isSetFNR() { return _set_fNR; }
    public void setFNR(string value) { fNR = value; this._set_fNR = true; }
    /// <summary>
    /// This parameterless overload only clears the flag. The stored string stays, but the getters
    /// throw and encodeAttrs skips the attribute.
    /// </summary>
    public void setFNR() { this._set_fNR = false; }
    public string FNR { get { if (!_set_fNR) throw new XBException("field fNR not set"); return fNR; } set { fNR = value; this._set_fNR = true; } }
    protected string pRUEFSUMME;
    protected bool _set_pRUEFSUMME;
    public string getPRUEFSUMME() { if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set"); return pRUEFSUMME; }
    public bool isSetPRUEFSUMME() { return _set_pRUEFSUMME; }
    public void setPRUEFSUMME(string value) { pRUEFSUMME = value; this._set_pRUEFSUMME = true; }
    public void setPRUEFSUMME() { this._set_pRUEFSUMME = false; }
    public string PRUEFSUMME { get { if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set"); return pRUEFSUMME; } set { pRUEFSUMME = value; this._set_pRUEFSUMME = true; } }

    /// <summary>
    /// Order matters. decodeContent tries these names one after another and never goes back, so
    /// children must appear as SACHVERHALT, FIRMA, KUMULIERTER_ANTRAG, each at most once.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "SACHVERHALT"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FIRMA"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "KUMULIERTER_ANTRAG")
    };
    /// <summary>
    /// decode sets this for the current element; when it is true, decodeContent reads no children.
    /// </summary>
    protected bool elementEmpty;
    protected SACHVERHALT_Typ sACHVERHALT;
    public SACHVERHALT_Typ getSACHVERHALT() { if (this.sACHVERHALT == null) throw new XBException("field sACHVERHALT not set"); return sACHVERHALT; }
    public bool isSetSACHVERHALT() { return this.sACHVERHALT != null; }
    public void setSACHVERHALT(SACHVERHALT_Typ value) { sACHVERHALT = value; }
    public SACHVERHALT_Typ SACHVERHALT { get { if (this.sACHVERHALT == null) throw new XBException("field sACHVERHALT not set"); return sACHVERHALT; } set { sACHVERHALT = value; } }
    protected FIRMA_Loeschung_Typ fIRMA;
    public FIRMA_Loeschung_Typ getFIRMA() { if (this.fIRMA == null) throw new XBException("field fIRMA not set"); return fIRMA; }
    public bool isSetFIRMA() { return this.fIRMA != null; }
    public void setFIRMA(FIRMA_Loeschung_Typ value) { fIRMA = value; }
    public FIRMA_Loeschung_Typ FIRMA { get { if (this.fIRMA == null) throw new XBException("field fIRMA not set"); return fIRMA; } set { fIRMA = value; } }
    protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
    public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() { if (this.kUMULIERTER_ANTRAG == null) throw new XBException("field kUMULIERTER_ANTRAG not set"); return kUMULIERTER_ANTRAG; }
    public bool isSetKUMULIERTER_ANTRAG() { return this.kUMULIERTER_ANTRAG != null; }
    public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) { kUMULIERTER_ANTRAG = value; }
    public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG { get { if (this.kUMULIERTER_ANTRAG == null) throw new XBException("field kUMULIERTER_ANTRAG not set"); return kUMULIERTER_ANTRAG; } set { kUMULIERTER_ANTRAG = value; } }



    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        // Both name and namespace must match exactly, so an unprefixed FNR attribute, whose
        // namespace is empty, is not taken. FNR text goes through FBFNR.decode, while PRUEFSUMME
        // is stored as given.
        if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH") == 0) {
            fNR = FBFNR.decode(text, xbContext);
            this._set_fNR = true;
            return true;
        } else if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH") == 0) {
            pRUEFSUMME = (text);
            this._set_pRUEFSUMME = true;
            return true;
        }
        // Unknown attributes report false. decode ignores that result, so they are dropped without
        // error.
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        // Only flagged attributes are written, each qualified with the namespace prefix, which
        // matches what decodeAttr accepts on the way back.
        if (this._set_fNR) {
            System.String value_ = FBFNR.encode(fNR, xbContext);
            encoder.encodeAttr("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, value_);
        }
        if (this._set_pRUEFSUMME) {
            System.String value_ = pRUEFSUMME;
            encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, value_);
        }
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool more;
            // An empty element has no children, so nothing is read and false is returned.
            if (elementEmpty) {
                more = false;
            } else {
                more = XMLStreamHelper.moveToContentElement(reader);
            }
            if (more) {
                String localName = null;
                String uri = null;
                localName = reader.LocalName;
                uri = reader.NamespaceURI;
                // Each optional child is tried in particleInfo order; on a match it is decoded and
                // the reader advances. Example with children FIRMA then SACHVERHALT: the
                // SACHVERHALT check fails on FIRMA, FIRMA matches, and the KUMULIERTER_ANTRAG
                // check fails on SACHVERHALT. With decodeAllContent set, the leftover SACHVERHALT
                // then raises XBUnexpectedElementException.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), uri, localName)) {
                    sACHVERHALT = new SACHVERHALT_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    sACHVERHALT.decode(reader, xbContext, false, false);
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                                // Refreshes the cached name so the next particle check compares
                                // against the element now under the reader.
                                localName = reader.LocalName; uri = reader.NamespaceURI;
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), uri, localName)) {
                    fIRMA = new FIRMA_Loeschung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMA.decode(reader, xbContext, false, false);
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                                localName = reader.LocalName; uri = reader.NamespaceURI;
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[2]), uri, localName)) {
                    kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                // With decodeAllContent false, leftover elements are reported to the caller
                // through a true result instead of an exception.
                if (decodeAllContent && more) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return more;
        } catch (System.Xml.XmlException xe) {
            throw new XBException(xe.ToString(), xe);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // Unset children are simply omitted, in the same order decodeContent expects.
        if (this.sACHVERHALT != null) {
            encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            sACHVERHALT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        if (this.fIRMA != null) {
            encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        if (this.kUMULIERTER_ANTRAG != null) {
            encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        // Recorded before the attribute loop moves the reader off the element.
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool v = reader.MoveToFirstAttribute(); v; v = reader.MoveToNextAttribute()) {
            String uri = reader.NamespaceURI;
            // Schema-instance and namespace-declaration attributes are skipped here; only the
            // remaining attributes reach decodeAttr.
            if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(reader.LocalName, reader.NamespaceURI, reader.Prefix, reader.Value, null, xbContext);
            }
        }
        validateAttrs(null);
        // A nilled element may still carry attributes but must have no content.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and it differs from this type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent, attributes are still written, then xsi:nil="true" takes the place of
        // the children.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}
