/*
 * Maps an element with three required text children in fixed order, DATVON, DATBIS and VSBEIDE, to
 * and from an object. DATVON is kept as a whitespace-collapsed string. DATBIS is kept as a
 * nillable wrapper that records either xsi:nil or a collapsed string. VSBEIDE is a string passed
 * through FBGross1's decode and encode. decode and encode use the same frame as
 * FUN_IW_Gruendung_Typ: namespaces, ignored attributes, then decodeContent or encodeContent, with
 * xsi:nil replacing the content when requested.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FU_DKZ10_IW_Typ : XBComplexType
    {
	
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_IW_Typ");
	
	// Particle content fields
	protected bool elementEmpty;
	/// <summary>
	/// Plain string with no set flag; null is its unset state, and encodeContent writes it without
	/// the null check that DATBIS gets.
	/// </summary>
	protected string dATVON;
	/// <summary>
	/// The wrapper keeps nil apart from empty: isNilled true stands for xsi:nil, and otherwise
	/// elemValue holds the text. A null wrapper means the element is unset, and the getters and
	/// encodeContent throw.
	/// </summary>
	protected XBNillableElem<string> dATBIS;
	/// <summary>
	/// Stored as a string; the conversion from and to element text is done by FBGross1 in
	/// decodeContent and encodeContent.
	/// </summary>
	protected string vSBEIDE;

	// get/set methods
	public string getDATVON ()
	{
	    return dATVON;
	}
	
	public void setDATVON (string value)
	{
	    dATVON = value;
	}

	// Property wrapper for dATVON
	public string DATVON
	{
	    get { return dATVON; }
	    set { dATVON = value; }
	}

	// set/isSet methods for dATBIS
	public XBNillableElem<string> getDATBIS () 
	{
	    if (dATBIS == null)
	    {
		throw new XBException ("field dATBIS not set");
	    }
	    return dATBIS;
	}

	// isSet function
	public bool isSetDATBIS ()
	{
	    return dATBIS != null;
	}

	public void setDATBIS (XBNillableElem<string> value)
	{
	    dATBIS = value;
	}

 	// Property wrapper for dATBIS
	public XBNillableElem<string> DATBIS
	{
	    get 
	    {
		if (dATBIS == null)
		{
		    throw new XBException ("field dATBIS not set");
		}
	  	return dATBIS; 
	    }
	    set { dATBIS = value; }
	}

	// get/set methods
	public string getVSBEIDE ()
	{
	    return vSBEIDE;
	}
	
	public void setVSBEIDE (string value)
	{
	    vSBEIDE = value;
	}

	// Property wrapper for vSBEIDE
	public string VSBEIDE
	{
	    get { return vSBEIDE; }
	    set { vSBEIDE = value; }
	}


	protected static object[] particleInfo = 
	{
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"),
	
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"),
	
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE"),
	
	};


	// Functions for validating attributes
	protected virtual void validateAttrs (bool [] _attrPresenceFlags)
	{
	    
	}

	protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
	    return false;
	}

	// Function for encoding attributes
	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
	{
	}


	// Function for decoding simple and complex content (if any)
	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
	try
	{
	bool didDecode;
	// Empty element: all three children are required, so the final else throws
	// XBOccurrencesException(0).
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
	
	    if (didDecode && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], namespaceURI, localName))
	    {
		
		
		xbContext.decodeSchemaLocationAttrs (reader);
		string strVal;
		// ReadString takes the element's text. Whitespace collapse then trims it and reduces inner
		// runs to single spaces, for example "  a   b " becomes "a b".
		strVal = reader.ReadString();
		strVal = XBSimpleType.whitespaceCollapse (strVal);

			dATVON = strVal;
				

	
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
		    throw new XBOccurrencesException(0, "dATVON");
		}
	    }

	
	    if (didDecode && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], namespaceURI, localName))
	    {
		
		dATBIS = new XBNillableElem<string> ();
		// The nil flag is recorded first so the text read next can be checked against it.
		dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
		
		
		xbContext.decodeSchemaLocationAttrs (reader);
		string strVal;
		strVal = reader.ReadString();
		if (dATBIS.isNilled)
		{
		    // A nilled DATBIS must carry no text, not even whitespace. An empty <DATBIS
		    // xsi:nil="true"/> yields "" and passes, while any text throws; elemValue stays unset
		    // either way.
		    if ((strVal.Length != 0))
		    {
			throw new XBException("nilled element contains content");
		    }
		    
		}
		else
		{
				        
		    strVal = XBSimpleType.whitespaceCollapse (strVal);

		    dATBIS.elemValue = strVal;
		
		}
	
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
		    throw new XBOccurrencesException(0, "dATBIS");
		}
	    }

	
	    if (didDecode && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], namespaceURI, localName))
	    {
		
		
		xbContext.decodeSchemaLocationAttrs (reader);
		string strVal;
		strVal = reader.ReadString();

			// No whitespace collapse here; the raw text goes straight to FBGross1.decode.
			vSBEIDE = FBGross1.decode (strVal, xbContext);
				

	
		// VSBEIDE is the last child, so the names are not refreshed; only didDecode matters for
		// the trailing-element check below.
		didDecode = XMLStreamHelper.moveToContentElement(reader);
	    }
	    else
	    {
		if (didDecode)
		{
		    throw new XBUnexpectedElementException(namespaceURI,localName);
		}
		else
		{
		    throw new XBOccurrencesException(0, "vSBEIDE");
		}
	    }

	    

		// Any element after VSBEIDE is rejected when decodeAllContent is true, which is how decode
		// calls this.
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
	
           encoder.encodeStartElement ("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
                string encContent="";
		encContent = dATVON;
		encoder.encodeChars (encContent);
		encoder.encodeEndElement ();
	
		
	    if (dATBIS == null)
	    {
		throw new XBException ("field dATBIS not set");
	    }
	
           encoder.encodeStartElement ("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
	    // A nilled DATBIS is still written as an element, carrying xsi:nil="true" and no text.
	    if (dATBIS.isNilled)
	    {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	    }
	    else
	    {
		encContent = dATBIS.elemValue;
		encoder.encodeChars (encContent);
	    }
	    encoder.encodeEndElement ();
	
		
           encoder.encodeStartElement ("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
		// The stored string is converted by FBGross1.encode before being written, mirroring the
		// decode step.
		encContent = FBGross1.encode (vSBEIDE, xbContext);
		encoder.encodeChars (encContent);
		encoder.encodeEndElement ();
	
	
	}

	// decode method
	public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
	

        base.decodeNamespaces (reader);

	// Checked before the attribute loop moves the reader off the element node.
	elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

	for (bool hasAttribute = reader.MoveToFirstAttribute(); hasAttribute; hasAttribute = reader.MoveToNextAttribute())
	{
	    string value = reader.Value;
	    
	    string ns = reader.NamespaceURI;
	    string name = reader.LocalName, prefix=reader.Prefix;
	    // Namespace declarations and xsi attributes such as nil are skipped; everything else goes
	    // to decodeAttr, which ignores it.
	    if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) || (ns.CompareTo ("http://www.w3.org/2000/xmlns/") == 0))
		continue;
		
	    decodeAttr (name, ns, prefix, value, null, xbContext);
	    
	}

	
	validateAttrs (null);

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
	
	if ((elemDeclType != null) && (!XSD_TYPE.equals (elemDeclType)))
	{
	    encoder.encodeXsiType (XSD_TYPE);
	}
	encodeAttrs (encoder, xbContext);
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
