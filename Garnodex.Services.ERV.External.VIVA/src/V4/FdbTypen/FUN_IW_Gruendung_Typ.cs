/*
 * Maps one XML element to and from an object: a required KEY child, then a required
 * FUN_FUNKTIONSDATEN child, then any number of RECHTSTATSACHE children, in that order. decode
 * reads namespaces, skips attributes and hands the children to decodeContent. decodeContent walks
 * them in particleInfo order and lets each child type decode its own body. encode writes
 * namespaces, an optional xsi:type and then either xsi:nil or the children through encodeContent.
 * The getters and encodeContent throw XBException while either required field is null, whereas the
 * list is created on first access.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FUN_IW_Gruendung_Typ : XBComplexType
    {
	
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_IW_Gruendung_Typ");
	
	// Particle content fields
	protected bool elementEmpty;
	/// <summary>
	/// Required child; null means not yet set, so getKEY, the KEY property and encodeContent throw
	/// until a value is assigned.
	/// </summary>
	protected KEY_FUN_Gruendung_Typ kEY;
	protected FU_DKZ10_IW_Typ fUN_FUNKTIONSDATEN;
	/// <summary>
	/// Null and empty differ: null means unset, while an empty list means set with no items. Once
	/// decodeContent gets past the two required children, this holds a fresh list, possibly empty.
	/// </summary>
	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

	// set/isSet methods for kEY
	public KEY_FUN_Gruendung_Typ getKEY () 
	{
	    if (kEY == null)
	    {
		throw new XBException ("field kEY not set");
	    }
	    return kEY;
	}

	// isSet function
	public bool isSetKEY ()
	{
	    return kEY != null;
	}

	public void setKEY (KEY_FUN_Gruendung_Typ value)
	{
	    kEY = value;
	}

 	// Property wrapper for kEY
	public KEY_FUN_Gruendung_Typ KEY
	{
	    get 
	    {
		if (kEY == null)
		{
		    throw new XBException ("field kEY not set");
		}
	  	return kEY; 
	    }
	    set { kEY = value; }
	}

	// set/isSet methods for fUN_FUNKTIONSDATEN
	public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN () 
	{
	    if (fUN_FUNKTIONSDATEN == null)
	    {
		throw new XBException ("field fUN_FUNKTIONSDATEN not set");
	    }
	    return fUN_FUNKTIONSDATEN;
	}

	// isSet function
	public bool isSetFUN_FUNKTIONSDATEN ()
	{
	    return fUN_FUNKTIONSDATEN != null;
	}

	public void setFUN_FUNKTIONSDATEN (FU_DKZ10_IW_Typ value)
	{
	    fUN_FUNKTIONSDATEN = value;
	}

 	// Property wrapper for fUN_FUNKTIONSDATEN
	public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN
	{
	    get 
	    {
		if (fUN_FUNKTIONSDATEN == null)
		{
		    throw new XBException ("field fUN_FUNKTIONSDATEN not set");
		}
	  	return fUN_FUNKTIONSDATEN; 
	    }
	    set { fUN_FUNKTIONSDATEN = value; }
	}

	// set/isSet/unset methods for rECHTSTATSACHE
	public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE ()
	{
        // Creates an empty list on first call, so any read flips isSetRECHTSTATSACHE to true.
        // Items are added through the returned list, since this class offers no setter for it.
        if (rECHTSTATSACHE == null)
        {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        }
	    return rECHTSTATSACHE;
	}

	// isSet function
	public bool isSetRECHTSTATSACHE ()
	{
	    return rECHTSTATSACHE != null;
	}

	// unset method
	public void unsetRECHTSTATSACHE ()
	{
        // Back to null, so encodeContent writes no RECHTSTATSACHE element at all.
        rECHTSTATSACHE = null;
	}
	
	// Property wrapper for rECHTSTATSACHE
	public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
	{
	    get 
	    {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
	  	return rECHTSTATSACHE; 
	    }
	}

	/// <summary>
	/// Child names in schema order; decodeContent reads indexes 0, 1 and 2 as KEY,
	/// FUN_FUNKTIONSDATEN and RECHTSTATSACHE, so reordering entries changes what decoding accepts.
	/// </summary>
	protected static object[] particleInfo = 
	{
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
	
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
	
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE"),
	
	};


	// Functions for validating attributes
	protected virtual void validateAttrs (bool [] _attrPresenceFlags)
	{
	    
	}

	protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
	    // Returning false ignores every attribute that reaches it, and decode does not check the
	    // result, so unknown attributes raise no error.
	    return false;
	}

	// Function for encoding attributes
	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
	{
	}


	// Function for decoding simple and complex content (if any)
	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
	// Returns true when the reader is left on a further element; with decodeAllContent true that
	// case throws instead. Any XmlException from the reader is rethrown wrapped in XBException.
	try
	{
	bool didDecode;
	// An empty element has no children, so didDecode stays false and the final else throws
	// XBOccurrencesException, because KEY is required.
	if (elementEmpty)
	{
	    didDecode = false;
	}
	else
	{
	    didDecode = XMLStreamHelper.moveToContentElement(reader);
	}
	
	if (didDecode)
	{
	    string localName = null;
            string namespaceURI = null;
	    localName = reader.LocalName;
	    namespaceURI = reader.NamespaceURI;
	
	    // KEY must be the first child; any other first element raises
	    // XBUnexpectedElementException.
	    if (didDecode && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], namespaceURI, localName))
	    {
		kEY = new KEY_FUN_Gruendung_Typ ();
		
		xbContext.decodeSchemaLocationAttrs (reader);
		kEY.decode (reader, xbContext, false, false);

	
		// Moves to the next sibling element and refreshes the names. When none is left, didDecode
		// turns false, and the required FUN_FUNKTIONSDATEN check below then throws
		// XBOccurrencesException.
		didDecode = XMLStreamHelper.moveToContentElement(reader);
		if (didDecode)
		{
		    localName = reader.LocalName;
		    namespaceURI = reader.NamespaceURI;
		}
	    }
	    else
	    {
		if (didDecode)
		{
		    throw new XBUnexpectedElementException(namespaceURI,localName);
		}
		else
		{
		    throw new XBOccurrencesException(0, "kEY");
		}
	    }

	
	    if (didDecode && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], namespaceURI, localName))
	    {
		fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ ();
		
		xbContext.decodeSchemaLocationAttrs (reader);
		fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);

	
		didDecode = XMLStreamHelper.moveToContentElement(reader);
		if (didDecode)
		{
		    localName = reader.LocalName;
		    namespaceURI = reader.NamespaceURI;
		}
	    }
	    else
	    {
		if (didDecode)
		{
		    throw new XBUnexpectedElementException(namespaceURI,localName);
		}
		else
		{
		    throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
		}
	    }

	
	    int occurs_rECHTSTATSACHE = 0;
        // A new list on every decode, so items from an earlier decode of the same object are not
        // kept.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
	    if  (didDecode)
	    {
        // Consumes consecutive RECHTSTATSACHE elements. For example, children KEY,
        // FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE, OTHER yield two items, and the loop
        // stops on OTHER with didDecode still true.
        while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], namespaceURI, localName))
		{
                RECHTSTATSACHE_Gruendung_Typ item = new RECHTSTATSACHE_Gruendung_Typ ();
		    
		    
		    xbContext.decodeSchemaLocationAttrs (reader);
		    item.decode (reader, xbContext, false, false);
		    rECHTSTATSACHE.Add(item);
		    
		    

 		    occurs_rECHTSTATSACHE++;

	
		    didDecode = XMLStreamHelper.moveToContentElement(reader);
		    if (!didDecode)
		    {
			break;
		    }
		    
		    localName = reader.LocalName;
		    namespaceURI = reader.NamespaceURI;
		}
	    }

	    

		// Continuing the example, the leftover OTHER makes this throw, because decode passes
		// decodeAllContent as true.
		if (decodeAllContent && didDecode)	
		{
		    throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
		}
    	}
	else
	{
	    throw new XBOccurrencesException(0);
	}
	
	return didDecode;
	} // try
	catch (XmlException ex)
	{
	    throw new XBException (ex.ToString(), ex);
	}
	}

	// Function for encoding simple and complex content (if any)
	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{
	
	    // This check runs before anything is written. The FUN_FUNKTIONSDATEN check below runs
	    // after KEY has already been emitted, so a failure there leaves partial output in the
	    // encoder.
	    if (kEY == null)
	    {
		throw new XBException ("field kEY not set");
	    }
	
           encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode (encoder, xbContext, null, false);
		encoder.encodeEndElement ();
	
		
	    if (fUN_FUNKTIONSDATEN == null)
	    {
		throw new XBException ("field fUN_FUNKTIONSDATEN not set");
	    }
	
           encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
		encoder.encodeEndElement ();
	
		
	    // A null list and an empty list both write nothing, and either one decodes back as an
	    // empty list.
	    if (rECHTSTATSACHE != null)
	    {

        foreach (RECHTSTATSACHE_Gruendung_Typ val in rECHTSTATSACHE)
        {
                    encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    val.encode (encoder, xbContext, null, false);
		    encoder.encodeEndElement ();
        }
	    }
	
	}

	// decode method
	public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
	

        base.decodeNamespaces (reader);

	// Checked while the reader is still on the element, before the attribute loop moves it onto
	// attribute nodes.
	elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

	for (bool hasAttribute = reader.MoveToFirstAttribute(); hasAttribute; hasAttribute = reader.MoveToNextAttribute())
	{
	    string value = reader.Value;
	    
	    string ns = reader.NamespaceURI;
	    string name = reader.LocalName, prefix=reader.Prefix;
	    // Namespace declarations are read by decodeNamespaces and nil arrives through isNilled, so
	    // both namespaces are skipped here.
	    if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) || (ns.CompareTo ("http://www.w3.org/2000/xmlns/") == 0))
		continue;
		
	    decodeAttr (name, ns, prefix, value, null, xbContext);
	    
	}

	
	validateAttrs (null);

	// A nilled element must be empty; no child is decoded and the fields keep their previous
	// values.
	if (isNilled)
	{
	    XMLStreamHelper.assertEmptyElement (reader);
	}
	else
	{
	    decodeContent (reader, xbContext, true);
	}
	} // decode

	// encode method
	public virtual void encode  (XBXmlEncoder encoder, XBContext xbContext,
				      XBQualifiedName elemDeclType, bool ignoreContent)
	{
	
	base.encodeNamespaces (encoder);
	
	// xsi:type is written only when the caller names a declared type that differs from XSD_TYPE.
	if ((elemDeclType != null) && (!XSD_TYPE.equals (elemDeclType)))
	{
	    encoder.encodeXsiType (XSD_TYPE);
	}
	encodeAttrs (encoder, xbContext);
	// With ignoreContent the element is marked xsi:nil and no children are written, so the
	// required-field checks in encodeContent do not run.
	if (ignoreContent)
	{
	    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	}
	else
	{
	    encodeContent (encoder, xbContext);
	}

	} // encode 
    }
}
