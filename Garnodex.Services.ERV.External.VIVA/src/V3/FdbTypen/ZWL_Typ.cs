/*
 * Holds the data of one ZWL_Typ element and converts it between XML and objects. Its children are
 * a required KEY, an optional ZWL_Typ_2 choice group and any number of RECHTSTATSACHE entries, in
 * that order. decode reads the attributes and then hands off to decodeContent, which walks the
 * child elements in schema order and builds each child by calling that child's own decode. encode
 * writes the namespaces, an optional xsi:type, and then either xsi:nil or the children from
 * encodeContent; the caller writes this element's own start and end tags around it. The getters
 * for KEY and ZWL_Typ_2 throw XBException while the field is null.
 */
using System.Collections.Generic;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
public class ZWL_Typ : global::com.objsys.xbinder.runtime.XBComplexType 
{
    /// <summary>
    /// Set in decode before the attribute loop moves the reader. When it is true, decodeContent
    /// treats the element as having no children at all.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_ZWL_Typ kEY;
    protected ZWL_Typ_2 zWL_Typ_2;
    /// <summary>
    /// Stays null until a getter, the property or decodeContent creates the list. A null list and
    /// an empty list both encode no RECHTSTATSACHE elements.
    /// </summary>
    protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
    /// <summary>
    /// Expected child names, looked up by index in decodeContent: index 0 is KEY and index 1 is
    /// RECHTSTATSACHE, so reordering this array breaks decoding.
    /// </summary>
    protected static object[] particleInfo = new object[] { new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };
	/// <summary>
	/// encode compares this with the declared type of the enclosing element, so xsi:type is written
	/// only when the two differ.
	/// </summary>
	public static readonly global::com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new global::com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Typ");

    /// <summary>
    /// Throws instead of returning null, so a missing required KEY shows up at the first read. Use
    /// isSetKEY to test for it without an exception.
    /// </summary>
    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KEY_ZWL_Typ getKEY()
    {
        if (kEY == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field kEY not set");
        }
        return kEY;
    }

    public bool isSetKEY()
    {
        return kEY != null;
    }

    /// <summary>
    /// Accepts null, which makes isSetKEY return false and makes encodeContent throw before it
    /// writes anything.
    /// </summary>
    public void setKEY(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KEY_ZWL_Typ value)
    {
        kEY = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KEY_ZWL_Typ KEY {
        get {
        if (kEY == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field kEY not set");
        }
        return kEY;
        }
        set {
        kEY = value;
        }
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2 getZWL_Typ_2()
    {
        if (zWL_Typ_2 == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_Typ_2 not set");
        }
        return zWL_Typ_2;
    }

    public bool isSetZWL_Typ_2()
    {
        return zWL_Typ_2 != null;
    }

    public void setZWL_Typ_2(global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2 value)
    {
        zWL_Typ_2 = value;
    }

    public global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2 ZWL_Typ_2 {
        get {
        if (zWL_Typ_2 == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field zWL_Typ_2 not set");
        }
        return zWL_Typ_2;
        }
        set {
        zWL_Typ_2 = value;
        }
    }

    /// <summary>
    /// Creates and stores an empty list on the first call, so isSetRECHTSTATSACHE returns true
    /// afterwards even if nothing was added. Callers add entries to the returned list directly.
    /// </summary>
    public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
        if (rECHTSTATSACHE == null)
        {
            rECHTSTATSACHE = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE()
    {
        return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// After this, isSetRECHTSTATSACHE is false until the next getter call creates a new empty
    /// list.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    }

    /// <summary>
    /// Read-only property with the same lazy creation as getRECHTSTATSACHE; callers change the list
    /// itself in place.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
        get
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    }

    /// <summary>
    /// This type declares no attributes of its own. validateAttrs checks nothing, decodeAttr
    /// returns false so every attribute it is given is ignored, and encodeAttrs writes nothing;
    /// subclasses may override all three.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, global::com.objsys.xbinder.runtime.XBContext xbContext)
    {
        return false;
    }
	
    protected virtual void encodeAttrs(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }
	
    /// <summary>
    /// Reads the children in the order KEY, ZWL_Typ_2, RECHTSTATSACHE and returns whether another
    /// child element remains. With decodeAllContent true, as decode passes it, any leftover child
    /// throws XBUnexpectedElementException. Any XmlException from the reader is wrapped in
    /// XBException.
    /// </summary>
    protected virtual bool decodeContent(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool moreContent;
            // An empty element has no children, so this leads to the XBOccurrencesException below,
            // because KEY is required.
            if (elementEmpty)
            {
                moreContent = false;
            }
            else
            {
                moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreContent)
            {
                string localName = null;
                string ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                // KEY must be the first child; any other first element raises
                // XBUnexpectedElementException naming its namespace and local name.
                if (moreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
                {
                    kEY = new global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KEY_ZWL_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    // Moves to the next child element. A false result means the parent's end was
                    // reached, and every later step is then skipped.
                    moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent)
                    {
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (moreContent)
                    {
                        throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                    }
                    else
                    {
                        throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                    }
                }
                // ZWL_Typ_2 has no wrapper element of its own. acceptsElem tests whether the
                // current child starts one of its branches, and its decode reads that child where
                // it stands.
                if (moreContent && global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2.acceptsElem(ns, localName))
                {
                    zWL_Typ_2 = new global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ_2();
                    zWL_Typ_2.decode(reader, xbContext);
                    // ZWL_Typ_2.decode has already moved the reader past what it consumed, so here
                    // only isEndContent decides whether more children remain.
                    moreContent = !global::com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                    if (moreContent)
                    {
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                int rECHTSTATSACHECount = 0;
                // A new list is created on every decode and replaces any entries held before, so
                // decoding into a reused object does not append.
                rECHTSTATSACHE = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ>();
                if (moreContent)
                {
                    // Collects consecutive RECHTSTATSACHE children. The first child with another
                    // name ends the loop and is left for the check below.
                    while (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((global::com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName))
                    {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ instance_RECHTSTATSACHE = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        instance_RECHTSTATSACHE.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(instance_RECHTSTATSACHE);
                        rECHTSTATSACHECount++;
                        moreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent)
                        {
                            break;
                        }
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                // Example: for the children KEY, RECHTSTATSACHE, KEY, the first two are decoded.
                // The second KEY stops the loop and, because decode passes true, raises
                // XBUnexpectedElementException.
                if (decodeAllContent && moreContent)
                {
                    throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
				// Reached when the element is empty or has no child element, because KEY must
				// occur exactly once.
				throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0);
			}
            return moreContent;
        }
        catch (global::System.Xml.XmlException e)
        {
            throw new global::com.objsys.xbinder.runtime.XBException(e.ToString(), e);
        }
    }
	
    /// <summary>
    /// Writes KEY first and throws XBException before writing anything when it is null. ZWL_Typ_2
    /// and the list are written only when present, and each list entry is wrapped in its own
    /// RECHTSTATSACHE element.
    /// </summary>
    protected virtual void encodeContent(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext)
    {
        if (kEY == null)
        {
            throw new global::com.objsys.xbinder.runtime.XBException("field kEY not set");
        }
        encoder.encodeStartElement("KEY", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (zWL_Typ_2 != null)
        {
            // No start tag is written here, because ZWL_Typ_2.encode writes the elements of
            // whichever branch is selected.
            zWL_Typ_2.encode(encoder, xbContext);
        }
        if (rECHTSTATSACHE != null)
        {
            foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ entry in rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V3.FdbTypen._FdbTypen.NS_PREFIX);
                entry.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// When isNilled is true, the element must be empty and its content is skipped. hasDefault is
    /// not read in this method.
    /// </summary>
    public virtual void decode(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
    {
        decodeNamespaces(reader);
        // Must run before MoveToFirstAttribute, while the reader still sits on the element itself
        // rather than on an attribute.
        elementEmpty = global::com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
        {
            string text = reader.Value;
            string ns = reader.NamespaceURI;
            string name = reader.LocalName;
            string prefix = reader.Prefix;
            // Attributes in the xsi and xmlns namespaces are passed over, so only other attributes
            // reach decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }
        validateAttrs(null);
        if (isNilled)
        {
            global::com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>
    /// elemDeclType is the type the enclosing element is declared with; null skips the xsi:type
    /// comparison. ignoreContent writes xsi:nil="true" in place of the children, so KEY is not
    /// required in that case.
    /// </summary>
    public virtual void encode(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext, global::com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
    {
        encodeNamespaces(encoder);
        if (elemDeclType != null)
        {
            if (!XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else
        {
            encodeContent(encoder, xbContext);
        }
    }
}
}
