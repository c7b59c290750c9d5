using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{

/// This class binds schema type "FUN_IN_Typ" of namespace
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
/// element FUN_FUNKTIONSDATEN of type FU_DKZ10_IW_Typ<br />
/// element RECHTSTATSACHE of type RECHTSTATSACHE_Typ<br />
///
///
/// <br /><b>Schema fragment(s) for this type:</b><br />
/// <xmp>
/// xml version='1.0' encoding='UTF-8'?
/// <xs:complexType name="FUN_IN_Typ">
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
///    <xs:group ref="FBTypen:funktionsdateneingang_G" minOccurs="0"/>
///    <xs:element name="RECHTSTATSACHE" type="FBTypen:RECHTSTATSACHE_Typ" minOccurs="0" maxOccurs="unbounded"/>
///  </xs:sequence>
/// </xs:complexType>
/// </xmp>
///
/// @see com.objsys.xbinder.runtime.XBContext
public class FUN_IN_Typ : XBComplexType
{

		public static readonly XBQualifiedName XSD_TYPE =
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FUN_IN_Typ");
		protected static Object[] particleInfo = {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","KEY"), 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","RECHTSTATSACHE")};
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_IN_Typ_2 fUN_IN_Typ_2;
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
	
	/// Returns the value of field 'fUN_IN_Typ_2'.
	/// 
	public FUN_IN_Typ_2 getFUN_IN_Typ_2()
	{
		if (fUN_IN_Typ_2 == null)
		{
			throw new XBException("field fUN_IN_Typ_2 not set");
		}
		return fUN_IN_Typ_2;
	}

	/// Returns true if field 'fUN_IN_Typ_2' is set.
	/// 
	public bool isSetFUN_IN_Typ_2()
	{
		return fUN_IN_Typ_2 != null;
	}

	/// Sets the value of field 'fUN_IN_Typ_2'.
	/// 
	public void setFUN_IN_Typ_2(FUN_IN_Typ_2 value)
	{
		this.fUN_IN_Typ_2 = value;
	}

    /// Gets or sets the value of field 'FUN_IN_Typ_2'.
    /// 
    public FUN_IN_Typ_2 FUN_IN_Typ_2 { 
                  get {
                    if (fUN_IN_Typ_2 == null)
                    {
                        throw new XBException("field fUN_IN_Typ_2 not set");
                    }
                    return fUN_IN_Typ_2;
                  } 
                  set { this.fUN_IN_Typ_2 = value; } }
	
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
		
		// An empty element (<X/>) cannot hold the required KEY, so it fails here with an
		// occurrences error before the reader is moved.
		mandatorySeen = !elementEmpty;
        if (mandatorySeen)
            mandatorySeen = XMLStreamHelper.moveToContentElement(reader);
		if (!mandatorySeen)
		{
			throw new XBOccurrencesException(0);
		}
           _elemName = reader.LocalName;
           _elemNs = reader.NamespaceURI;
       // KEY must be the first child element. Any other first child is reported as unexpected by
       // name. The separate "kEY" occurrences error is reached only when no child element exists.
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
		// The optional middle part is decoded only if its acceptsElem recognises the current
		// element. Otherwise the element falls through to the RECHTSTATSACHE loop.
		if (mandatorySeen &&
		FUN_IN_Typ_2.acceptsElem(_elemNs, _elemName))
		{
		fUN_IN_Typ_2 = new FUN_IN_Typ_2();
    	
			fUN_IN_Typ_2.decode(reader, xbContext);
    	// The reader is not moved here. The nested decode is expected to leave it on the next
    	// element or the end of content, so only the end state is checked.
    	mandatorySeen = !XMLStreamHelper.isEndContent(reader);
		if (mandatorySeen)
		{
           _elemName = reader.LocalName;
           _elemNs = reader.NamespaceURI;
		}
		}
		int _rECHTSTATSACHE_count = 0;
		// Each decode replaces the list with a new empty one, even when no RECHTSTATSACHE follows.
		// After decoding, isSetRECHTSTATSACHE is therefore true and the list may have zero
		// entries.
		rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
		if (mandatorySeen)
		{
		      							
		// Repeats for any number of consecutive RECHTSTATSACHE elements, including none. The loop
		// stops at the first child with another name or at the end of content.
		while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elemNs, _elemName))
		{
		RECHTSTATSACHE_Typ _et_4 = new RECHTSTATSACHE_Typ();
			xbContext.decodeSchemaLocationAttrs(reader);
    	_et_4.decode(reader, xbContext, false, false);
			rECHTSTATSACHE.Add(_et_4);
			_rECHTSTATSACHE_count++;
    		mandatorySeen = XMLStreamHelper.moveToContentElement(reader);
			if (!mandatorySeen) {
				break;
			}
           _elemName = reader.LocalName;
           _elemNs = reader.NamespaceURI;
		}
		}
   		// With decodeAllContent, any element still left after the last known part is an error.
   		// Called with false, it returns true instead, so an outer decoder can go on from that
   		// element.
   		if (decodeAllContent && mandatorySeen) {
    		throw new XBUnexpectedElementException(
                    reader.NamespaceURI, reader.LocalName);
    	}
		return mandatorySeen;
	
}
catch (System.Xml.XmlException ex) {
	// XML parse errors are wrapped as XBException, so callers handle a single exception type.
	throw new XBException(ex.ToString(), ex);
}
	}

	virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// KEY is required by the schema, so encoding without it fails before anything is written.
		if (kEY == null) {
			throw new XBException("field kEY not set");
		}
		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		

		// The middle part has no wrapper element of its own. Its encode writes its own child
		// elements directly after KEY.
		if (fUN_IN_Typ_2 != null) {
			fUN_IN_Typ_2.encode(encoder, xbContext);
		}
		
		// A null list and an empty list both write no RECHTSTATSACHE elements.
		if (rECHTSTATSACHE != null) {
		
		foreach (RECHTSTATSACHE_Typ _et_4 in rECHTSTATSACHE) {
			encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			_et_4.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		}
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
	{
	decodeNamespaces(reader);
	// Whether the element is empty must be read before the attribute loop moves the reader onto
	// attributes.
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	
		
		
		bool[] _attrPresenceFlags = null;
		for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
			String text = reader.Value;
			String ns = reader.NamespaceURI;
			String name = reader.LocalName;
			String prefix = reader.Prefix;
			
   			// xsi:* and xmlns declarations are skipped because namespaces and schema-instance
   			// attributes are handled elsewhere. This type declares no attributes of its own, and
   			// decodeAttr ignores the rest.
   			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
   				&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				
    				decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext);
 			}
		}
 		validateAttrs(_attrPresenceFlags);
		
	// A nilled element must have no content, and the content decode is skipped. KEY then stays
	// unset, and getKEY throws.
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
	// xsi:type is written only when the declared element type differs from this type, for example
	// when it is used in place of a base type.
	if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	}
	
	
		
   			encodeAttrs(encoder, xbContext);
   		
 
	

	// With ignoreContent set, only xsi:nil="true" is written and no child elements follow, so KEY
	// is not checked.
	if (ignoreContent) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		return;
		
		
	}
	
	encodeContent(encoder, xbContext);
	}

} // class FUN_IN_Typ
} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
