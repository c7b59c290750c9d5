/*
 * Holds a choice between two elements: FUN_FUNKTIONSDATEN, decoded as a nested FU_DKZ10_BW_Typ,
 * and FUN_LOESCHUNG, a text value converted through DKZ99_Typ. _whichField records which branch is
 * valid. The getters, setters, decode and encode all read or set that tag. decode expects the
 * reader to be positioned on the chosen element already, and leaves it on the following content. A
 * parent can call acceptsElem first to decide whether to create and decode an instance at all.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
  using System;
  using System.Xml;
  using com.objsys.xbinder.runtime;
  
  public class FUN_BW_Typ_2 {
    
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_BW_Typ_2");
    
    /// <summary>
    /// None means no branch is chosen; encode then writes nothing.
    /// </summary>
    public enum Choice {
    	None,
    	fUN_FUNKTIONSDATEN,
    	fUN_LOESCHUNG,
    };
    
    /// <summary>
    /// Validity is decided by this tag, not by the fields being null. Setting one branch leaves the
    /// other field's old value stored but unreachable through the getters.
    /// </summary>
    protected Choice  _whichField = Choice.None;

    // Element bit flags

    protected bool elementEmpty;

    protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;
    protected String fUN_LOESCHUNG;

    protected static object[] particleInfo =
{

new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
};

    /// <summary>
    /// Returns true for either choice element name in the schema namespace; any other name is
    /// rejected.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName)
    {
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
        return false;
    }
    /// <summary>
    /// Throws unless this branch is the active one, even if the field still holds a value from an
    /// earlier set.
    /// </summary>
    public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN()
    {
    	if (_whichField != Choice.fUN_FUNKTIONSDATEN)
    		throw (new XBException("field fUN_FUNKTIONSDATEN not set"));
    	return fUN_FUNKTIONSDATEN;
    }
    public bool isSetFUN_FUNKTIONSDATEN()
    {
    	return _whichField == Choice.fUN_FUNKTIONSDATEN;
    }
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_BW_Typ value)
    {
    	this.fUN_FUNKTIONSDATEN = value;
    	_whichField = Choice.fUN_FUNKTIONSDATEN;
    }
    public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN
    {
    	get  
    	{
    		if (_whichField != Choice.fUN_FUNKTIONSDATEN)
    			throw (new XBException("field fUN_FUNKTIONSDATEN not set"));
    		return fUN_FUNKTIONSDATEN;
    	}
    	set
    	{
    		this.fUN_FUNKTIONSDATEN = value;
    		_whichField = Choice.fUN_FUNKTIONSDATEN;
    	}
    	}
    public String getFUN_LOESCHUNG()
    {
    	if (_whichField != Choice.fUN_LOESCHUNG)
    		throw (new XBException("field fUN_LOESCHUNG not set"));
    	return fUN_LOESCHUNG;
    }
    public bool isSetFUN_LOESCHUNG()
    {
    	return _whichField == Choice.fUN_LOESCHUNG;
    }
    public void setFUN_LOESCHUNG(String value)
    {
    	this.fUN_LOESCHUNG = value;
    	_whichField = Choice.fUN_LOESCHUNG;
    }
    /// <summary>
    /// Takes no value and resets the tag to None, so neither getter succeeds and encode writes
    /// nothing; the stored values are left untouched.
    /// </summary>
    public void setFUN_LOESCHUNG()
    {
    	_whichField = Choice.None;
    }
    public String FUN_LOESCHUNG
    {
    	get  
    	{
    		if (_whichField != Choice.fUN_LOESCHUNG)
    			throw (new XBException("field fUN_LOESCHUNG not set"));
    		return fUN_LOESCHUNG;
    	}
    	set
    	{
    		this.fUN_LOESCHUNG = value;
    		_whichField = Choice.fUN_LOESCHUNG;
    	}
    	}
    public Choice getWhichField()
    {
        return _whichField;
    }

// Decode function: reading in XML format from a text-based input stream
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
    	// If the current element matches neither name, nothing is read, the reader does not move,
    	// and the tag keeps its previous value.
    	try
    	{
    		String localName = null;
    		String ns = null;
    		/* decode the 'choice' element sequence */
    		localName = reader.LocalName;
    		ns = reader.NamespaceURI;
    		if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) 
    		{
    			fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ();

    			xbContext.decodeSchemaLocationAttrs(reader);
    			fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

    			_whichField = Choice.fUN_FUNKTIONSDATEN;
    			// Moves on to the next content element so the caller can test for the end of
    			// content.
    			XMLStreamHelper.moveToContentElement(reader);
    		}
    		else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) 
    		{
    			xbContext.decodeSchemaLocationAttrs(reader);
    			// ReadString takes the element's text, which DKZ99_Typ.decode converts into the
    			// stored string.
    			string stringValue = reader.ReadString();
    			fUN_LOESCHUNG = DKZ99_Typ.decode(stringValue, xbContext);
    			_whichField = Choice.fUN_LOESCHUNG;
    			XMLStreamHelper.moveToContentElement(reader);
    		}
    	}
    	catch (System.Xml.XmlException e)
    	{
    		// Parser errors are rethrown as XBException, keeping the original as the inner
    		// exception.
    		throw new XBException(e.ToString(),e);
    	}
    }


// Encode function: writing in XML format on a text-based output stream 
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
    	// With no branch chosen, nothing is written; otherwise the chosen element is written with
    	// its start and end tags.
    	if (_whichField != Choice.None)
    	{
    		switch (_whichField)
    		{
    			case Choice.fUN_FUNKTIONSDATEN:
    				encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    				fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
    				encoder.encodeEndElement();
    				break;
    			case Choice.fUN_LOESCHUNG:
    				encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    				String tempEncString = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
    				encoder.encodeChars(tempEncString);
    				encoder.encodeEndElement();
    				break;
    			default:
    				throw new XBException("no field set for choice group");
    		}
    	}
    }
  }
}
