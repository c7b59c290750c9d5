/*
 * Holds a choice between two text elements, BEZPNR and BEZPNRneu, with at most one selected, as
 * tracked by _whichField. acceptsElem lets a containing type test an element name before calling
 * decode. decode reads the element the reader is on, converts its text with FB__A or
 * FBZifferGenau3 and selects that alternative. encode writes only the selected alternative and
 * throws when none is selected. The class does not derive from XBComplexType, and its decode and
 * encode handle no namespaces, attributes or xsi:nil.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FU_DKZ10_KK_Typ_3
    {
	public enum Choice { None, bEZPNR, bEZPNRneu }
	/// <summary>
	/// Selector for the choice: each getter throws unless the selector names its alternative, and
	/// each value setter switches the selector to its own alternative.
	/// </summary>
	protected Choice _whichField = Choice.None;
	
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_KK_Typ_3");
	
	// Variables for choice group
	protected bool elementEmpty;
	protected string bEZPNR;
	/// <summary>
	/// Selecting one alternative does not clear the other field; the old value stays stored but
	/// cannot be reached through the getters.
	/// </summary>
	protected string bEZPNRneu;

	protected static object[] particleInfo = 
	{
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNR"),
	
	   	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNRneu"),
	
	};

	// static method to test if one of the elements can be constructed from an element with given namespace and local name
	public static bool acceptsElem (string elemNs, string elemLocalName)
	{
		if(XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
		if(XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
		return false;
	}

	// set/isSet methods for bEZPNR
	public string getBEZPNR () 
	{
	    if (_whichField != Choice.bEZPNR)
	    {
		throw new XBException ("field bEZPNR not set");
	    }
	    return bEZPNR;
	}

	// isSet function
	public bool isSetBEZPNR ()
	{
	    return _whichField == Choice.bEZPNR;
	}

	public void setBEZPNR (string value)
	{
	    bEZPNR = value;
	    _whichField = Choice.bEZPNR;
	}

	// unset method
	public void setBEZPNR ()
	{
	    // This overload takes no argument and clears the selection to None rather than setting a
	    // value, so encode throws until an alternative is selected again.
	    _whichField = Choice.None;
	}

 	// Property wrapper for bEZPNR
	public string BEZPNR
	{
	    get 
	    {
		if (_whichField != Choice.bEZPNR)
		{
		    throw new XBException ("field bEZPNR not set");
		}
	  	return bEZPNR; 
	    }
	    set { bEZPNR = value; _whichField = Choice.bEZPNR; }
	}

	// set/isSet methods for bEZPNRneu
	public string getBEZPNRneu () 
	{
	    if (_whichField != Choice.bEZPNRneu)
	    {
		throw new XBException ("field bEZPNRneu not set");
	    }
	    return bEZPNRneu;
	}

	// isSet function
	public bool isSetBEZPNRneu ()
	{
	    return _whichField == Choice.bEZPNRneu;
	}

	public void setBEZPNRneu (string value)
	{
	    bEZPNRneu = value;
	    _whichField = Choice.bEZPNRneu;
	}

	// unset method
	public void setBEZPNRneu ()
	{
	    // Clears the selection just like the parameterless setBEZPNR, whichever alternative was
	    // selected before.
	    _whichField = Choice.None;
	}

 	// Property wrapper for bEZPNRneu
	public string BEZPNRneu
	{
	    get 
	    {
		if (_whichField != Choice.bEZPNRneu)
		{
		    throw new XBException ("field bEZPNRneu not set");
		}
	  	return bEZPNRneu; 
	    }
	    set { bEZPNRneu = value; _whichField = Choice.bEZPNRneu; }
	}
	
	// Function to return which field in the choice group was set
	public Choice getWhichField() 
	{
		return _whichField;
	}

	// decode
	public virtual void decode (XmlTextReader reader, XBContext xbContext)
	{
		try
		{
		

		string localName = null;
		string namespaceURI = null;

		// The reader must already be on the choice element; decode reads its name as is and does
		// not move to it first.
		localName = reader.LocalName;
		namespaceURI = reader.NamespaceURI;
		
		
		if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], namespaceURI, localName))
		{
		    
		    xbContext.decodeSchemaLocationAttrs (reader);
		    string strVal;
		    strVal = reader.ReadString();

			bEZPNR = FB__A.decode (strVal, xbContext);
					
		    _whichField = Choice.bEZPNR;
		    // The result of the move is ignored, so the caller has to read the reader's new
		    // position to learn whether another element follows.
		    XMLStreamHelper.moveToContentElement(reader);
		    
		}
		else if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], namespaceURI, localName))
		{
		    
		    xbContext.decodeSchemaLocationAttrs (reader);
		    string strVal;
		    strVal = reader.ReadString();

			bEZPNRneu = FBZifferGenau3.decode (strVal, xbContext);
					
		    _whichField = Choice.bEZPNRneu;
		    XMLStreamHelper.moveToContentElement(reader);
		    
		}
		else
		{
		    // Neither name matched; nothing is stored and _whichField keeps its previous value.
		    throw new XBException ("Unexpected element: " + XBQualifiedName.toString(namespaceURI,localName));

		}


		} // try
		catch (XmlException ex)
		{
		    throw new XBException (ex.ToString(), ex);
		}
	
	} // decode

	// encode
	public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
	{
		// A choice must have one alternative selected before encoding; for example, after
		// setBEZPNR() with no argument this throws.
		if (_whichField == Choice.None)
		{
		    throw new XBException ("no field set in choice group");
		}
		
		switch (_whichField)
		{
			case Choice.bEZPNR:
				encoder.encodeStartElement ("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                                string encContent = "";
				// The stored string is converted by FB__A.encode, matching the FB__A.decode used
				// when reading BEZPNR.
				encContent = FB__A.encode (bEZPNR, xbContext);
				encoder.encodeChars (encContent);
				encoder.encodeEndElement ();
			break;

			case Choice.bEZPNRneu:
				encoder.encodeStartElement ("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                                encContent = "";
				// BEZPNRneu uses FBZifferGenau3 in both directions, so the two alternatives are
				// converted by different types.
				encContent = FBZifferGenau3.encode (bEZPNRneu, xbContext);
				encoder.encodeChars (encContent);
				encoder.encodeEndElement ();
			break;

			default:
			    throw new XBException ("no field set for choice group");
		} // switch

	} // encode
	
    }
}
