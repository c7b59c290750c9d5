/*
 * Binds the FBTypen sequence FUN_GS_Gruendung_Typ, whose children come in a fixed order: required
 * KEY, FUN_FUNKTIONSDATEN and FUN_EINBEZAHLT, an optional FUN_GRUENDUNGSPRIVILEG, then zero or
 * more RECHTSTATSACHE items. decode walks the element's attributes, then calls decodeContent,
 * which matches child elements against particleInfo in sequence and hands each one to the child
 * type's own decode. encode mirrors this path: it writes namespaces, an xsi:type when the declared
 * type differs, attributes, and then either xsi:nil or encodeContent, which writes the children in
 * the same order. The required fields use null as their unset marker, so their getters throw while
 * null and encodeContent refuses to write them.
 */
using System;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{

public class FUN_GS_Gruendung_Typ : XBComplexType {

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GS_Gruendung_Typ");

    /// <summary>
    /// Set by decode before content is read; when true, decodeContent does not look for children,
    /// and that fails because KEY is required.
    /// </summary>
    protected bool elementEmpty;

    protected KEY_FUN_Gruendung_Typ kEY;
    protected FU_DKZ10_GS_Typ fUN_FUNKTIONSDATEN;
    protected FU_DKZ11_E_Typ fUN_EINBEZAHLT;
    protected FU_DKZ12_E_Typ fUN_GRUENDUNGSPRIVILEG;
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    
    /// <summary>
    /// The order follows the particle indexes used in decodeContent: 0 KEY, 1 FUN_FUNKTIONSDATEN, 2
    /// FUN_EINBEZAHLT, 3 FUN_GRUENDUNGSPRIVILEG, 4 RECHTSTATSACHE.
    /// </summary>
    protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EINBEZAHLT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GRUENDUNGSPRIVILEG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

    /** @return the KEY value */
    public KEY_FUN_Gruendung_Typ getKEY() {
        // Null doubles as not set, so after setKEY(null) isSetKEY returns false and this getter
        // throws; the other required fields follow the same rule.
        if (kEY == null)
            throw new XBException("field kEY not set");
        return kEY;
    }

    /** @return true if the KEY is set */
    public bool isSetKEY() {
        return (kEY != null);
    }

    /** Set the KEY to the given value */
    public void setKEY(KEY_FUN_Gruendung_Typ value) {
        kEY = value;
    }

    /** Get/set the KEY value */
    public KEY_FUN_Gruendung_Typ KEY { 
        get {
            if (kEY == null)
                throw new XBException("field kEY not set");
            return kEY;
        }
        set {
            this.kEY = value;
        }
    }
    /** @return the FUN_FUNKTIONSDATEN value */
    public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN() {
        if (fUN_FUNKTIONSDATEN == null)
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        return fUN_FUNKTIONSDATEN;
    }

    /** @return true if the FUN_FUNKTIONSDATEN is set */
    public bool isSetFUN_FUNKTIONSDATEN() {
        return (fUN_FUNKTIONSDATEN != null);
    }

    /** Set the FUN_FUNKTIONSDATEN to the given value */
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GS_Typ value) {
        fUN_FUNKTIONSDATEN = value;
    }

    /** Get/set the FUN_FUNKTIONSDATEN value */
    public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN { 
        get {
            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }
        set {
            this.fUN_FUNKTIONSDATEN = value;
        }
    }
    /** @return the FUN_EINBEZAHLT value */
    public FU_DKZ11_E_Typ getFUN_EINBEZAHLT() {
        if (fUN_EINBEZAHLT == null)
            throw new XBException("field fUN_EINBEZAHLT not set");
        return fUN_EINBEZAHLT;
    }

    /** @return true if the FUN_EINBEZAHLT is set */
    public bool isSetFUN_EINBEZAHLT() {
        return (fUN_EINBEZAHLT != null);
    }

    /** Set the FUN_EINBEZAHLT to the given value */
    public void setFUN_EINBEZAHLT(FU_DKZ11_E_Typ value) {
        fUN_EINBEZAHLT = value;
    }

    /** Get/set the FUN_EINBEZAHLT value */
    public FU_DKZ11_E_Typ FUN_EINBEZAHLT { 
        get {
            if (fUN_EINBEZAHLT == null)
                throw new XBException("field fUN_EINBEZAHLT not set");
            return fUN_EINBEZAHLT;
        }
        set {
            this.fUN_EINBEZAHLT = value;
        }
    }
    /** @return the FUN_GRUENDUNGSPRIVILEG value */
    public FU_DKZ12_E_Typ getFUN_GRUENDUNGSPRIVILEG() {
        if (fUN_GRUENDUNGSPRIVILEG == null)
            throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
        return fUN_GRUENDUNGSPRIVILEG;
    }

    /** @return true if the FUN_GRUENDUNGSPRIVILEG is set */
    public bool isSetFUN_GRUENDUNGSPRIVILEG() {
        return (fUN_GRUENDUNGSPRIVILEG != null);
    }

    /** Set the FUN_GRUENDUNGSPRIVILEG to the given value */
    public void setFUN_GRUENDUNGSPRIVILEG(FU_DKZ12_E_Typ value) {
        fUN_GRUENDUNGSPRIVILEG = value;
    }

    /** Get/set the FUN_GRUENDUNGSPRIVILEG value */
    public FU_DKZ12_E_Typ FUN_GRUENDUNGSPRIVILEG { 
        get {
            if (fUN_GRUENDUNGSPRIVILEG == null)
                throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
            return fUN_GRUENDUNGSPRIVILEG;
        }
        set {
            this.fUN_GRUENDUNGSPRIVILEG = value;
        }
    }
    /** @return the RECHTSTATSACHE value */
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
        // Creates an empty list on first access, so once this getter has run, isSetRECHTSTATSACHE
        // returns true even if no items were added.
        if (rECHTSTATSACHE == null)
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        return rECHTSTATSACHE;
    }

    /** @return true if the RECHTSTATSACHE is set */
    public bool isSetRECHTSTATSACHE() {
        return (rECHTSTATSACHE != null);
    }

    /** Unsets the RECHTSTATSACHE */
    public void unsetRECHTSTATSACHE() {
        // A null list and an empty list both lead encodeContent to write no RECHTSTATSACHE
        // elements.
        rECHTSTATSACHE = null;
    }

    /** Get/set the RECHTSTATSACHE value */
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE { 
        get {
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            return rECHTSTATSACHE;
        }
    }
    /// <summary>
    /// Empty because this type declares no attributes; decode passes null for the presence flags.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    { // FUN_GS_Gruendung_Typ


        // Returns false for every attribute, so the attributes decode passes in are not stored
        // anywhere.
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    { // FUN_GS_Gruendung_Typ

    }

    /// <summary>
    /// Consumes the children in schema order and keeps the current element's name in localName and
    /// nsUri between steps. It returns whether content remains after the sequence; when
    /// decodeAllContent is true, leftover content throws instead.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    { // FUN_GS_Gruendung_Typ
        try {

            bool moreContent;
            if (elementEmpty) {
                moreContent = false;
            } else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (!moreContent) {
                // An element with no child at all is reported as a missing occurrence before KEY
                // itself is checked.
                throw new XBOccurrencesException(0);
            }
            string localName = null;
            string nsUri = null;


            // decode an element matching particle kEY 
            if (moreContent) {
                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
            }
            if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
                kEY = new KEY_FUN_Gruendung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                kEY.decode(reader, xbContext, false, false);
                
                // After each child, the reader advances and the next element's name is cached,
                // because each later particle test compares against these locals.
                moreContent = XMLStreamHelper.moveToContentElement(reader);
                if (moreContent) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }
            }
            else {
                if (moreContent) {
                    // A wrong leading element raises XBUnexpectedElementException naming it,
                    // rather than an occurrence error for kEY.
                    throw new XBUnexpectedElementException(nsUri, localName);
                } else {
                    throw new XBOccurrencesException(0, "kEY");
                }
            }




            // decode an element matching particle fUN_FUNKTIONSDATEN 
            if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
                fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                
                moreContent = XMLStreamHelper.moveToContentElement(reader);
                if (moreContent) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }
            }
            else {
                if (moreContent) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                } else {
                    throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                }
            }




            // decode an element matching particle fUN_EINBEZAHLT 
            if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
                fUN_EINBEZAHLT = new FU_DKZ11_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_EINBEZAHLT.decode(reader, xbContext, false, false);
                
                moreContent = XMLStreamHelper.moveToContentElement(reader);
                if (moreContent) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }
            }
            else {
                if (moreContent) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                } else {
                    throw new XBOccurrencesException(0, "fUN_EINBEZAHLT");
                }
            }


            // decode an element if it matches particle fUN_GRUENDUNGSPRIVILEG 
            if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName)) {
                fUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_GRUENDUNGSPRIVILEG.decode(reader, xbContext, false, false);
                
                moreContent = XMLStreamHelper.moveToContentElement(reader);
                if (moreContent) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }
            }



            // decode multiple elements matching particle rECHTSTATSACHE
            int count0 = 0;
            // Replaced on every decode, so items from an earlier decode of the same instance do
            // not pile up.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            if (moreContent) {
                // Stops at the first non-matching element or at the end of content. For example,
                // three RECHTSTATSACHE elements followed by an unknown element leave count0 at 3
                // and moreContent true.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsUri, localName)) {
                    RECHTSTATSACHE_Gruendung_Typ item0 = new RECHTSTATSACHE_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item0.decode(reader, xbContext, false, false);
                    rECHTSTATSACHE.Add(item0);
                    count0++;
                
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (!moreContent) {
                        break;
                    }
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }
            }

            // decode passes true here, so an element left over after the sequence is rejected. For
            // example, FUN_GRUENDUNGSPRIVILEG placed after the RECHTSTATSACHE items is skipped at
            // particle 3, ends the loop, and throws here.
            if (decodeAllContent && moreContent) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return moreContent;
        } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
        }

    }

    /// <summary>
    /// Writes the children in the order decodeContent expects. Each required check runs just before
    /// its own element, so a null FUN_EINBEZAHLT throws only after KEY and FUN_FUNKTIONSDATEN are
    /// already in the encoder's output.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
 		// encode element for kEY 
        if (kEY == null)
            throw new XBException("field kEY not set");
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
 		// encode element for fUN_FUNKTIONSDATEN 
        if (fUN_FUNKTIONSDATEN == null)
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
 		// encode element for fUN_EINBEZAHLT 
        if (fUN_EINBEZAHLT == null)
            throw new XBException("field fUN_EINBEZAHLT not set");
        encoder.encodeStartElement("FUN_EINBEZAHLT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_EINBEZAHLT.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
 		// encoder optional element for fUN_GRUENDUNGSPRIVILEG 
        if (fUN_GRUENDUNGSPRIVILEG != null) {
            encoder.encodeStartElement("FUN_GRUENDUNGSPRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_GRUENDUNGSPRIVILEG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
 		// encode element collection from rECHTSTATSACHE 
        if (rECHTSTATSACHE != null)
            foreach(RECHTSTATSACHE_Gruendung_Typ listelem0 in rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                listelem0.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
    }


    /// <summary>
    /// Entry point for a reader positioned on this type's start element; it decodes attributes
    /// first and then the content.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    { // FUN_GS_Gruendung_Typ
        decodeNamespaces(reader);

        // Read while the reader is still on the element itself, before attribute navigation moves
        // it.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        bool moreAttributes = reader.MoveToFirstAttribute();
        while (moreAttributes) {
            string attrValue = reader.Value;
            string ns = reader.NamespaceURI;
            string localName = reader.LocalName;
            string prefix = reader.Prefix;
            // Skips attributes in the xsi and xmlns namespaces, which carry schema and namespace
            // declarations rather than data for this type.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(localName, ns, prefix, attrValue, null, xbContext);
            }
            moreAttributes = reader.MoveToNextAttribute();
        }
        validateAttrs(null);
        // A nilled element must be empty, so no children are decoded and the required fields stay
        // null.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    { // FUN_GS_Gruendung_Typ
       encodeNamespaces(encoder);
        // Adds xsi:type only when the caller declares some other type; passing null or XSD_TYPE
        // itself writes none.
        if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);
        // Writes xsi:nil="true" and skips the children; this is the encoding counterpart of the
        // isNilled path in decode.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
