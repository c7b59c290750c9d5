/*
 * Holds three XML-bound data types of the AuszugResponse namespace and converts them between
 * objects and XML through the runtime's reader and encoder. FI_DKZ05_A_Typ carries four attributes
 * and a repeated TEXT child, CODE_TEXT_Typ a required CODE and TEXT pair, and DKZ06_A_Typ an
 * optional ORTNR, decoded through CODE_TEXT_Typ, followed by an optional SITZ. Each decode records
 * whether the element is an empty tag, feeds attributes to decodeAttr, then calls decodeContent,
 * which depends on that recorded flag. Each encode writes namespaces, an xsi:type when needed,
 * attributes, then content or xsi:nil.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

	namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 
	{
	
// FI_DKZ05_A_Typ
	
public class FI_DKZ05_A_Typ : XBComplexType
{

	/// <summary>
	/// Qualified schema type name; encode compares it with the declared element type to decide
	/// whether an xsi:type attribute must be written.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ05_A_Typ");



	/// <summary>
	/// Value of the VNR attribute; it counts only while _set_vNR is true, since getVNR and the VNR
	/// property throw otherwise and encodeAttrs leaves it out.
	/// </summary>
	protected string        vNR;			// element/attribute value
	protected bool          _set_vNR;		// true if value set
	/// <summary>
	/// A bool defaults to false, so the separate _set_aUFRECHT flag is what tells an absent
	/// AUFRECHT attribute from an explicit false.
	/// </summary>
	protected bool          aUFRECHT;			// element/attribute value
	protected bool          _set_aUFRECHT;		// true if value set
	protected string        mIT_FIRMA_GELOESCHT_DURCH_VNR;			// element/attribute value
	protected bool          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;		// true if value set
	protected string        mIT_ZWL_GELOESCHT_DURCH_VNR;			// element/attribute value
	protected bool          _set_mIT_ZWL_GELOESCHT_DURCH_VNR;		// true if value set
    /// <summary>
    /// Set by decode from the start tag and read by decodeContent, so decodeContent must run after
    /// decode has updated it; on a new object it starts as false.
    /// </summary>
    protected bool elementEmpty; //this is true iff current element must be empty tag <.../>

    /// <summary>
    /// Names of the child elements in schema order; index 0 is the only particle, the repeated TEXT
    /// element matched in decodeContent.
    /// </summary>
    protected static object[] particleInfo = {

        // particle 0: TEXT
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
	};


	/// <summary>
	/// Repeated TEXT values in document order; null means unset, and encodeContent then writes no
	/// TEXT element, the same as for an empty list.
	/// </summary>
	protected IList<string>    tEXT;		// element/attribute value



    /** Get the value of VNR */
    public string getVNR() 
    {
        // An unset value is refused with XBException rather than returning whatever the field last
        // held.
        if (!_set_vNR)
            throw new XBException("field vNR not set");
        return (vNR);
    }

    /** Returns true if VNR is set */
    public bool isSetVNR() 
    { 
        return (_set_vNR); 
    }

    /** Set VNR to the specified value. */
    public void setVNR(string value)
    {
        vNR = value;
        _set_vNR = true;
    }

    /** Unset (not set) VNR. */
    public void setVNR()
    {
        // Clears only the flag: the old string stays in vNR but is hidden from getters and from
        // encodeAttrs until a value is set again.
        _set_vNR = false;
    }

    /// <summary>
    /// Property form of the same rules: reading while unset throws XBException, and assigning any
    /// value marks the field as set.
    /// </summary>
    public string VNR
    {
        get
        {
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            return this.vNR;
        }
        set
        {
            this.vNR = value;
            this._set_vNR = true;
        }
    }

    /** Get the value of AUFRECHT */
    public bool getAUFRECHT() 
    {
        if (!_set_aUFRECHT)
            throw new XBException("field aUFRECHT not set");
        return (aUFRECHT);
    }

    /** Returns true if AUFRECHT is set */
    public bool isSetAUFRECHT() 
    { 
        return (_set_aUFRECHT); 
    }

    /** Set AUFRECHT to the specified value. */
    public void setAUFRECHT(bool value)
    {
        aUFRECHT = value;
        _set_aUFRECHT = true;
    }

    /** Unset (not set) AUFRECHT. */
    public void setAUFRECHT()
    {
        // Leaves aUFRECHT holding its old value; only the flag changes, so a later encode omits
        // the AUFRECHT attribute.
        _set_aUFRECHT = false;
    }

    public bool AUFRECHT
    {
        get
        {
            if (!_set_aUFRECHT)
                throw new XBException("field aUFRECHT not set");
            return this.aUFRECHT;
        }
        set
        {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
    }

    /** Get the value of MIT_FIRMA_GELOESCHT_DURCH_VNR */
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
    {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return (mIT_FIRMA_GELOESCHT_DURCH_VNR);
    }

    /** Returns true if MIT_FIRMA_GELOESCHT_DURCH_VNR is set */
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() 
    { 
        return (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR); 
    }

    /** Set MIT_FIRMA_GELOESCHT_DURCH_VNR to the specified value. */
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
    {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    /** Unset (not set) MIT_FIRMA_GELOESCHT_DURCH_VNR. */
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_FIRMA_GELOESCHT_DURCH_VNR
    {
        get
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set
        {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }

    /** Get the value of MIT_ZWL_GELOESCHT_DURCH_VNR */
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() 
    {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return (mIT_ZWL_GELOESCHT_DURCH_VNR);
    }

    /** Returns true if MIT_ZWL_GELOESCHT_DURCH_VNR is set */
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() 
    { 
        return (_set_mIT_ZWL_GELOESCHT_DURCH_VNR); 
    }

    /** Set MIT_ZWL_GELOESCHT_DURCH_VNR to the specified value. */
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
    {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    /** Unset (not set) MIT_ZWL_GELOESCHT_DURCH_VNR. */
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_ZWL_GELOESCHT_DURCH_VNR
    {
        get
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set
        {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }

    /** Get the value of TEXT */
    public IList<string> getTEXT()
    {
        // Creates the list on first read so callers can add to it directly; after this call
        // isSetTEXT returns true even if nothing is added.
        if (tEXT == null)
            tEXT = new List<string>();
        return (tEXT);
    }

    /** Returns true if TEXT is set */
    public bool isSetTEXT()
    {
        return (tEXT != null);
    }

    /** 
    * Unset (not set) TEXT.
    */
    public void unsetTEXT()
    {
        // Back to null, so isSetTEXT returns false and encodeContent writes no TEXT elements.
        tEXT = null;
    }

    /** TEXT property. */
    public IList<string> TEXT
    {
        // Same lazy creation as getTEXT; the property has no setter, so callers fill the returned
        // list instead of replacing it.
        get
        {
            if (this.tEXT == null)
                this.tEXT = new List<string>();
            return this.tEXT;
        }
    }

    /// <summary>
    /// Has no body, so decode accepts the element with any or none of the four attributes present.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
   }

    /// <summary>
    /// Matches one attribute by local name and namespace URI, stores its text and sets the matching
    /// flag; for any other attribute it returns false, and decode does not act on that result, so
    /// such attributes are passed over.
    /// </summary>
    protected virtual bool decodeAttr(
        String    name,
        string    ns,
        String    prefix,
        String    text,
        Boolean[] _attrPresenceFlags,
        XBContext xbContext)

    {
            // The namespace must be the AuszugResponse URI as well; an unprefixed VNR attribute
            // has an empty namespace URI in XmlReader and falls through to return false.
            if (name.CompareTo("VNR") == 0 && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                vNR = text;
                _set_vNR = true;
    			return true;            
            }
            else if (name.CompareTo("AUFRECHT") == 0 && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // Collapsing whitespace first lets a padded value such as " true " become "true"
                // before parsing.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
    			return true;            
            }
            else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    			return true;            
            }
            else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    			return true;            
            }
            return false;
    }

    /// <summary>
    /// Writes each attribute only when its flag is set, in the fixed order VNR, AUFRECHT,
    /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, each qualified with the package
    /// namespace URI and prefix.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
            {
                if (this._set_vNR) {
            
			        String val;
                    val = vNR;
                    encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
                } // if _set_vNR
            }
    
            {
                if (this._set_aUFRECHT) {
            
			        String val;
                    // bool.ToString gives "True" or "False"; lowering yields "true" or "false",
                    // the lexical forms XML Schema defines for booleans.
                    val = aUFRECHT.ToString().ToLower();
                    encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
                } // if _set_aUFRECHT
            }
    
            {
                if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            
			        String val;
                    val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                    encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
                } // if _set_mIT_FIRMA_GELOESCHT_DURCH_VNR
            }
    
            {
                if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            
			        String val;
                    val = mIT_ZWL_GELOESCHT_DURCH_VNR;
                    encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
                } // if _set_mIT_ZWL_GELOESCHT_DURCH_VNR
            }
    }

    /// <summary>
    /// Reads zero or more consecutive TEXT children into a fresh list and returns whether the
    /// reader still stands on a content element. Example:
    /// &lt;TEXT&gt;a&lt;/TEXT&gt;&lt;TEXT&gt;b&lt;/TEXT&gt; gives the list ["a", "b"] and returns
    /// false once the content runs out; with decodeAllContent true any other child left over raises
    /// XBUnexpectedElementException.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
            XBContext xbContext,
            bool    decodeAllContent)
    {
		try {
            bool moreEvents;
			// An empty tag has no content, so the reader is not advanced.
			if(elementEmpty){
				moreEvents = false;
			}else{
				moreEvents = XMLStreamHelper.moveToContentElement(reader);
			}
            string localName = null;
            string namespaceURI = null;
            if (moreEvents) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

            int tEXT_occur_count = 0;

            // Replaced with a new list on each decode of an element that has content, so values
            // from an earlier decode are dropped; for an empty tag this line is not reached and
            // tEXT keeps what it had.
            tEXT = new List<string>();
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    // ReadString returns the element's text; for <TEXT/> it returns an empty
                    // string, which is added like any other item.
                    string item = reader.ReadString();


                    tEXT.Add(item);
                    tEXT_occur_count++;
                    // If there are more events, get the next one
                    moreEvents = XMLStreamHelper.moveToContentElement(reader);
                    // No further content after this TEXT; leaving the loop here keeps localName
                    // from being read at a position with no element.
                    if (!moreEvents)
                        break;

                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }

            // Check for any unexpected remaining data.
            if (decodeAllContent && moreEvents) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            }
            return (moreEvents);
        } catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }
    
    /// <summary>
    /// Writes one TEXT element per list item in list order; a null list and an empty list both
    /// produce no children.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

    if (tEXT != null) 
    {
        foreach( string item in tEXT ) {

	        
            encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

            String textValue = item;
            encoder.encodeChars(textValue);


            encoder.encodeEndElement();
        }
    }
		return ;
	}

    public virtual void decode(XmlTextReader reader,
        XBContext xbContext,
        bool isNilled,
        bool hasDefault)
    {
        decodeNamespaces(reader);
       
            // Check if it is an empty element like <.../>
          	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Walks every attribute of the start tag; attributes in the XML Schema instance
            // namespace (xsi:type, xsi:nil) and namespace declarations are skipped, and every
            // other attribute goes to decodeAttr.
            for (bool ok = reader.MoveToFirstAttribute();
                     ok;
                     ok = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;

                // Ignore namespace declarations
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                    || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                        continue;

                String name = reader.LocalName;
                String prefix = reader.Prefix;
              	decodeAttr(name, ns, prefix, text, null, xbContext);

            } // for ok
	        // check required values present.
            validateAttrs(null);

        // Content
        if (isNilled) {
            // A nilled element must have no content; decodeContent is not called, so the TEXT list
            // is left as it was.
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // Passing true makes any child other than TEXT raise XBUnexpectedElementException
            // instead of being left for the caller.
            decodeContent(reader, xbContext, true);        
            
        }
    }

    /// <summary>
    /// Writes this object into an element the caller has already started: namespaces, an xsi:type
    /// when elemDeclType is given and names a different type, the attributes, then either
    /// xsi:nil="true" or the content. With elemDeclType null no xsi:type is written.
    /// </summary>
    public virtual void encode(
        XBXmlEncoder encoder,
        XBContext xbContext,
        XBQualifiedName elemDeclType,
        bool     ignoreContent)
    {
        encodeNamespaces(encoder);
	    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
	        encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent true the attributes are still written; only the child elements are
        // replaced by xsi:nil.
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

}

// CODE_TEXT_Typ
	
public class CODE_TEXT_Typ : XBComplexType
{

	/// <summary>
	/// Schema type name that encode compares with the declared type to decide whether xsi:type is
	/// needed.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE_TEXT_Typ");



    protected bool elementEmpty; //this is true iff current element must be empty tag <.../>

    /// <summary>
    /// CODE at index 0 and TEXT at index 1; decodeContent requires them in this order.
    /// </summary>
    protected static object[] particleInfo = {

        // particle 0: CODE
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "CODE"), 

        // particle 1: TEXT
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
	};


	/// <summary>
	/// CODE and TEXT have no set flags; null stands for absent, and the getters return null rather
	/// than throwing.
	/// </summary>
	protected String    cODE;		// element/attribute value
	protected String    tEXT;		// element/attribute value



    /** Get the value of CODE */
    public String getCODE() 
    {
        return (cODE);
    }

    /** Set CODE to the specified value. */
    public void setCODE(String value)
    {
        cODE = value;
    }

    public String CODE
    {
        get
        {
            return this.cODE;
        }
        set
        {
            this.cODE = value;
        }
    }

    /** Get the value of TEXT */
    public String getTEXT() 
    {
        return (tEXT);
    }

    /** Set TEXT to the specified value. */
    public void setTEXT(String value)
    {
        tEXT = value;
    }

    public String TEXT
    {
        get
        {
            return this.tEXT;
        }
        set
        {
            this.tEXT = value;
        }
    }

    /// <summary>
    /// No attributes belong to this type, so there is nothing to check.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
   }

    protected virtual bool decodeAttr(
        String    name,
        string    ns,
        String    prefix,
        String    text,
        Boolean[] _attrPresenceFlags,
        XBContext xbContext)

    {
                // Claims no attribute, so decode passes over every attribute on a CODE_TEXT_Typ
                // element.
                return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Requires exactly CODE then TEXT. Example:
    /// &lt;CODE&gt;1&lt;/CODE&gt;&lt;TEXT&gt;x&lt;/TEXT&gt; sets cODE to "1" and tEXT to "x";
    /// &lt;TEXT&gt;x&lt;/TEXT&gt; alone throws XBUnexpectedElementException at TEXT; CODE with
    /// nothing after it throws XBOccurrencesException for tEXT; an empty tag throws
    /// XBOccurrencesException from the outer else.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
            XBContext xbContext,
            bool    decodeAllContent)
    {
		try {
            bool moreEvents;

			if ( elementEmpty){
				moreEvents = false;
			}else{
				moreEvents = XMLStreamHelper.moveToContentElement(reader);
			}
            String localName = null;
            String namespaceURI = null;
            if (moreEvents) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

            if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
            {

                xbContext.decodeSchemaLocationAttrs(reader);


                    String value1 = reader.ReadString();


                    cODE = value1;

                // Moves to the next child; localName and namespaceURI are refreshed only when one
                // exists, and the TEXT test below checks moreEvents first.
                moreEvents = XMLStreamHelper.moveToContentElement(reader);
                if (moreEvents) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }
            }
            else {
                // Tells a wrong element in CODE's place apart from no element at all.
                if (moreEvents)
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                throw new XBOccurrencesException(0, "cODE");
            }
            if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
            {

                xbContext.decodeSchemaLocationAttrs(reader);


                    String value2 = reader.ReadString();


                    tEXT = value2;

                moreEvents = XMLStreamHelper.moveToContentElement(reader);
            }
            else {
                if (moreEvents)
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                throw new XBOccurrencesException(0, "tEXT");
            }

            // Check for any unexpected remaining data.
            if (decodeAllContent && moreEvents) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        else {
            // Reached for an empty tag or an element without child elements, because CODE is
            // required.
            throw new XBOccurrencesException(0);
        }
            return (moreEvents);
        } catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }
    
    /// <summary>
    /// Writes CODE then TEXT unconditionally, with whatever the two fields hold.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

    {
        encoder.encodeStartElement("CODE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

        String textValue = cODE;
        encoder.encodeChars(textValue);


        encoder.encodeEndElement();
    }
    {
        encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

        String textValue = tEXT;
        encoder.encodeChars(textValue);


        encoder.encodeEndElement();
    }
		return ;
	}

    public virtual void decode(XmlTextReader reader,
        XBContext xbContext,
        bool isNilled,
        bool hasDefault)
    {
        decodeNamespaces(reader);
       
            // Check if it is an empty element like <.../>
          	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Attributes are read only to be passed over, because decodeAttr claims none.
            for (bool ok = reader.MoveToFirstAttribute();
                     ok;
                     ok = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;

                // Ignore namespace declarations
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                    || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                        continue;

                String name = reader.LocalName;
                String prefix = reader.Prefix;
              	decodeAttr(name, ns, prefix, text, null, xbContext);

            } // for ok
	        // check required values present.
            validateAttrs(null);

        // Content
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // Passing true makes any element after TEXT an error.
            decodeContent(reader, xbContext, true);        
            
        }
    }

    /// <summary>
    /// Same sequence as the other types' encode; with ignoreContent true, CODE and TEXT are not
    /// written.
    /// </summary>
    public virtual void encode(
        XBXmlEncoder encoder,
        XBContext xbContext,
        XBQualifiedName elemDeclType,
        bool     ignoreContent)
    {
        encodeNamespaces(encoder);
	    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
	        encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

}

// DKZ06_A_Typ
	
public class DKZ06_A_Typ : XBComplexType
{

	/// <summary>
	/// Compared with the declared type in encode and with the requested type name in createObject.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ06_A_Typ");

	// Factory for subclasses of base DKZ06_A_Typ (heterogeneous lists)
	public static DKZ06_A_Typ createObject(XBQualifiedName type) 
	{
	    // Picks the class from a type name: null or this type's own name gives a plain
	    // DKZ06_A_Typ, FI_DKZ06_A_Typ.XSD_TYPE and ZW_DKZ06_A_Typ.XSD_TYPE give those classes, and
	    // any other name throws XBValidationException with the name in its message.
	    if (type == null || type.equals(DKZ06_A_Typ.XSD_TYPE))
	        return new DKZ06_A_Typ();
            else if (type.equals(FI_DKZ06_A_Typ.XSD_TYPE)) {
                return new FI_DKZ06_A_Typ();
            }
             else if (type.equals(ZW_DKZ06_A_Typ.XSD_TYPE)) {
                return new ZW_DKZ06_A_Typ();
            }
	    throw new XBValidationException("unknown type:" + type);
	}


    protected bool elementEmpty; //this is true iff current element must be empty tag <.../>

    /// <summary>
    /// ORTNR at index 0 precedes SITZ at index 1; both are optional in decodeContent but must come
    /// in this order.
    /// </summary>
    protected static object[] particleInfo = {

        // particle 0: ORTNR
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ORTNR"), 

        // particle 1: SITZ
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "SITZ")
	};


	/// <summary>
	/// Nested CODE_TEXT_Typ; null means unset, so unlike sITZ it needs no separate flag.
	/// </summary>
	protected CODE_TEXT_Typ    oRTNR;		// element/attribute value
	protected String        sITZ;			// element/attribute value
	protected bool          _set_sITZ;		// true if value set



    /** Get the value of ORTNR */
    public CODE_TEXT_Typ getORTNR() 
    {
        // Throws instead of returning null, so callers should test isSetORTNR first.
        if (oRTNR == null)
            throw new XBException("field oRTNR not set");
        return (oRTNR);
    }

    /** Returns true if ORTNR is set */
    public bool isSetORTNR()
    {
        return (oRTNR != null);
    }

    /** Set ORTNR to the specified value. */
    public void setORTNR(CODE_TEXT_Typ value)
    {
        oRTNR = value;
    }

    public CODE_TEXT_Typ ORTNR
    {
        get
        {
            if (this.oRTNR == null)
                throw new XBException("field oRTNR not set");
            return this.oRTNR;
        }
        set
        {
            // Assigning null unsets ORTNR, since isSetORTNR and encodeContent both test for null.
            this.oRTNR = value;
        }
    }

    /** Get the value of SITZ */
    public String getSITZ() 
    {
        if (!_set_sITZ)
            throw new XBException("field sITZ not set");
        return (sITZ);
    }

    /** Returns true if SITZ is set */
    public bool isSetSITZ() 
    { 
        return (_set_sITZ); 
    }

    /** Set SITZ to the specified value. */
    public void setSITZ(String value)
    {
        sITZ = value;
        _set_sITZ = true;
    }

    /** Unset (not set) SITZ. */
    public void setSITZ()
    {
        // Clears the flag only; sITZ keeps its old string.
        _set_sITZ = false;
    }

    public String SITZ
    {
        get
        {
            if (!_set_sITZ)
                throw new XBException("field sITZ not set");
            return this.sITZ;
        }
        set
        {
            this.sITZ = value;
            this._set_sITZ = true;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
   }

    protected virtual bool decodeAttr(
        String    name,
        string    ns,
        String    prefix,
        String    text,
        Boolean[] _attrPresenceFlags,
        XBContext xbContext)

    {
                // Declares no attributes, so decode passes over all of them.
                return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads an optional ORTNR and then an optional SITZ. Example: ORTNR followed by
    /// &lt;SITZ&gt;x&lt;/SITZ&gt; fills both; &lt;SITZ&gt;x&lt;/SITZ&gt; alone sets sITZ and leaves
    /// oRTNR as it was; SITZ followed by ORTNR reads SITZ, then finds ORTNR left over and throws
    /// XBUnexpectedElementException.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
            XBContext xbContext,
            bool    decodeAllContent)
    {
		try {
            bool moreEvents;
			if(elementEmpty){
				moreEvents = false;
			}else{
				moreEvents = XMLStreamHelper.moveToContentElement(reader);
			}
            string localName = null;
            string namespaceURI = null;
            if (moreEvents) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

            if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
            {
                // A new object each time, so an ORTNR from an earlier decode is replaced rather
                // than merged.
                oRTNR = new CODE_TEXT_Typ();

                xbContext.decodeSchemaLocationAttrs(reader);


                // isNilled false makes the nested decode read CODE and TEXT, and its own
                // decodeContent runs with true, so a missing CODE or TEXT, or an extra child
                // inside ORTNR, throws from there.
                oRTNR.decode(reader,xbContext, false, false);

                // Moves on to the next content element so the SITZ test below sees it.
                moreEvents = XMLStreamHelper.moveToContentElement(reader);
                if (moreEvents) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }
            }
            if (moreEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
            {

                xbContext.decodeSchemaLocationAttrs(reader);


                    String value = reader.ReadString();


                    sITZ = value;
                    // Sets the flag here because the field is assigned directly rather than
                    // through setSITZ.
                    _set_sITZ = true;

                moreEvents = XMLStreamHelper.moveToContentElement(reader);
            }

            // Check for any unexpected remaining data.
            if (decodeAllContent && moreEvents) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
            // Returns false when ORTNR and SITZ used up all content, and for an empty tag.
            return (moreEvents);
        } catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }
    
    /// <summary>
    /// Omits ORTNR when it is null and SITZ when its flag is clear, so an object with neither
    /// writes no children.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

    if (oRTNR != null)
    {
        encoder.encodeStartElement("ORTNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

        // Passing null as the declared type means CODE_TEXT_Typ.encode adds no xsi:type to ORTNR.
        oRTNR.encode(encoder, xbContext, null, false);


        encoder.encodeEndElement();
    }
    {
        if (this._set_sITZ) {
            encoder.encodeStartElement("SITZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

            String textValue = sITZ;
            encoder.encodeChars(textValue);


            encoder.encodeEndElement();
        }
    }
		return ;
	}

    public virtual void decode(XmlTextReader reader,
        XBContext xbContext,
        bool isNilled,
        bool hasDefault)
    {
        decodeNamespaces(reader);
       
            // Check if it is an empty element like <.../>
          	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool ok = reader.MoveToFirstAttribute();
                     ok;
                     ok = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;

                // Ignore namespace declarations
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                    || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                        continue;

                String name = reader.LocalName;
                String prefix = reader.Prefix;
              	decodeAttr(name, ns, prefix, text, null, xbContext);

            } // for ok
	        // check required values present.
            validateAttrs(null);

        // Content
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // Passing true makes content after SITZ, or ORTNR placed after SITZ, an error.
            decodeContent(reader, xbContext, true);        
            
        }
    }

    /// <summary>
    /// Writes namespaces, an xsi:type when elemDeclType is given and differs from XSD_TYPE, then
    /// either xsi:nil="true" or the ORTNR and SITZ children.
    /// </summary>
    public virtual void encode(
        XBXmlEncoder encoder,
        XBContext xbContext,
        XBQualifiedName elemDeclType,
        bool     ignoreContent)
    {
        encodeNamespaces(encoder);
	    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
	        encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }

}

}
