using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
/// <summary>
/// A supervisory-board function entry: KEY (required), then the optional FUN_AU_Typ_2 choice, then
/// zero or more RECHTSTATSACHE. decodeContent and encodeContent both keep this order; changing it
/// in one alone breaks round trips.
/// </summary>
public class FUN_AU_Typ : XBComplexType
{

    // Constructors.
    
    public FUN_AU_Typ()
	{
	}
	
	/// <summary>  Get the value of field "KEY"</summary>
	public KEY_FUN_Typ getKEY()
	{
        // KEY is required, so a missing key throws instead of returning null. encodeContent
        // applies the same rule.
        if (kEY == null)
        {
            throw new XBException("field kEY not set");
        }

        return (kEY);
    }
	
	/// <summary>  Check if field "KEY" has been set</summary>
	public bool isSetKEY()
	{
        return (kEY != null);
	}
	
	/// <summary>  Set the value of field "KEY"</summary>
	public void setKEY(KEY_FUN_Typ value)
	{
        kEY = value;
    }
	
	/// <summary>  Property for field "KEY"</summary>
	public KEY_FUN_Typ KEY
	{
        get
        {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }

            return (kEY);
        }
        set 
        {
            kEY = value;
        }
    }
	
	/// <summary>  Get the value of field "FUN_AU_Typ_2"</summary>
	public FUN_AU_Typ_2 getFUN_AU_Typ_2()
	{
        if (fUN_AU_Typ_2 == null)
        {
            throw new XBException("field fUN_AU_Typ_2 not set");
        }

        return (fUN_AU_Typ_2);
	}
	
	/// <summary>  Check if field "FUN_AU_Typ_2" has been set</summary>
	public bool isSetFUN_AU_Typ_2()
	{
        return (fUN_AU_Typ_2 != null);
	}
	
	/// <summary>  Set the value of field "FUN_AU_Typ_2"</summary>
	public void setFUN_AU_Typ_2(FUN_AU_Typ_2 value)
	{
        fUN_AU_Typ_2 = value;
    }
	
	/// <summary>  Property for field "FUN_AU_Typ_2"</summary>
	public FUN_AU_Typ_2 FUN_AU_Typ_2
	{
        get
        {
            if (fUN_AU_Typ_2 == null) {
                throw new XBException("field fUN_AU_Typ_2 not set");
            }

            return (fUN_AU_Typ_2);
        }
        set 
        {
            fUN_AU_Typ_2 = value;
        }
    }
	
	/// <summary>  Get the value of field "RECHTSTATSACHE"</summary>
	public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
	{
        // Reading the list creates it lazily, so after this call isSetRECHTSTATSACHE returns true
        // even if nothing is added. There is no setter; callers fill the returned list in place.
        if (rECHTSTATSACHE == null)
        {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }

        return (rECHTSTATSACHE);
	}
	
	/// <summary>  Check if field "RECHTSTATSACHE" has been set</summary>
	public bool isSetRECHTSTATSACHE()
	{
        return (rECHTSTATSACHE != null);
	}
	
	/// <summary>  Unset the value of field "RECHTSTATSACHE"</summary>
	public void  unsetRECHTSTATSACHE()
	{
        // With null the encoder writes no RECHTSTATSACHE elements, the same output as an empty
        // list.
        rECHTSTATSACHE = null;
	}

	/// <summary>  Property for field "RECHTSTATSACHE"</summary>
	public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
	{
        get
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }

            return (rECHTSTATSACHE);
        }
    }
	
	// Methods for manipulating attributes of this element
	/// <summary> Validate attributes of element.</summary>
	protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
	{
	}
	
	/// <summary> Decode a single attribute of element.</summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
        // The type declares no attributes. Returning false marks every attribute as unrecognised,
        // and the shown decode ignores that result.
        return false;
    }
	
	/// <summary> Encode all attributes of element.</summary>
	protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
    }
	
	// End of methods for manipulating element attributes
	
	// Methods for manipulating content of this element
	/// <summary>  Decode this element's contained element(s) in order. </summary>
	/// <param name="decodeAllContent">true if "unknown" element names should be treated as an error</param>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
        try
        {
            bool hasMoreElements;
            // For a self-closing tag the reader must not advance, or it would move into the
            // parent's next sibling.
            if (elementEmpty == true) {
                hasMoreElements = false;
            } else {
                hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
            }

            if (hasMoreElements)
            {
                String name = null;
                String ns = null;

                // First localName of element: KEY
                name = reader.LocalName;
                ns = reader.NamespaceURI;

                // The first child must be KEY. Any other element gives
                // XBUnexpectedElementException.
                if (hasMoreElements && XBQualifiedName.namesMatch(particleInfo[0], ns, name))
                {
                    //Read an element with no children.

                    kEY = new KEY_FUN_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);

                    // Advances past KEY. When the element ends straight after KEY, hasMoreElements
                    // is false and both later particles are skipped.
                    hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasMoreElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (hasMoreElements)
                    {
                        throw new XBUnexpectedElementException(ns, name);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }

                // Then group: FUN_AU_Typ_2
                if (hasMoreElements && Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Typ_2.acceptsElem(ns, name)) {
                    fUN_AU_Typ_2 = new FUN_AU_Typ_2();
                    fUN_AU_Typ_2.decode(reader, xbContext);

                    // The group's decode has already moved the reader on, so this checks for the
                    // end tag rather than advancing again; advancing here would skip an element.
                    hasMoreElements = hasMoreElements = !XMLStreamHelper.isEndContent(reader);
                    if (hasMoreElements) {
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }

                // Finally repeatable element(s): RECHTSTATSACHE
                int particle2IterationCount = 0;

                // Every decode replaces the list, so a reused instance does not keep facts from an
                // earlier document. After decoding, the list always exists, even when empty.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (hasMoreElements)
                {
                    // Reads consecutive RECHTSTATSACHE elements in document order. Three in a row
                    // give a list of three and particle2IterationCount 3. No minimum or maximum is
                    // enforced.
                    while (XBQualifiedName.namesMatch(particleInfo[1], ns, name))
                    {

                        RECHTSTATSACHE_Typ tempRECHTSTATSACHEValue = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        tempRECHTSTATSACHEValue.decode(reader, xbContext, false, false);

                        rECHTSTATSACHE.Add(tempRECHTSTATSACHEValue);
                        particle2IterationCount++;

                        hasMoreElements = XMLStreamHelper.moveToContentElement(reader);

                        if (!hasMoreElements)
                            break;

                        name = reader.LocalName;
                        ns = reader.NamespaceURI;

                    }
                }
                // decode passes true, so any element left after the last RECHTSTATSACHE, such as a
                // second KEY or a misplaced choice element, is rejected rather than ignored.
                if (decodeAllContent && hasMoreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else
            {
                // Reached for an empty element or one with no child, because KEY is required.
                throw new XBOccurrencesException(0);
            }

            // True means unread sibling content remains; this can only happen when
            // decodeAllContent is false.
            return (hasMoreElements);
        }
        catch (XmlException ex)
        {
            throw new XBException(ex.ToString(), ex);
        }
	}
	
	/// <summary>  Encode this complex object's contained element(s) in order.</summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
        //Encode element with no children: KEY
        if (kEY == null)
        {
            throw new XBException("field kEY not set");
        }
        // Elements are written in schema order: KEY, then the group, then the facts.
        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        // Encode group: FUN_AU_Typ_2
        if (fUN_AU_Typ_2 != null)
        {
            // The group writes its own FUN_FUNKTIONSDATEN or FUN_LOESCHUNG element with no
            // wrapper. A group whose selector is None writes nothing.
            fUN_AU_Typ_2.encode(encoder, xbContext);
        }
        // Encode repeatable element(s): RECHTSTATSACHE
        if (rECHTSTATSACHE != null)
        {
            // Each list entry becomes a separate RECHTSTATSACHE element in list order. An empty
            // list writes nothing.
            foreach (RECHTSTATSACHE_Typ rechtstatsache in rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                rechtstatsache.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
	// End of methods for manipulating element "content"
	
	// Type code common to assigning a schema type to element decl and xsi:type in instance
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Typ");
	
	// Decode method called to decode element contents from XML
    /// <summary>  Decode this object from input XML using the specified decoder.</summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        base.decodeNamespaces(reader);
        // Must be captured before moving onto the attributes: afterwards the reader no longer
        // reports the element as empty.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        bool more = reader.MoveToFirstAttribute();
        while (more)
        {
            String value = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Ignore all schema namespace attributes
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
                decodeAttr(name, ns, prefix, value, null, xbContext);
            }
            more = reader.MoveToNextAttribute();
        }
        validateAttrs(null);

        // A nil element must have no content, so content decoding is skipped and all fields keep
        // their previous values.
        if (isNilled == true)
        {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        else
        {
            decodeContent(reader, xbContext, true);
        }
    }

    /// <summary>  Encode this object to output XML using the specified encoder.
    ///  (used only by generated code.)</summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);
        // If type of element declaration differs from type of value than encode it
        if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent true, xsi:nil is written in place of the children, and the KEY check
        // in encodeContent does not run.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }

    //Particle array for content decoding
    protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

    // true if empty element tag read
    protected bool elementEmpty;
    /// <summary>
    /// Null until set or decoded; encoding with it null throws.
    /// </summary>
    protected KEY_FUN_Typ kEY;
    protected FUN_AU_Typ_2 fUN_AU_Typ_2;
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
}


}//End of namespace
