/*
 * Binds the SACHVERHALT_Typ element, whose content is exactly one SACHVERHALT_Typ_1 choice group
 * of ZEILE lines or a container. decode handles namespaces, emptiness and attributes, then
 * decodeContent checks the first child with SACHVERHALT_Typ_1.acceptsElem and hands the reader to
 * the group's own decode. encode writes namespaces, an optional xsi:type and attributes before
 * encodeContent delegates to the group. The group is required in both directions: decoding without
 * it and encoding without it both throw.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
public class SACHVERHALT_Typ : XBComplexType
{
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "SACHVERHALT_Typ");
	


	protected bool elementEmpty;
	

    // one field contained in a compositor

	protected global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ_1 sACHVERHALT_Typ_1;

    

	/// <summary>
	/// Empty because the only particle is a group, whose element names are checked through
	/// acceptsElem instead.
	/// </summary>
	protected static System.Object[] particleInfo = new System.Object[] { 
	};


	/** field get accessors **/

	public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ_1 getSACHVERHALT_Typ_1()
	{
        // Reading throws instead of returning null, so test with isSetSACHVERHALT_Typ_1 first;
        // setting null through either setter makes the field unset again.
        if (sACHVERHALT_Typ_1 == null) {
            throw new XBException("field sACHVERHALT_Typ_1 not set");
        }
		return sACHVERHALT_Typ_1;
	}

	/** field isSet accessors **/
	
	public Boolean isSetSACHVERHALT_Typ_1()
	{
		return sACHVERHALT_Typ_1 != null;
	}
	
	/** field set accessors **/
	
	public void setSACHVERHALT_Typ_1(global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ_1 value)
	{
		sACHVERHALT_Typ_1 = value;
	}
	
	
	/** field get accessors **/

	public global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ_1 SACHVERHALT_Typ_1 
	{
		get
		{
	        if (sACHVERHALT_Typ_1 == null) {
	            throw new XBException("field sACHVERHALT_Typ_1 not set");
	        }
			return sACHVERHALT_Typ_1;
		}
		set
		{
			sACHVERHALT_Typ_1 = value;
		}
	}

	/* overide: give an opportunity to check for valid attrs of the current object */
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/* subclasses may overide: give an opportunity to process attributes not considered invalid during the decoding of this object */
	protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false; 
	}
	
	/* subclasses may overide: set specific attributes of the current object */
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	/// <summary>
	/// An element found empty, or with no content element, throws XBOccurrencesException(0), and a
	/// first child the group does not accept throws XBUnexpectedElementException. After the group
	/// decodes, hasMore comes from isEndContent rather than from another move, because the group's
	/// decode has already moved the reader past its last child. Example: children ZEILE, ZEILE and
	/// then the closing tag decode as two lines and return false.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			
			bool hasMore;
			if (elementEmpty) {
				hasMore = false;
			} else {
				hasMore = XMLStreamHelper.moveToContentElement(reader);
			}
			
			if (hasMore) {
						String localName = null;
						String namespaceURI = null;
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
						if (hasMore  &&  
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ_1.acceptsElem(namespaceURI, localName)) {
							// A new group object is created on each decode, replacing any earlier
							// one.
							sACHVERHALT_Typ_1 = new SACHVERHALT_Typ_1();
							sACHVERHALT_Typ_1.decode(reader, xbContext);
							hasMore = !XMLStreamHelper.isEndContent(reader);
						} else {
							if (hasMore) {
								throw new XBUnexpectedElementException(namespaceURI, localName);
							}
							throw new XBOccurrencesException(0, "sACHVERHALT_Typ_1");
						}
				
				// With decodeAllContent true, anything left after the group is rejected; decode
				// always passes true.
				if (decodeAllContent  &&  hasMore) {
				 	throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				throw new XBOccurrencesException (0);
			}
			
			return hasMore;
		}
		catch (XmlException e)
		{
			throw new XBException(e.ToString(), e);
		}

	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// Unlike the optional text sequence in P_ELEM, an unset group is an error at encode time.
		if (sACHVERHALT_Typ_1 == null) {
			throw new XBException("field sACHVERHALT_Typ_1 not set");
		}
		sACHVERHALT_Typ_1.encode(encoder, xbContext);
	}
	
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
		String   attrValue;
		String   attrNS;
		String   attrPrefix;                                              
		String   attrName;

		
		decodeNamespaces(reader);

		// Recorded before the attribute loop moves the reader; decodeContent reads it to decide
		// whether to look for children.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		
		// process attrs //
		for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute()) {
			attrValue  = reader.Value;
			attrNS     = reader.NamespaceURI;
			attrName   = reader.LocalName;
			attrPrefix = reader.Prefix;

			// check for namespace attributes or xsi attributes, treat as invalid attribute
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			 	decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
		}
		// Attributes other than xsi and xmlns ones go through decodeAttr, whose default returns
		// false, so they are ignored.
		validateAttrs(null);

		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
			
		// decode content
		decodeContent(reader, xbContext, true);
	}
	
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		/* set namespace declarations */
			encodeNamespaces(encoder);
		
		if (elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		
		/* insert attributes */
		encodeAttrs(encoder, xbContext);
		
		// A nilled element gets xsi:nil="true" and no content, so the group may be unset in this
		// case.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}

		encodeContent(encoder, xbContext);
	}	
}
}
