using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

/// This class binds schema type "FUN_IW_Typ" of namespace
/// "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen".
///
///      <p>
///
/// Beschreibt einen Funktionsdateneingang und/oder Rechtstatsachendateneingang.<br />
///
/// Das Element KEY ist für den Funktionsdateneingang nicht zulässig. Alle anderen Sub-Elemente sind optional. <br />
///
/// </p>
///      <b>Content model:</b><br>
///      
/// element KEY of type KEY_FUN_Typ<br />
/// Choice group as follows (choice):<br />
/// element FUN_FUNKTIONSDATEN of type FU_DKZ10_IW_Typ<br />
/// element FUN_LOESCHUNG of type FBTypen#DKZ99_Typ<br />
/// element RECHTSTATSACHE of type RECHTSTATSACHE_Typ<br />
///
///
/// <br /><b>Schema fragment(s) for this type:</b><br />
/// <xmp>
/// xml version='1.0' encoding='UTF-8'?
/// <xs:complexType xmlns:xs='http://www.w3.org/2001/XMLSchema' name="FUN_IW_Typ">
///  <xs:annotation>
///    <xs:documentation>
///      <p>Beschreibt einen Funktionsdateneingang und/oder Rechtstatsachendatenein...</p>
///    </xs:documentation>
///  </xs:annotation>
///  <xs:sequence>
///    <xs:element name="KEY" type="FBTypen:KEY_FUN_Typ">
///      <xs:annotation>
///        <xs:documentation>
///          <p>Erlaubte Informationen für Funktionsdateneingänge: konkretes Gerich...</p>
///          <p>Erlaubte Informationen für Rechtstatsachendateningänge: konkretes ...</p>
///        </xs:documentation>
///      </xs:annotation>
///    </xs:element>
///    <xs:choice>
///      <xs:element name="FUN_FUNKTIONSDATEN" type="FBTypen:FU_DKZ10_IW_Typ"/>
///      <xs:element name="FUN_LOESCHUNG" type="FBTypen:DKZ99_Typ"/>
///    </xs:choice>
///    <xs:element name="RECHTSTATSACHE" type="FBTypen:RECHTSTATSACHE_Typ" minOccurs="0" maxOccurs="unbounded"/>
///  </xs:sequence>
/// </xs:complexType>
/// </xmp>
///
/// @see com.objsys.xbinder.runtime.XBContext
public class FUN_IW_Typ : XBComplexType
{

		public static readonly XBQualifiedName XSD_TYPE =
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FUN_IW_Typ");
		protected static Object[] particleInfo = {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","KEY"), 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","RECHTSTATSACHE")};
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_IW_Typ_2 fUN_IW_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
	
	
	
	/// Returns the value of field 'KEY'.
	/// 
	public KEY_FUN_Typ getKEY()
	{
		if (kEY == null)
		{
			throw new XBException("field kEY not set");
		}
		return kEY;
	}

	/// Returns true if field 'KEY' is set.
	/// 
	public bool isSetKEY()
	{
		return kEY != null;
	}

	/// Sets the value of field 'KEY'.
	/// 
	public void setKEY(KEY_FUN_Typ value)
	{
		this.kEY = value;
	}

    /// Gets or sets the value of field 'KEY'.
    /// 
    public KEY_FUN_Typ KEY { 
                  get {
                    if (kEY == null)
                    {
                        throw new XBException("field kEY not set");
                    }
                    return kEY;
                  } 
                  set { this.kEY = value; } }
	
	/// Returns the value of field 'fUN_IW_Typ_2'.
	/// 
	public FUN_IW_Typ_2 getFUN_IW_Typ_2()
	{
		if (fUN_IW_Typ_2 == null)
		{
			throw new XBException("field fUN_IW_Typ_2 not set");
		}
		return fUN_IW_Typ_2;
	}

	/// Returns true if field 'fUN_IW_Typ_2' is set.
	/// 
	public bool isSetFUN_IW_Typ_2()
	{
		return fUN_IW_Typ_2 != null;
	}

	/// Sets the value of field 'fUN_IW_Typ_2'.
	/// 
	public void setFUN_IW_Typ_2(FUN_IW_Typ_2 value)
	{
		this.fUN_IW_Typ_2 = value;
	}

    /// Gets or sets the value of field 'FUN_IW_Typ_2'.
    /// 
    public FUN_IW_Typ_2 FUN_IW_Typ_2 { 
                  get {
                    if (fUN_IW_Typ_2 == null)
                    {
                        throw new XBException("field fUN_IW_Typ_2 not set");
                    }
                    return fUN_IW_Typ_2;
                  } 
                  set { this.fUN_IW_Typ_2 = value; } }
	
	/// Returns the list of field 'RECHTSTATSACHE'.
	/// 
	public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
	{
		if (rECHTSTATSACHE == null)
		{
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
		}
		return rECHTSTATSACHE;
	}

	/// Returns true if list field 'RECHTSTATSACHE' is set.
	/// 
	public bool isSetRECHTSTATSACHE()
	{
		return rECHTSTATSACHE != null;
	}

	/// Clears list field 'RECHTSTATSACHE'.
	/// 
	public void unsetRECHTSTATSACHE()
	{
		this.rECHTSTATSACHE = null;
	}

    /// Gets the list of field 'RECHTSTATSACHE'.
    /// 
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { 
                  get {
                    if (rECHTSTATSACHE == null)
                    {
                        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    }
                    return rECHTSTATSACHE;
                  } }
	


	
	virtual protected void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	virtual protected bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	virtual protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	

	virtual protected bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
    String _elemName = null;
    String _elemNs = null;
try
{
		bool mandatorySeen;
		
		// An empty element cannot hold the required KEY, so decoding fails at once with an
		// occurrences error.
		mandatorySeen = !elementEmpty;
        if (mandatorySeen)
            mandatorySeen = XMLStreamHelper.moveToContentElement(reader);
		if (!mandatorySeen)
		{
			throw new XBOccurrencesException(0);
		}
           _elemName = reader.LocalName;
           _elemNs = reader.NamespaceURI;
       // KEY must come first. Another first child raises an unexpected-element error, while no
       // child at all raises the "kEY" occurrences error.
       if (mandatorySeen &&
					XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemNs, _elemName))
		{
		kEY = new KEY_FUN_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
    	kEY.decode(reader, xbContext, false, false);
    	// After KEY, mandatorySeen means "another child element follows". Every later step is
    	// skipped once it turns false.
    	mandatorySeen = XMLStreamHelper.moveToContentElement(reader);
		if (mandatorySeen)
		{
           _elemName = reader.LocalName;
           _elemNs = reader.NamespaceURI;
		}
		}
    else
    {
		if (mandatorySeen) {
			throw new XBUnexpectedElementException(_elemNs, _elemName);
		}
		throw new XBOccurrencesException(0, "kEY");
    }
		// The schema makes the FUN_FUNKTIONSDATEN / FUN_LOESCHUNG choice mandatory, but decoding
		// only takes it when present. A missing choice is not reported here, and fUN_IW_Typ_2
		// stays null.
		if (mandatorySeen &&
		FUN_IW_Typ_2.acceptsElem(_elemNs, _elemName))
		{
		fUN_IW_Typ_2 = new FUN_IW_Typ_2();
    	
			// FUN_IW_Typ_2.decode already advances the reader past its element, so here only the
			// end of content is tested.
			fUN_IW_Typ_2.decode(reader, xbContext);
    	mandatorySeen = !XMLStreamHelper.isEndContent(reader);
		if (mandatorySeen)
		{
           _elemName = reader.LocalName;
           _elemNs = reader.NamespaceURI;
		}
		}
		int _rECHTSTATSACHE_count = 0;
		// The list is always replaced on decode, so after a decode it is set, possibly with zero
		// entries.
		rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
		if (mandatorySeen)
		{
		      							
		// Reads every consecutive RECHTSTATSACHE element, zero or more. The loop stops at a
		// different name or at the end of content.
		while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elemNs, _elemName))
		{
		RECHTSTATSACHE_Typ _et_6 = new RECHTSTATSACHE_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
    	_et_6.decode(reader, xbContext, false, false);
			rECHTSTATSACHE.Add(_et_6);
			_rECHTSTATSACHE_count++;
    		mandatorySeen = XMLStreamHelper.moveToContentElement(reader);
			if (!mandatorySeen) {
				break;
			}
           _elemName = reader.LocalName;
           _elemNs = reader.NamespaceURI;
		}
		}
   		// With decodeAllContent, anything left over after RECHTSTATSACHE is rejected. With false,
   		// the leftover element is left for an outer decoder.
   		if (decodeAllContent && mandatorySeen) {
    		throw new XBUnexpectedElementException(
                    reader.NamespaceURI, reader.LocalName);
    	}
		return mandatorySeen;
	
}
catch (System.Xml.XmlException ex) {
	// XML parse errors are rethrown as XBException with the original as inner exception.
	throw new XBException(ex.ToString(), ex);
}
	}

	virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// KEY is mandatory, so encoding fails before any output when it is missing.
		if (kEY == null) {
			throw new XBException("field kEY not set");
		}
		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		

		// A null choice writes neither FUN_FUNKTIONSDATEN nor FUN_LOESCHUNG. The same happens when
		// its marker is None.
		if (fUN_IW_Typ_2 != null) {
			fUN_IW_Typ_2.encode(encoder, xbContext);
		}
		
		// Null and empty lists both produce no RECHTSTATSACHE output.
		if (rECHTSTATSACHE != null) {
		
		foreach (RECHTSTATSACHE_Typ _et_6 in rECHTSTATSACHE) {
			encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			_et_6.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		}
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
	{
	decodeNamespaces(reader);
	// Emptiness is captured before the attribute loop repositions the reader.
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	
		
		
		bool[] _attrPresenceFlags = null;
		for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
			String text = reader.Value;
			String ns = reader.NamespaceURI;
			String name = reader.LocalName;
			String prefix = reader.Prefix;
			
   			// Namespace declarations and xsi:* attributes are excluded. No other attributes are
   			// declared, so decodeAttr ignores the rest.
   			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
   				&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				
    				decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext);
 			}
		}
 		validateAttrs(_attrPresenceFlags);
		
	// A nilled element is required to be empty, and content decoding is skipped, leaving KEY
	// unset.
	if (isNilled) {
    		XMLStreamHelper.assertEmptyElement(reader);
		return;
    }
	decodeContent(reader, xbContext, true);
	
	
	
	
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
	{
	
	
	encodeNamespaces(encoder);
	// xsi:type is added only when this type replaces a different declared type.
	if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	}
	
	
		
   			encodeAttrs(encoder, xbContext);
   		
 
	

	// When ignoreContent is set, xsi:nil="true" is written in place of content, and the KEY check
	// in encodeContent is bypassed.
	if (ignoreContent) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		return;
		
		
	}
	
	encodeContent(encoder, xbContext);
	}

} // class FUN_IW_Typ
} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
