/*
 * Binds an XML complex type made of a required KEY, an optional choice between FUN_FUNKTIONSDATEN
 * and FUN_LOESCHUNG held in FUN_VW_Typ_2, and zero or more RECHTSTATSACHE elements. Decoding goes
 * from decode, which skips schema-instance and namespace attributes and records elementEmpty, into
 * decodeContent, which reads the children in that order and rejects anything left over. Encoding
 * mirrors this order, and it writes xsi:nil instead of the children when asked to. For example,
 * the children KEY, FUN_LOESCHUNG, RECHTSTATSACHE and RECHTSTATSACHE decode into a KEY, a group
 * holding FUN_LOESCHUNG, and a list with two entries.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {

/**
 * Class for FUN_VW_Typ type.
 */
public class FUN_VW_Typ : XBComplexType {
    /// <summary>
    /// encode writes xsi:type only when the declared element type differs from this name.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VW_Typ");
    
    /// <summary>
    /// Written by decode and read by decodeContent, so decodeContent gives correct results only
    /// after decode has run on the same reader position.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// A null value counts as unset for getKEY, the KEY property and encodeContent, which all
    /// throw.
    /// </summary>
    protected KEY_FUN_Typ kEY;

    /// <summary>
    /// Null when the optional choice element was absent; otherwise it holds whichever alternative
    /// was read or set.
    /// </summary>
    protected FUN_VW_Typ_2 fUN_VW_Typ_2;

    /// <summary>
    /// Stays null until decode runs or the list is read through an accessor.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Index 0 matches the KEY element and index 1 matches RECHTSTATSACHE; the choice names are
    /// matched inside FUN_VW_Typ_2.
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
        // Setting null through setKEY or the property makes this throw again.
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
     * Gets the value of the fUN_VW_Typ_2 field.
     * @return fUN_VW_Typ_2 field value.
     * @exception XBException If the value of the fUN_VW_Typ_2 field has not been set.
     */
    public FUN_VW_Typ_2 getFUN_VW_Typ_2() {
        // Only null is checked here, so a group whose alternative was cleared with
        // setFUN_LOESCHUNG() still counts as set.
        if (fUN_VW_Typ_2 == null) {
            throw new XBException("field fUN_VW_Typ_2 not set");
        }
        return fUN_VW_Typ_2;
    }

    public Boolean isSetFUN_VW_Typ_2() {
        return (fUN_VW_Typ_2 != null);
    }

    /**
     * Sets the value of the fUN_VW_Typ_2 field.
     * @param value Value to set.
     */
    public void setFUN_VW_Typ_2(FUN_VW_Typ_2 value) {
        fUN_VW_Typ_2 = value;
    } // setFUN_VW_Typ_2

    public FUN_VW_Typ_2 FUN_VW_Typ_2 { 
        get {
            // The property and getFUN_VW_Typ_2 share the same null rule.
            if (fUN_VW_Typ_2 == null) {
                throw new XBException("field fUN_VW_Typ_2 not set");
            }
            return fUN_VW_Typ_2;
        }
        set {
            fUN_VW_Typ_2 = value;
        }
    } // FUN_VW_Typ_2
            
    /**
     * Gets the value of the rECHTSTATSACHE field.  This is a collection of
     * RECHTSTATSACHE_Typ objects. 
     * If there are no values, calling this method will create a new empty collection.
     * 
     * @return List of RECHTSTATSACHE_Typ objects.
     */
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
        // Reading the list creates it, and that alone turns isSetRECHTSTATSACHE to true.
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
    } // getRECHTSTATSACHE

    public Boolean isSetRECHTSTATSACHE()  {
        return (rECHTSTATSACHE != null);
    }

    public void unsetRECHTSTATSACHE() {
        // Resets the list to null, and encodeContent treats that the same as an empty list.
        rECHTSTATSACHE = null;
    } // unsetRECHTSTATSACHE

    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { 
        get {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    } // RECHTSTATSACHE
            
    /// <summary>
    /// No attributes are defined for this type, so these hooks are empty and decodeAttr returns
    /// false for every name.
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

            // When the element is empty, KEY cannot be present, so control goes to the occurrence
            // error in the outer else branch.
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

        // The first child must be KEY; any other name throws XBUnexpectedElementException, and end
        // of content throws XBOccurrencesException for kEY.
        if (moreContent & XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                                  elementNs, elementName)) {
            kEY = new KEY_FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);

            // The reader moves to the next element so that its name can be tested against the
            // choice.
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

        // acceptsElem is true only for FUN_FUNKTIONSDATEN or FUN_LOESCHUNG; for RECHTSTATSACHE it
        // is false, the group stays null, and the same element is read below.
        if (moreContent & FUN_VW_Typ_2.acceptsElem(elementNs, elementName)) {
            fUN_VW_Typ_2 = new FUN_VW_Typ_2();
            // FUN_VW_Typ_2.decode already moves the reader to the next content element, so only
            // the end-of-content check follows here.
            fUN_VW_Typ_2.decode(reader, xbContext);

            // Check if end of choice
            moreContent = !XMLStreamHelper.isEndContent(reader);
            if (moreContent) {
                elementName = reader.LocalName;
                elementNs = reader.NamespaceURI;
            }
        }

        Int32 occursRECHTSTATSACHE = 0;
        // Replaced on every decode, so previous entries are lost; after decode the list is
        // non-null even if it holds no entries.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        if (moreContent) {
            // With two RECHTSTATSACHE elements, this adds two entries and breaks at the end of
            // content. An unmatched name ends the loop with moreContent still true.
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
            // decode always calls this method with decodeAllContent true, so an element after the
            // list, such as a stray FUN_LOESCHUNG, raises this exception.
            throw new XBUnexpectedElementException(
                            reader.NamespaceURI, reader.LocalName);
        }
            }
            else {
                // No more elements are available

                // Check to see if all minOccurs have been satisfied
                throw new XBOccurrencesException(0);
            }
            // A complete decode returns false here; it returns true only when a caller passes
            // decodeAllContent as false and elements remain.
            return moreContent;
        }
        catch (XmlException _ce3) {
            // XmlException from the reader is wrapped in XBException, with the original exception
            // kept as the inner exception.
            throw new XBException(_ce3.ToString(), _ce3);
        }
    } // decodeContent

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {





        // Throws before any output is written when KEY is missing.
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        // The group's encode writes the chosen element itself, and it writes nothing when no
        // alternative is selected.
        if (fUN_VW_Typ_2 != null) {
            fUN_VW_Typ_2.encode(encoder, xbContext);
        }


        if (rECHTSTATSACHE != null) {
            // Entries are written in list order, each inside its own RECHTSTATSACHE element.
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
        // Captured before the attribute loop moves the reader off the element node.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        
        Boolean gotAttr = reader.MoveToFirstAttribute();
        while (gotAttr) {
            String attrValue = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // Schema-instance and xmlns attributes are handled elsewhere or are namespace
            // declarations, so only other attributes go to decodeAttr.
            if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            }
            gotAttr = reader.MoveToNextAttribute();
        }

        validateAttrs(null);

        // For a nilled element, emptiness is asserted and decodeContent is skipped, so the KEY
        // requirement does not apply.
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
        // A null elemDeclType never produces xsi:type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        // xsi:nil replaces the content, so encodeContent and its KEY check are skipped.
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                               "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
         }
    } // encode

} // class FUN_VW_Typ

} // namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
