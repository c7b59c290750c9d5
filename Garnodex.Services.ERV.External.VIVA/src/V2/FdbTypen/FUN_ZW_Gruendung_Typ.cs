/*
 * Maps one XML complex type from the FBTypen namespace to an object with a required KEY child, a
 * required FUN_FUNKTIONSDATEN child and a repeatable RECHTSTATSACHE list, and converts it to and
 * from XML through the XBinder runtime. decode reads the element's namespaces and attributes and
 * records whether the element is empty. It then hands the reader to decodeContent, which walks the
 * children strictly in schema order and builds each child object by calling that child's own
 * decode. encode writes namespaces, an optional xsi:type, and then either xsi:nil or the children
 * through encodeContent. The elementEmpty flag links the two decode steps, so decodeContent relies
 * on decode having run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
public class FUN_ZW_Gruendung_Typ
    : XBComplexType
{
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_ZW_Gruendung_Typ");
    
    /// <summary>
    /// Expected child element names in document order: decodeContent uses index 0 for KEY, 1 for
    /// FUN_FUNKTIONSDATEN and 2 for RECHTSTATSACHE, so reordering the entries changes which name is
    /// accepted at each step.
    /// </summary>
    protected static Object[] particleInfo =
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
    };
    

    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent treats the element as
    /// having no children, which fails with XBOccurrencesException because KEY is required.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_FUN_Gruendung_Typ kEY;
    protected FU_DKZ10_ZW_Typ fUN_FUNKTIONSDATEN;
    /// <summary>
    /// Null means the list was never created. The getters create an empty list on demand, and
    /// decodeContent always replaces it, so after a decode isSetRECHTSTATSACHE is true even when no
    /// RECHTSTATSACHE element was present.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE = null;

    /// <summary>
    /// Throws XBException instead of returning null when KEY was never set; call isSetKEY first to
    /// test without an exception.
    /// </summary>
    public KEY_FUN_Gruendung_Typ getKEY()
    {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        return kEY;
    }

    public bool isSetKEY()
    {
        return (kEY != null);
    }
    public void setKEY(KEY_FUN_Gruendung_Typ value)
    {
        kEY = value;
    }

    /// <summary>
    /// Property form of getKEY and setKEY with the same throw-on-unset rule; assigning null makes
    /// isSetKEY false again.
    /// </summary>
    public KEY_FUN_Gruendung_Typ KEY
    {
        get {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY; }
        set { kEY = value; }
    }

    public FU_DKZ10_ZW_Typ getFUN_FUNKTIONSDATEN()
    {
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN()
    {
        return (fUN_FUNKTIONSDATEN != null);
    }
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_ZW_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
    }

    public FU_DKZ10_ZW_Typ FUN_FUNKTIONSDATEN
    {
        get {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN; }
        set { fUN_FUNKTIONSDATEN = value; }
    }

    /// <summary>
    /// Creates and stores an empty list when none exists, so calling this getter alone turns
    /// isSetRECHTSTATSACHE true; with no setter, callers add entries to the returned list directly.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    {
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE()
    {
        return (rECHTSTATSACHE != null);
    }
    /// <summary>
    /// After a reset to null, encodeContent writes no RECHTSTATSACHE elements, which is the same
    /// output as an empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    }

    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
    {
        get {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE; }
    }




    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// The type has no attributes of its own: this returns false for every name, and decode ignores
    /// the return value, so unknown attributes pass without error.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
                                      bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads the children in schema order and returns whether the reader still stands on a further
    /// element. Example: KEY, FUN_FUNKTIONSDATEN and two RECHTSTATSACHE elements yield a two-entry
    /// list and return false; if FUN_FUNKTIONSDATEN comes before KEY, the KEY check fails and
    /// XBUnexpectedElementException names FUN_FUNKTIONSDATEN.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool moreContent;

            if (elementEmpty) {
                moreContent = false;
            } else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }

            //'KEY'
            if (moreContent)
            {
                String localName = null, namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

                // KEY must come first, and a different element is rejected here; the next
                // element's name is read only while more content remains, so the following checks
                // compare against fresh values.
                if (moreContent && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }

                //'FUN_FUNKTIONSDATEN'
                if (moreContent && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], namespaceURI, localName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_ZW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                }

                //'RECHTSTATSACHE'
                int rECHTSTATSACHECount = 0;
                // Zero or more RECHTSTATSACHE entries are allowed. The loop stops at the first
                // element with another name, leaving moreContent true, or when content ends,
                // leaving it false.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (moreContent)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
                        namespaceURI, localName))
                    {
                        RECHTSTATSACHE_Gruendung_Typ entry = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        entry.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(entry);
                        rECHTSTATSACHECount++;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }

                // decode always passes decodeAllContent as true, so any element left after the
                // last RECHTSTATSACHE is an error rather than being left for a caller.
                if (decodeAllContent && moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

            } else {
                // An element with no child content at all fails here because KEY and
                // FUN_FUNKTIONSDATEN are mandatory.
                throw new XBOccurrencesException(0);
            }

            return moreContent;
        }
        catch (XmlException xe)  {
            throw new XBException(xe.ToString(), xe);
        }
    }

    /// <summary>
    /// Writes the children in the same order that decodeContent expects. The required-field checks
    /// run element by element, so a missing FUN_FUNKTIONSDATEN throws after KEY has already been
    /// written to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // A null list and an empty list both produce no RECHTSTATSACHE elements.
        if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Gruendung_Typ e in rECHTSTATSACHE) {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                e.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Reads attributes from the reader's current node, so the reader is expected on this element's
    /// start tag. Attributes in the XML Schema instance and xmlns namespaces are skipped, and all
    /// others go to decodeAttr.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault)
    {
        base.decodeNamespaces(reader);

        // Stored for decodeContent, which uses it to skip reading children of a self-closing
        // element.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool attrExists = reader.MoveToFirstAttribute();
             attrExists; attrExists = reader.MoveToNextAttribute()) {
            String value = reader.Value;
            String attrNS = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

                decodeAttr(attrName, attrNS, attrPrefix, value, null, xbContext);
            }
        }

        // Check the the attribute set is valid.
        validateAttrs(null);

        // A nilled element must have no content, so the children are not decoded and the fields
        // keep their previous values.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);

        // xsi:type is written only when the caller declared a different type; a null elemDeclType,
        // or this type's own name, writes none.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        // ignoreContent writes xsi:nil="true" and skips encodeContent, so the required-field
        // checks do not run.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }

}
} //namespace
