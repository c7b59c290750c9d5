/*
 * Maps a PER_Typ element to an object. Its children come in a fixed order: a required KEY, then
 * optional PER_NAME, PER_ADRESSE, PER_AUSLAENDISCHESREGISTER and PER_JURISTISCH, then any number
 * of RECHTSTATSACHE. decode handles namespaces and attributes, then decodeContent walks the
 * children in particleInfo order. Each child's own decode does the parsing, and the reader then
 * advances to the next sibling. encodeContent writes the same children in the same order, wrapping
 * each one in its element tags. The getters for single fields throw while the field is unset, and
 * the list getter creates an empty list on demand.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
/**
 * Generated Class for Type "PER_Typ" - ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen
 */
public class PER_Typ : XBComplexType {

    /// <summary>
    /// Compared in encode with the declared element type to decide whether xsi:type is written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_Typ");

    /// <summary>
    /// Required: decodeContent fails unless the first child is KEY, and encodeContent throws while
    /// this is null.
    /// </summary>
    protected KEY_PER_Typ kEY;
    /// <summary>
    /// This field and the next three are optional. Null means absent, and encodeContent then omits
    /// the element.
    /// </summary>
    protected PE_DKZ02_E_Typ pER_NAME;
    protected DKZ03_E_Typ pER_ADRESSE;
    protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;
    protected PE_DKZ09_E_Typ pER_JURISTISCH;
    /// <summary>
    /// decodeContent always replaces this with a new list, even one with no entries. A null value
    /// means no RECHTSTATSACHE elements are written.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    public KEY_PER_Typ getKEY () {
        // Throws rather than returning null, so callers should check isSetKEY first.
        if ((Object) kEY == null) {
            throw new XBException("field kEY not set");
        }
        return this.kEY;
    }

    /**
     * Check whether the "kEY" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.
     *
     * @result "true" if field "kEY" has been set, "false" otherwise
     */
    public Boolean isSetKEY () {
        return (kEY != null) ? true : false;
    }

    /**
     * Sets the value of the "kEY" field.
     *
     * @param value the new field value
     */
    public void setKEY (KEY_PER_Typ value) {
        this.kEY = value;
    }

    public KEY_PER_Typ KEY {
        get {return getKEY();}
        set {setKEY(value);}
    }

    public PE_DKZ02_E_Typ getPER_NAME () {
        if ((Object) pER_NAME == null) {
            throw new XBException("field pER_NAME not set");
        }
        return this.pER_NAME;
    }

    /**
     * Check whether the "pER_NAME" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.
     *
     * @result "true" if field "pER_NAME" has been set, "false" otherwise
     */
    public Boolean isSetPER_NAME () {
        return (pER_NAME != null) ? true : false;
    }

    /**
     * Sets the value of the "pER_NAME" field.
     *
     * @param value the new field value
     */
    public void setPER_NAME (PE_DKZ02_E_Typ value) {
        this.pER_NAME = value;
    }

    public PE_DKZ02_E_Typ PER_NAME {
        get {return getPER_NAME();}
        set {setPER_NAME(value);}
    }

    public DKZ03_E_Typ getPER_ADRESSE () {
        if ((Object) pER_ADRESSE == null) {
            throw new XBException("field pER_ADRESSE not set");
        }
        return this.pER_ADRESSE;
    }

    /**
     * Check whether the "pER_ADRESSE" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.
     *
     * @result "true" if field "pER_ADRESSE" has been set, "false" otherwise
     */
    public Boolean isSetPER_ADRESSE () {
        return (pER_ADRESSE != null) ? true : false;
    }

    /**
     * Sets the value of the "pER_ADRESSE" field.
     *
     * @param value the new field value
     */
    public void setPER_ADRESSE (DKZ03_E_Typ value) {
        this.pER_ADRESSE = value;
    }

    public DKZ03_E_Typ PER_ADRESSE {
        get {return getPER_ADRESSE();}
        set {setPER_ADRESSE(value);}
    }

    public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER () {
        if ((Object) pER_AUSLAENDISCHESREGISTER == null) {
            throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
        }
        return this.pER_AUSLAENDISCHESREGISTER;
    }

    /**
     * Check whether the "pER_AUSLAENDISCHESREGISTER" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.
     *
     * @result "true" if field "pER_AUSLAENDISCHESREGISTER" has been set, "false" otherwise
     */
    public Boolean isSetPER_AUSLAENDISCHESREGISTER () {
        return (pER_AUSLAENDISCHESREGISTER != null) ? true : false;
    }

    /**
     * Sets the value of the "pER_AUSLAENDISCHESREGISTER" field.
     *
     * @param value the new field value
     */
    public void setPER_AUSLAENDISCHESREGISTER (PE_DKZ06_E_Typ value) {
        this.pER_AUSLAENDISCHESREGISTER = value;
    }

    public PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER {
        get {return getPER_AUSLAENDISCHESREGISTER();}
        set {setPER_AUSLAENDISCHESREGISTER(value);}
    }

    public PE_DKZ09_E_Typ getPER_JURISTISCH () {
        if ((Object) pER_JURISTISCH == null) {
            throw new XBException("field pER_JURISTISCH not set");
        }
        return this.pER_JURISTISCH;
    }

    /**
     * Check whether the "pER_JURISTISCH" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.
     *
     * @result "true" if field "pER_JURISTISCH" has been set, "false" otherwise
     */
    public Boolean isSetPER_JURISTISCH () {
        return (pER_JURISTISCH != null) ? true : false;
    }

    /**
     * Sets the value of the "pER_JURISTISCH" field.
     *
     * @param value the new field value
     */
    public void setPER_JURISTISCH (PE_DKZ09_E_Typ value) {
        this.pER_JURISTISCH = value;
    }

    public PE_DKZ09_E_Typ PER_JURISTISCH {
        get {return getPER_JURISTISCH();}
        set {setPER_JURISTISCH(value);}
    }

    /// <summary>
    /// Never returns null. Because calling it creates the list, isSetRECHTSTATSACHE returns true
    /// afterwards even when nothing was added.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE () {
        if (this.rECHTSTATSACHE == null) {
            this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return this.rECHTSTATSACHE;
    }

    /**
     * Check whether the "rECHTSTATSACHE" field has been set.  Returns "true"
     * if the list exists, "false" otherwise.
     *
     * @result "true" if field "rECHTSTATSACHE" has been set, "false" otherwise
     */
    public Boolean isSetRECHTSTATSACHE () {
        return (rECHTSTATSACHE != null) ? true : false;
    }

    /**
     * Unset the "rECHTSTATSACHE" field (sets the value to null).
     */
    public void unsetRECHTSTATSACHE () {
        rECHTSTATSACHE = null;
    }

    /// <summary>
    /// There is no setter; callers change the contents through the list this returns.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
        get {return getRECHTSTATSACHE();}
    }

    protected bool elementEmpty = false;

    /// <summary>
    /// The entries are in the order decodeContent expects the children; index 5 (RECHTSTATSACHE) is
    /// the only repeating one.
    /// </summary>
    protected static Object[] particleInfo = 
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),  /* kEY */
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_NAME"),  /* pER_NAME */
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_ADRESSE"),  /* pER_ADRESSE */
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_AUSLAENDISCHESREGISTER"),  /* pER_AUSLAENDISCHESREGISTER */
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_JURISTISCH"),  /* pER_JURISTISCH */
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")  /* rECHTSTATSACHE */
    };

    protected virtual void validateAttrs (Boolean[] _attrPresenceFlags) {
    }

    protected virtual Boolean decodeAttr (String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Returns whether the reader still sits on unread content; with decodeAllContent true,
    /// leftover content throws instead.
    /// </summary>
    protected virtual Boolean decodeContent (XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
        try {
            // An empty element leaves hasNext false and ends in XBOccurrencesException, since KEY
            // is required.
            Boolean hasNext = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);
            if (hasNext) {
                String rdr_LocalName = null;
                String rdr_NamespaceURI = null;

                rdr_LocalName = reader.LocalName;
                rdr_NamespaceURI = reader.NamespaceURI;

                // KEY must come first. A first child named PER_NAME raises
                // XBUnexpectedElementException.
                if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], rdr_NamespaceURI, rdr_LocalName))  // kEY
                {
                    kEY = new KEY_PER_Typ();
                    // Handle any schemaLocation hints.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    // Moves to the next sibling and reloads its name, so the next test compares
                    // the following element. When no content remains, the old names stay, but
                    // every later test checks hasNext first.
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        rdr_LocalName = reader.LocalName;
                        rdr_NamespaceURI = reader.NamespaceURI;
                    }
                }
                else  {
                    if (hasNext) {
                        throw new XBUnexpectedElementException(rdr_NamespaceURI, rdr_LocalName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
                // An optional child that does not match is skipped without error, and the names
                // are left unchanged for the next test. For example, with KEY followed by
                // PER_ADRESSE, this test fails and the PER_ADRESSE test matches.
                if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], rdr_NamespaceURI, rdr_LocalName))  // pER_NAME
                {
                    pER_NAME = new PE_DKZ02_E_Typ();
                    // Handle any schemaLocation hints.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_NAME.decode(reader, xbContext, false, false);
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        rdr_LocalName = reader.LocalName;
                        rdr_NamespaceURI = reader.NamespaceURI;
                    }
                }
                if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], rdr_NamespaceURI, rdr_LocalName))  // pER_ADRESSE
                {
                    // Unlike the other children, the object is built from the element's xsi:type,
                    // so createObject can return a type named there rather than the base
                    // DKZ03_E_Typ.
                    pER_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    // Handle any schemaLocation hints.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_ADRESSE.decode(reader, xbContext, false, false);
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        rdr_LocalName = reader.LocalName;
                        rdr_NamespaceURI = reader.NamespaceURI;
                    }
                }
                if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], rdr_NamespaceURI, rdr_LocalName))  // pER_AUSLAENDISCHESREGISTER
                {
                    pER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ();
                    // Handle any schemaLocation hints.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_AUSLAENDISCHESREGISTER.decode(reader, xbContext, false, false);
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        rdr_LocalName = reader.LocalName;
                        rdr_NamespaceURI = reader.NamespaceURI;
                    }
                }
                if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], rdr_NamespaceURI, rdr_LocalName))  // pER_JURISTISCH
                {
                    pER_JURISTISCH = new PE_DKZ09_E_Typ();
                    // Handle any schemaLocation hints.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pER_JURISTISCH.decode(reader, xbContext, false, false);
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        rdr_LocalName = reader.LocalName;
                        rdr_NamespaceURI = reader.NamespaceURI;
                    }
                }                int count5 = 0;
                // Created before any match, so after a successful decode isSetRECHTSTATSACHE is
                // true even with zero entries.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (hasNext) {
                    // Consumes consecutive RECHTSTATSACHE siblings; for example, three in a row
                    // yield three list entries.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], rdr_NamespaceURI, rdr_LocalName)) 
                    {
                        RECHTSTATSACHE_Typ entry5_rECHTSTATSACHE;
                        entry5_rECHTSTATSACHE = new RECHTSTATSACHE_Typ();
                        // Handle any schemaLocation hints.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        entry5_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(entry5_rECHTSTATSACHE);
                        count5++;
                        // Stops when the parent has no more content, before names are read from
                        // the end position.
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        rdr_LocalName = reader.LocalName;
                        rdr_NamespaceURI = reader.NamespaceURI;

                    }
                }
                // Catches out-of-order input. For example, with KEY, PER_JURISTISCH, PER_NAME, the
                // tests run until PER_JURISTISCH matches, and PER_NAME is then left over and
                // rejected here.
                if (decodeAllContent == true &&
                    hasNext == true) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }
            return hasNext;
        }
        catch (XmlException xmlE) {
            throw new XBException(xmlE.ToString(), xmlE);
        }
    }

    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) 
    {
        if ((Object) kEY == null) {
            throw new XBException("field kEY not set");
        }
        // The wrapper start and end tags are written here, and the child's encode supplies only
        // its namespaces, attributes and content.
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        if ((Object) pER_NAME != null) {
            encoder.encodeStartElement("PER_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_NAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        if ((Object) pER_ADRESSE != null) {
            encoder.encodeStartElement("PER_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Only PER_ADRESSE passes a declared type. In the pattern of the encode methods shown,
            // an object whose XSD_TYPE differs from it writes xsi:type, which createObject reads
            // back on decode.
            pER_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
        if ((Object) pER_AUSLAENDISCHESREGISTER != null) {
            encoder.encodeStartElement("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_AUSLAENDISCHESREGISTER.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        if ((Object) pER_JURISTISCH != null) {
            encoder.encodeStartElement("PER_JURISTISCH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            pER_JURISTISCH.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        // An empty list writes nothing, just as a null list does.
        if ((Object) rECHTSTATSACHE != null) { 
            foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_entry12 in rECHTSTATSACHE) {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                rECHTSTATSACHE_entry12.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
        decodeNamespaces(reader);
        // Recorded while the reader is still on the element node, before the attribute loop moves
        // it onto attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        Boolean attrMoreData = reader.MoveToFirstAttribute();
        while (attrMoreData == true) {
            String attrValue = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;

            // Ignore Namespace Declarations
            if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            ) {
                decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            }
            attrMoreData = reader.MoveToNextAttribute();
        }
        validateAttrs(null);

        // A nilled element must have no content, and every field is left as it was.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
        encodeNamespaces(encoder);

        // xsi:type is written only when the caller's declared type is non-null and differs from
        // PER_Typ's own.
        if (    elemDeclType != null  &&
                !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        // Writes xsi:nil="true" in place of content, so the KEY check in encodeContent does not
        // run.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
