/*
 * Binds one XML complex type to objects: a required KEY element, then a required
 * FUN_FUNKTIONSDATEN element, then any number of RECHTSTATSACHE elements, all in the FBTypen
 * namespace. decode reads the element's attributes and records whether the element is empty, then
 * calls decodeContent, which walks the child elements in schema order and hands each one to the
 * decode method of its own type. encode writes an optional xsi:type, then either xsi:nil or the
 * children through encodeContent, in the same order. The getters for the two required children
 * throw until a value is set, while the list is created lazily on first read.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{


using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

public class FUN_VW_Gruendung_Typ : XBComplexType
{
    /// <summary>
    /// Compared in encode with the declared type of the enclosing element; xsi:type is written only
    /// when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VW_Gruendung_Typ");

    /// <summary>
    /// Element names in schema order; decodeContent addresses them by index (0 KEY, 1
    /// FUN_FUNKTIONSDATEN, 2 RECHTSTATSACHE), so the order here must match the order of the checks
    /// there.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent treats the element as
    /// having no children and fails because KEY is required.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_FUN_Gruendung_Typ kEY;
    protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;
    /// <summary>
    /// Stays null until the list is read or decoded; encodeContent writes nothing for a null list.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    public KEY_FUN_Gruendung_Typ getKEY()
    {
        // The getter throws instead of returning null, so callers that are unsure whether KEY was
        // set should ask isSetKEY first.
        if (kEY == null)
        {
            throw new XBException("field kEY not set");
        }
        return (kEY);
    }
    public bool isSetKEY()
    {
        return kEY != null;
    }

    public void setKEY(KEY_FUN_Gruendung_Typ value)
    {
        kEY = value;
    }

    public KEY_FUN_Gruendung_Typ KEY
    {
        set
        {
            kEY = value;
        }
        get
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return (kEY);
        }
    }

    public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN()
    {
        if (fUN_FUNKTIONSDATEN == null)
        {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return (fUN_FUNKTIONSDATEN);
    }
    public bool isSetFUN_FUNKTIONSDATEN()
    {
        return fUN_FUNKTIONSDATEN != null;
    }

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VW_Typ value)
    {
        fUN_FUNKTIONSDATEN = value;
    }

    public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN
    {
        set
        {
            fUN_FUNKTIONSDATEN = value;
        }
        get
        {
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return (fUN_FUNKTIONSDATEN);
        }
    }

    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    {
        // Creating the list here means isSetRECHTSTATSACHE returns true after any read, even when
        // no entries were ever added.
        if (rECHTSTATSACHE == null)
        {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return (rECHTSTATSACHE);
    }

    public bool isSetRECHTSTATSACHE()
    {
        return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// After this, encodeContent writes no RECHTSTATSACHE elements until the list is read again,
    /// which creates a new empty one.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    }

    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
    {
        get
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return (rECHTSTATSACHE);
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns,
                                   String prefix, String text,
                                   bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }



    /// <summary>
    /// Consumes the children as a strict sequence: after each element is decoded, the reader moves
    /// to the next content element and name and nsUri are refreshed, so every check below looks at
    /// the element that currently follows. Returns true when an element is still pending after the
    /// sequence.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool isMatch;

            if (elementEmpty)
            {
                isMatch = false;
            }
            else
            {
                isMatch = XMLStreamHelper.moveToContentElement(reader);
            }

            	    
            if (isMatch)
            {
                String name = null;
                String nsUri = null;
                name = reader.LocalName;
                nsUri = reader.NamespaceURI;
                // A missing required child fails in one of two ways: when another element stands
                // in its place, an unexpected-element exception names that element; when the
                // content has already ended, an occurrences exception names the field.
                if (isMatch && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], nsUri, name))
                {
                    kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    isMatch = XMLStreamHelper.moveToContentElement(reader);
                    if (isMatch)
                    {
                        name = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (isMatch)
                    {
                        throw new XBUnexpectedElementException(
                            nsUri, name);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
                // The same checks as for KEY, now applied to the element after KEY.
                if (isMatch && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], nsUri, name))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    isMatch = XMLStreamHelper.moveToContentElement(reader);
                    if (isMatch)
                    {
                        name = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (isMatch)
                    {
                        throw new XBUnexpectedElementException(
                            nsUri, name);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                }
                int ix = 0;
                // Decoding always replaces the list with a new one, so entries from an earlier
                // decode or set are dropped and isSetRECHTSTATSACHE is true afterwards even when
                // there are no entries.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (isMatch)
                {
                    // Reads RECHTSTATSACHE elements for as long as the current element has that
                    // name; it stops at the first other element or, through the break, at the end
                    // of the content. No upper bound is enforced.
                    for (; XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[2], nsUri, name);
                         name = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        RECHTSTATSACHE_Gruendung_Typ list_item;
                        list_item = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        list_item.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(list_item);
                        ++ix;
                        isMatch = XMLStreamHelper.moveToContentElement(reader);
                        if (!isMatch)
                        {
                            break;
                        }
                    }
                }

                // With decodeAllContent true, as decode passes it, any element left over after the
                // sequence is rejected; for example, a second KEY after the list ends here.
                if (decodeAllContent & isMatch)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else
            {
                // An element without children cannot satisfy the required KEY.
                throw new XBOccurrencesException(0);
            }
            return (isMatch);
        }
        catch (XmlException e)
        {
            // XML syntax errors from the reader are wrapped, so callers only need to handle
            // XBException.
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes the children in schema order; each required child is checked just before it is
    /// written, so a missing FUN_FUNKTIONSDATEN fails only after KEY has already been sent to the
    /// encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (kEY == null)
        {
            throw new XBException("field kEY not set");
        }
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (fUN_FUNKTIONSDATEN == null)
        {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // A null list and an empty list both produce no RECHTSTATSACHE elements.
        if (rECHTSTATSACHE != null)
        {
            foreach (RECHTSTATSACHE_Gruendung_Typ list_item in rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                list_item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
    /// <summary>
    /// isNilled is supplied by the caller; hasDefault is not used here.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                                  bool isNilled, bool hasDefault)
    {
        decodeNamespaces(reader);
        // Must run while the reader is still on the start element, before attribute navigation and
        // before decodeContent reads elementEmpty.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        bool attrsToDecode = reader.MoveToFirstAttribute();
        while (attrsToDecode)
        {
            String textValue = reader.Value;
            String nsUri = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // xsi and xmlns attributes are skipped; every other attribute goes to decodeAttr,
            // which ignores it here unless a derived type overrides it.
            if (nsUri.CompareTo(XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_URI) != 0 &&
                nsUri.CompareTo(XMLStreamHelper.XMLNS_NS_URI) != 0)
            {
                decodeAttr(name, nsUri, prefix, textValue, null, xbContext);
            }
            attrsToDecode = reader.MoveToNextAttribute();
        }
        validateAttrs(null);

        // A nilled element must have no content, so decodeContent is skipped entirely.
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
        encodeNamespaces(encoder);
        // Example: with elemDeclType null or equal to XSD_TYPE, no xsi:type attribute is written.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // ignoreContent writes xsi:nil="true" in place of the children, so none of the
        // required-field checks in encodeContent run.
        if (ignoreContent)
        {
            encoder.encodeAttr("nil", XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_URI,
                                  XMLStreamHelper.XML_SCHEMA_INSTANCE_NS_PREFIX,
                                  "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }
    }
}
}
