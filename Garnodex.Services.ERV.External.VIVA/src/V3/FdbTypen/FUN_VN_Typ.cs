/*
 * Binds one XML complex type to fields, in schema order: a required KEY element, an optional group
 * held in FUN_VN_Typ_2, then any number of RECHTSTATSACHE elements. decode skips namespace and
 * schema-instance attributes, records whether the element is empty, and then calls decodeContent,
 * which depends on that elementEmpty flag. encode writes namespaces, an optional xsi:type, and
 * then either xsi:nil or the children through encodeContent. Single-value getters throw while
 * their field is null, while the list accessors create an empty list on demand.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {

/**
 * Class for FUN_VN_Typ type.
 */
public class FUN_VN_Typ : XBComplexType {
    /// <summary>
    /// Qualified schema type name that encode compares with the declared element type to decide
    /// whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VN_Typ");
    
    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent reads no children and
    /// throws, because KEY is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Null means unset; getKEY, the KEY property and encodeContent all throw in that state.
    /// </summary>
    protected KEY_FUN_Typ kEY;

    protected FUN_VN_Typ_2 fUN_VN_Typ_2;

    /// <summary>
    /// Stays null until decode runs or the list is first read through getRECHTSTATSACHE or the
    /// RECHTSTATSACHE property; null and an empty list both encode to no RECHTSTATSACHE elements.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Names that decodeContent matches: index 0 is KEY and index 1 is RECHTSTATSACHE; the group
    /// between them is matched by FUN_VN_Typ_2.acceptsElem instead.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY") /* element KEY */
        , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") /* element RECHTSTATSACHE */
    };

    /**
     * Gets the value of the kEY field.
     * @return kEY field value.
     * @exception XBException If the value of the kEY field has not been set.
     */
    public KEY_FUN_Typ getKEY() {
        // Unset is detected only by null, so setKEY(null) puts the field back into the unset
        // state.
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        return kEY;
    }

    public Boolean isSetKEY() {
        return (kEY != null);
    }

    /**
     * Sets the value of the kEY field.
     * @param value Value to set.
     */
    public void setKEY(KEY_FUN_Typ value) {
        // No null check, so passing null makes isSetKEY false and makes a later encode throw.
        kEY = value;
    } // setKEY

    public KEY_FUN_Typ KEY { 
        get {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        set {
            kEY = value;
        }
    } // KEY
            
    /**
     * Gets the value of the fUN_VN_Typ_2 field.
     * @return fUN_VN_Typ_2 field value.
     * @exception XBException If the value of the fUN_VN_Typ_2 field has not been set.
     */
    public FUN_VN_Typ_2 getFUN_VN_Typ_2() {
        if (fUN_VN_Typ_2 == null) {
            throw new XBException("field fUN_VN_Typ_2 not set");
        }
        return fUN_VN_Typ_2;
    }

    public Boolean isSetFUN_VN_Typ_2() {
        return (fUN_VN_Typ_2 != null);
    }

    /**
     * Sets the value of the fUN_VN_Typ_2 field.
     * @param value Value to set.
     */
    public void setFUN_VN_Typ_2(FUN_VN_Typ_2 value) {
        fUN_VN_Typ_2 = value;
    } // setFUN_VN_Typ_2

    public FUN_VN_Typ_2 FUN_VN_Typ_2 { 
        get {
            if (fUN_VN_Typ_2 == null) {
                throw new XBException("field fUN_VN_Typ_2 not set");
            }
            return fUN_VN_Typ_2;
        }
        set {
            fUN_VN_Typ_2 = value;
        }
    } // FUN_VN_Typ_2
            
    /**
     * Gets the value of the rECHTSTATSACHE field.  This is a collection of
     * RECHTSTATSACHE_Typ objects. 
     * If there are no values, calling this method will create a new empty collection.
     * 
     * @return List of RECHTSTATSACHE_Typ objects.
     */
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
        // Because the list is created lazily, simply reading it makes isSetRECHTSTATSACHE return
        // true.
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
    } // getRECHTSTATSACHE

    public Boolean isSetRECHTSTATSACHE()  {
        return (rECHTSTATSACHE != null);
    }

    /// <summary>
    /// After this call, isSetRECHTSTATSACHE is false until the list is read again or decode runs.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
        rECHTSTATSACHE = null;
    } // unsetRECHTSTATSACHE

    /// <summary>
    /// There is no setter, so callers fill the list returned here.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { 
        get {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    } // RECHTSTATSACHE
            
    /// <summary>
    /// This type declares no attributes, so the attribute hooks do nothing and decodeAttr reports
    /// every attribute as not handled; decode ignores that result.
    /// </summary>
    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
    }

    protected virtual Boolean decodeAttr(String name, String ns, String prefix,
                                        String text, Boolean[] _attrPresenceFlags,
                                        XBContext xbContext)
    {
        return false;
    } // decodeAttr

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
    {
    } // encodeAttrs

    protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext,
                                        Boolean decodeAllContent)
    {
        try {
            Boolean moreContent;

            // An empty element has no children, so the reader is not moved; moreContent stays
            // false and the outer else branch throws an occurrence error.
            if (elementEmpty) {
                moreContent = false;

            }
            else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }

            if (moreContent) {
        String elementName = null;
        String elementNs = null;
        elementName = reader.LocalName;
        elementNs = reader.NamespaceURI;

        // moreContent is already true in this block, so only the name match decides; a first child
        // other than KEY, for example RECHTSTATSACHE, throws XBUnexpectedElementException.
        if (moreContent & XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                                  elementNs, elementName)) {
            kEY = new KEY_FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);

            // After KEY, the reader moves to the next element so that its name can be tested
            // against the optional group.
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
                elementName = reader.LocalName;
                elementNs = reader.NamespaceURI;
            }
        }
        else {
            // KEY is required element. No more elements available to decode.
            if (moreContent) {
                // An unexpected element was encountered.
                throw new XBUnexpectedElementException(elementNs, elementName);
            }
            else {
                // No more elements are available.
                throw new XBOccurrencesException(0, "kEY");
            }
        }

        // The group is optional: if acceptsElem rejects the current name, the field stays null and
        // the same element is tried next as RECHTSTATSACHE.
        if (moreContent & FUN_VN_Typ_2.acceptsElem(elementNs, elementName)) {
            fUN_VN_Typ_2 = new FUN_VN_Typ_2();
            // After the group's own decode, an end-of-content check, not another move, decides
            // whether more elements follow.
            fUN_VN_Typ_2.decode(reader, xbContext);

            // Check if end of choice
            moreContent = !XMLStreamHelper.isEndContent(reader);
            if (moreContent) {
                elementName = reader.LocalName;
                elementNs = reader.NamespaceURI;
            }
        }

        Int32 occursRECHTSTATSACHE = 0;
        // The list is replaced on every decode, which discards earlier entries, and it is non-null
        // even when no RECHTSTATSACHE follows.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        if (moreContent) {
            // Reads consecutive RECHTSTATSACHE elements; two of them add two entries. The loop
            // ends at the end of content through the break, or at the first other name, which
            // leaves moreContent true.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elementNs, elementName)) {
            RECHTSTATSACHE_Typ instance_RECHTSTATSACHE_Typ = new RECHTSTATSACHE_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            instance_RECHTSTATSACHE_Typ.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(instance_RECHTSTATSACHE_Typ);
            occursRECHTSTATSACHE++;
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (!moreContent) {
                break;
            }
            elementName = reader.LocalName;
            elementNs = reader.NamespaceURI;
            }
        }

        // Check for unexpected elements
        if (decodeAllContent && moreContent) {
            // decode passes decodeAllContent as true, so any element left after the list, such as
            // a second KEY, ends decoding with this exception.
            throw new XBUnexpectedElementException(
                            reader.NamespaceURI, reader.LocalName);
        }
            }
            else {
                // No more elements are available

                // Check to see if all minOccurs have been satisfied
                throw new XBOccurrencesException(0);
            }
            // When decodeAllContent is true, every path to this return has moreContent false; true
            // comes back only if a caller passes false and trailing elements remain.
            return moreContent;
        }
        catch (XmlException _ce3) {
            // Parse errors from the reader are rethrown as XBException, with the original
            // exception kept as the inner exception.
            throw new XBException(_ce3.ToString(), _ce3);
        }
    } // decodeContent

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {





        // This check runs before anything is written, so a missing KEY fails without emitting a
        // KEY element.
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        // The group writes its own elements; no wrapper element is written for it here.
        if (fUN_VN_Typ_2 != null) {
            fUN_VN_Typ_2.encode(encoder, xbContext);
        }


        if (rECHTSTATSACHE != null) {
            // Each entry gets its own RECHTSTATSACHE element in the _FdbTypen namespace, in list
            // order.
            foreach (RECHTSTATSACHE_Typ _RECHTSTATSACHE_TypInstance in rECHTSTATSACHE) {
        encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        _RECHTSTATSACHE_TypInstance.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

            }
        }
    } // encodeContent

    public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled,
                            Boolean hasDefault)
    {
        decodeNamespaces(reader);
        // Must run before the attribute loop, which moves the reader onto the attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        
        Boolean gotAttr = reader.MoveToFirstAttribute();
        while (gotAttr) {
            String attrValue = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // Attributes in the XML Schema instance and xmlns namespaces are skipped, so xsi:type,
            // xsi:nil and namespace declarations never reach decodeAttr.
            if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            }
            gotAttr = reader.MoveToNextAttribute();
        }

        validateAttrs(null);

        // A nilled element must be empty, and its content, including the required KEY, is not
        // decoded.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    } // decode

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
                                    Boolean ignoreContent)
    {
        encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        // With ignoreContent, xsi:nil="true" is written in place of content, so the KEY check in
        // encodeContent is never reached.
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                               "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
         }
    } // encode

} // class FUN_VN_Typ

} // namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
