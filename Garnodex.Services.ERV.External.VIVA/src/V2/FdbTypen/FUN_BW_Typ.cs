/*
 * Maps the complex type FUN_BW_Typ to and from XML. decode reads the attributes and then calls
 * decodeContent, which requires the child order KEY first, then at most one element handled by
 * FUN_BW_Typ_2, then any number of RECHTSTATSACHE elements. encode mirrors that order through
 * encodeContent. The three fields hold the decoded children, and their null state is what the
 * isSet methods and the encoder test. The getters throw when a value is absent, except for the
 * list getter, which creates an empty list.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
  using System;
  using System.Xml;
  using System.Collections.Generic;
  using com.objsys.xbinder.runtime;
  
  public class FUN_BW_Typ : XBComplexType {
    
    /// <summary>
    /// encode compares this name with the declared element type it is given; if they differ, it
    /// writes xsi:type so a reader can tell which type was used.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_BW_Typ");
    

    // Element bit flags

    protected bool elementEmpty;

    protected KEY_FUN_Typ kEY;
    protected FUN_BW_Typ_2 fUN_BW_Typ_2;
    /// <summary>
    /// Null means the list was never set. decodeContent always replaces it with a new list, so
    /// after a decode isSetRECHTSTATSACHE is true even when no RECHTSTATSACHE element appeared.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Index 0 is KEY and index 1 is RECHTSTATSACHE; the names of the choice elements are checked
    /// by FUN_BW_Typ_2 instead.
    /// </summary>
    protected static object[] particleInfo =
{

new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
};

    /// <summary>
    /// Throws rather than returning null; call isSetKEY first when KEY may be missing.
    /// </summary>
    public KEY_FUN_Typ getKEY()
    {
    	if (kEY == null)
    		throw (new XBException("field kEY not set"));
    	return kEY;
    }
    public bool isSetKEY()
    {
    	return kEY != null;
    }
    public void setKEY(KEY_FUN_Typ value)
    {
    	this.kEY = value;
    }
    public KEY_FUN_Typ KEY
    {
    	get  
    	{
    		if (kEY == null)
    			throw (new XBException("field kEY not set"));
    		return kEY;
    	}
    	set
    	{
    		this.kEY = value;
    	}
    	}
    public FUN_BW_Typ_2 getFUN_BW_Typ_2()
    {
    	if (fUN_BW_Typ_2 == null)
    		throw (new XBException("field fUN_BW_Typ_2 not set"));
    	return fUN_BW_Typ_2;
    }
    public bool isSetFUN_BW_Typ_2()
    {
    	return fUN_BW_Typ_2 != null;
    }
    public void setFUN_BW_Typ_2(FUN_BW_Typ_2 value)
    {
    	this.fUN_BW_Typ_2 = value;
    }
    public FUN_BW_Typ_2 FUN_BW_Typ_2
    {
    	get  
    	{
    		if (fUN_BW_Typ_2 == null)
    			throw (new XBException("field fUN_BW_Typ_2 not set"));
    		return fUN_BW_Typ_2;
    	}
    	set
    	{
    		this.fUN_BW_Typ_2 = value;
    	}
    	}
    /// <summary>
    /// Creates the list on first use, so callers can Add to it directly; calling this also makes
    /// isSetRECHTSTATSACHE return true.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
    	if (rECHTSTATSACHE == null)
    		rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
    	return rECHTSTATSACHE;
    }
    public bool isSetRECHTSTATSACHE()
    {
    	return rECHTSTATSACHE != null;
    }
    /// <summary>
    /// Back to null, so encodeContent writes no RECHTSTATSACHE elements.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
    	rECHTSTATSACHE = null;
    }
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
    	get  
    	{
    		if (rECHTSTATSACHE == null)
    			rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
    		return rECHTSTATSACHE;
    	}
    }

// Methods that validate attributes and content of this instance
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

// Attribute decoding
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
    	// No attribute is recognised; decode ignores the result.
    	return false;
    }

// Attribute encoding
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

// Content decoding
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
    	try
    	{
    		bool rv;
    		// An empty element leaves rv false, which leads to the XBOccurrencesException at the
    		// end, because KEY must occur once.
    		if (elementEmpty)
    			rv = false;
    		else
    			rv = XMLStreamHelper.moveToContentElement(reader);
    		if (rv)
    		{
    			String localName = null;
    			String ns = null;
    			localName = reader.LocalName;
    			ns = reader.NamespaceURI;
    			// KEY must be the first child; any other first element is rejected as unexpected.
    			if (rv && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
    			{
    				kEY = new KEY_FUN_Typ();

    				xbContext.decodeSchemaLocationAttrs(reader);
    				kEY.decode(reader, xbContext, false, false);
    				// Advances to the next child start element; false means the content has ended.
    				rv = XMLStreamHelper.moveToContentElement(reader);
    				if (rv)
    				{
    					localName = reader.LocalName;
    					ns = reader.NamespaceURI;
    				}
    			}
    			else
    				if (rv)
    					throw new XBUnexpectedElementException(ns, localName);
    				else
    					throw new XBOccurrencesException(0, "kEY");
    			// This binds to the static acceptsElem of the type FUN_BW_Typ_2, which C# allows
    			// when a property shares its type's name, so no getter runs and nothing throws
    			// here.
    			if (rv && FUN_BW_Typ_2.acceptsElem(ns, localName))
    			{
    				fUN_BW_Typ_2 = new FUN_BW_Typ_2();
    				fUN_BW_Typ_2.decode(reader, xbContext);
    				// FUN_BW_Typ_2.decode already moves past its element, so only the end of
    				// content is tested here.
    				rv = !XMLStreamHelper.isEndContent(reader);
    				if (rv)
    				{
    					localName = reader.LocalName;
    					ns = reader.NamespaceURI;
    				}
    			}
    			int rECHTSTATSACHE_i = 0;
    			rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
    			if (rv)
    			{
    				// Example: KEY followed by two RECHTSTATSACHE elements gives a list of 2, then
    				// moveToContentElement returns false and the loop breaks.
    				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) 
    				{
    					RECHTSTATSACHE_Typ this_RECHTSTATSACHE = new RECHTSTATSACHE_Typ();

    					xbContext.decodeSchemaLocationAttrs(reader);
    					this_RECHTSTATSACHE.decode(reader, xbContext, false, false);
    					rECHTSTATSACHE.Add(this_RECHTSTATSACHE);
    					rECHTSTATSACHE_i++;

    					rv = XMLStreamHelper.moveToContentElement(reader);
    					if (!rv) break;
    					localName = reader.LocalName;
    					ns = reader.NamespaceURI;
    				}

    			}
    			// Any child that matched none of the steps, such as a choice element after a
    			// RECHTSTATSACHE, ends here as unexpected.
    			if (decodeAllContent && rv)
    				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    		}
    		else
    			throw new XBOccurrencesException(0);
    		// decode always passes decodeAllContent as true, so a successful decode reaches this
    		// point with rv false.
    		return rv;
    	}
    	catch (System.Xml.XmlException e)
    	{
    		// XML parser errors are rethrown as XBException with the original as the inner
    		// exception.
    		throw new XBException(e.ToString(),e);
    	}
    }

// Content encoding
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
    	// KEY is required on output just as on input.
    	if (kEY == null)
    		throw (new XBException("field kEY not set"));
    	encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    	kEY.encode(encoder, xbContext, null, false);
    	encoder.encodeEndElement();
    	// The choice has no wrapper of its own; FUN_BW_Typ_2.encode writes the chosen element, or
    	// nothing when no branch is set.
    	if (fUN_BW_Typ_2 != null)
    		fUN_BW_Typ_2.encode(encoder, xbContext);
    	// Each item gets its own RECHTSTATSACHE element, in list order; an empty list writes
    	// nothing.
    	if (rECHTSTATSACHE != null)
    		foreach (RECHTSTATSACHE_Typ this_RECHTSTATSACHE in rECHTSTATSACHE)
    		{
    			encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    			this_RECHTSTATSACHE.encode(encoder, xbContext, null, false);
    			encoder.encodeEndElement();
    		}
    }


// Decode function that reads from a stream and does not expect requiring start element 
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
    {
    	this.decodeNamespaces(reader);
    	elementEmpty= XMLStreamHelper.checkEmptyElement(reader);
    	bool moreAttrs = reader.MoveToFirstAttribute();

    	while (moreAttrs) 
    	{
    		String text = reader.Value;
    		String ns = reader.NamespaceURI;
    		String name = reader.LocalName;
    		String prefix = reader.Prefix;


    		// xsi and xmlns attributes are skipped; the others go to decodeAttr, which ignores
    		// them here.
    		if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
    		{
    			decodeAttr(name, ns, prefix, text, null, xbContext);
    		}
    		moreAttrs = reader.MoveToNextAttribute();
    	}
    	validateAttrs(null);

    	// A nilled element must be empty, and its content is not decoded, so every field stays
    	// unset.
    	if (isNilled)
    	{
    		XMLStreamHelper.assertEmptyElement(reader);	
    	}
    	else
    	{
    		bool decodeAllContent = true;

    		decodeContent(reader, xbContext, decodeAllContent);
    	}

    }	  
// Encode function that writes to a stream and does not expect requiring start/end element 
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
    {
    	this.encodeNamespaces(encoder);
    	if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
    	{
    		encoder.encodeXsiType(XSD_TYPE);
    	}

    	encodeAttrs(encoder, xbContext);

    	// A nil element gets xsi:nil="true" and no children, and the required KEY is not checked.
    	if (ignoreContent) {
    		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    	}
    	else {
    		encodeContent(encoder, xbContext);
    	}

    }	  
  }
}
