/*
 * Maps two XML complex types from the AuszugResponse namespace onto objects that can be read from
 * an XmlTextReader and written back through an XBXmlEncoder. The two classes have the same members
 * and differ only in the schema type name held in XSD_TYPE. Each class holds four optional
 * attributes, each paired with its own presence flag, plus a repeating list of TEXT child strings.
 * Reading runs decode, which calls decodeAttr for each attribute, then validateAttrs, then
 * decodeContent for the children. Writing runs encode, which calls encodeAttrs and then
 * encodeContent. The elementEmpty field carries state from decode to decodeContent, so
 * decodeContent depends on decode having run first for the current element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    /// <summary>
    /// Each attribute is kept as a value plus a flag, so an absent attribute can be told apart from
    /// one that is present with the value false or null. TEXT elements are kept in a list that
    /// stays null until it is first needed.
    /// </summary>
    public class FI_DKZ41_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        protected string vNR;
        /// <summary>
        /// The _set_ flags record whether the matching attribute was decoded or assigned. While a
        /// flag is false, the getter and property throw, and encodeAttrs leaves that attribute out.
        /// </summary>
        protected bool _set_vNR;
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Set by decode from the element's start tag. When it is true, decodeContent does not move
        /// the reader and reads no children.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// A null list means no TEXT list exists yet. A null list and an empty list both encode no
        /// TEXT elements.
        /// </summary>
        protected System.Collections.Generic.IList<string> tEXT;
        /// <summary>
        /// Throws XBException rather than returning null when the attribute was never set, so an
        /// optional attribute needs an isSetVNR check first.
        /// </summary>
        public string getVNR()
        {
    	    if(!_set_vNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
    	    }
    	    return vNR;
        }
        public  bool isSetVNR() { return _set_vNR; }
        /// <summary>
        /// Marks the attribute as present even when value is null, and encodeAttrs then passes that
        /// null on to the encoder.
        /// </summary>
        public void setVNR(string value) {
    	    vNR = value;
    	    _set_vNR = true;
        }
        
        /// <summary>
        /// This overload has no parameter and only clears the presence flag. The old value stays in
        /// the field, but getVNR, the VNR property and encodeAttrs all treat the attribute as
        /// absent.
        /// </summary>
        public void setVNR() {
    	    _set_vNR = false;
        }
        public string VNR
        {
    	    get { 
    	    if(!_set_vNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
    	    }
    	    return vNR;
            }
    	    set { 
    	    vNR = value;
    	    _set_vNR = true;
    	    }
        }        
        /// <summary>
        /// For a bool the flag is the only way to tell an absent attribute from one set to false,
        /// because the field holds false in both cases.
        /// </summary>
        public bool getAUFRECHT()
        {
    	    if(!_set_aUFRECHT) {
    	        throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
    	    }
    	    return aUFRECHT;
        }
        public  bool isSetAUFRECHT() { return _set_aUFRECHT; }
        public void setAUFRECHT(bool value) {
    	    aUFRECHT = value;
    	    _set_aUFRECHT = true;
        }
        
        /// <summary>
        /// Unsets the flag, so a later getAUFRECHT call throws even though the last value is still
        /// stored.
        /// </summary>
        public void setAUFRECHT() {
    	    _set_aUFRECHT = false;
        }
        public bool AUFRECHT
        {
    	    get { 
    	    if(!_set_aUFRECHT) {
    	        throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
    	    }
    	    return aUFRECHT;
            }
    	    set { 
    	    aUFRECHT = value;
    	    _set_aUFRECHT = true;
    	    }
        }        
        /// <summary>
        /// Follows the same presence rules as getVNR. The string is stored and returned exactly as
        /// decoded, with no whitespace handling.
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
    	    if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public  bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
    	    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
    	    get { 
    	    if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
    	    set { 
    	    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    	    }
        }        
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
    	    if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public  bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
    	    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
    	    get { 
    	    if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
    	    set { 
    	    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    	    }
        }        
        /// <summary>
        /// Creates an empty list on the first call, so just reading TEXT makes isSetTEXT return
        /// true. The list returned is the live field, so adding to it changes what encodeContent
        /// writes.
        /// </summary>
        public IList<string> getTEXT()
        {
    	    if(tEXT == null) {
                tEXT = new System.Collections.Generic.List<string>();
    	    }
    	    return tEXT;
        }       
        public bool isSetTEXT() { return tEXT != null; }
        /// <summary>
        /// After unsetTEXT, the next getTEXT call or TEXT read creates a new empty list.
        /// </summary>
        public void unsetTEXT() { tEXT = null;}
        /// <summary>
        /// Read-only property: callers can change the list's contents but cannot replace the list
        /// itself.
        /// </summary>
        public IList<string> TEXT
        {
    	    get { 
    	    if(tEXT == null) {
                tEXT = new System.Collections.Generic.List<string>();
    	    }
    	    return tEXT;
            }
        }        
        /// <summary>
        /// The body is empty, so decode's call with a null flag array checks nothing here.
        /// </summary>
        protected virtual  void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Returns true only when both the local name and the namespace match one of the four
        /// attributes. An unprefixed attribute has an empty namespace, so it matches none of them
        /// and the method returns false.
        /// </summary>
        protected virtual  bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
    	if(name.CompareTo("VNR") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    vNR = text;
    	    _set_vNR = true;
    	    return true;
    	}
    	if(name.CompareTo("AUFRECHT") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    // Whitespace is collapsed before parseBoolean sees the text. The other three
    	    // attributes keep their raw text.
    	    text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
    	    aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
    	    _set_aUFRECHT = true;
    	    return true;
    	}
    	if(name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    	    return true;
    	}
    	if(name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    mIT_ZWL_GELOESCHT_DURCH_VNR = text;
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    	    return true;
    	}
    	return false; 
        }
        /// <summary>
        /// Writes each attribute whose flag is set, always in the order VNR, AUFRECHT,
        /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR. Attributes whose flag is
        /// unset are left out entirely.
        /// </summary>
        protected virtual  void encodeAttrs(
    	com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
    	com.objsys.xbinder.runtime.XBContext xbContext) {
    
    	if(_set_vNR) {
    	    string av = vNR;
    	    encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	if(_set_aUFRECHT) {
    	    // bool.ToString gives True or False, and lowering the case yields the XML Schema
    	    // spellings true and false.
    	    string av = aUFRECHT.ToString().ToLower();
    	    encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
    	    string av = mIT_FIRMA_GELOESCHT_DURCH_VNR;
    	    encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
    	    string av = mIT_ZWL_GELOESCHT_DURCH_VNR;
    	    encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	return; 
    	}
        /// <summary>
        /// Reads consecutive TEXT children into a new list and returns whether the reader stopped
        /// on an element it did not consume. For example,
        /// &lt;TEXT&gt;a&lt;/TEXT&gt;&lt;TEXT&gt;b&lt;/TEXT&gt; followed by the end tag gives the
        /// list [a, b], tEXT_Count reaches 2, and the method returns false. If a third child X
        /// follows, the loop stops on X, and with decodeAllContent true an
        /// XBUnexpectedElementException naming X is thrown.
        /// </summary>
        protected virtual  bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
        try {
	    bool elementFound;
	    String sname = null;
	    String snsURI = null;

	    // An empty element has no children, so the reader is left where it is.
	    if(elementEmpty) {
	        elementFound = false;
	    } else {
	        elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement
	            (reader);
	    }
	    if(elementFound) {
            sname = reader.LocalName;
            snsURI = reader.NamespaceURI;
	    }
	    int tEXT_Count = 0;
	    if(elementFound) {
            // Replacing the list discards anything it held before decoding. When no child element
            // is found, the earlier list (or null) is kept instead. If the first child is not
            // TEXT, the list is still replaced with an empty one before the exception below is
            // thrown.
            tEXT = new System.Collections.Generic.List<string>();
	        // particleInfo[0] is the qualified TEXT name, and a child counts only when both its
	        // namespace and its local name match.
	        while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
	            snsURI, sname)) {
	            xbContext.decodeSchemaLocationAttrs(reader);
	            string av = reader.ReadString();
	            tEXT.Add(av);
	            tEXT_Count++;
	            // Moves to the next child element. A false result means no further element, which
	            // leaves elementFound false, so the check after the loop throws nothing.
	            elementFound = 
	                com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
	            if(!elementFound) {
	                break;
	            }
	            sname = reader.LocalName;
	            snsURI = reader.NamespaceURI;
	        }
	    }
	
	    if(decodeAllContent && elementFound) {
	        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
	            reader.NamespaceURI, reader.LocalName);
	    }
	    return elementFound;
        }
        catch(System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    
    	}
        /// <summary>
        /// Writes one TEXT element per list entry, in list order. An empty string still gets its
        /// own start and end TEXT tags.
        /// </summary>
        protected virtual  void encodeContent(
    	com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
    	com.objsys.xbinder.runtime.XBContext xbContext) {
    	if(tEXT != null) {
    	    foreach (string perElem in tEXT) {
    	        encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    	        string item_1 = perElem;
    	        encoder.encodeChars(item_1);
    	        encoder.encodeEndElement();
    	    }
    	}
    	}
        /// <summary>
        /// The schema type name that encode compares against elemDeclType to decide whether to
        /// write xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ41_A_Typ");
    
        /// <summary>
        /// Holds the expected child names. decodeContent reads only entry 0.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse",
                "TEXT"),};
        /// <summary>
        /// Reads one element of this type in a fixed order: namespace declarations, then emptiness,
        /// then attributes, then either the nil check or the children. hasDefault is not read.
        /// </summary>
        public virtual  void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
    	decodeNamespaces(reader);
            // Recorded while the reader is still on the element start, before the attribute loop
            // moves it onto attribute nodes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrMore = reader.MoveToFirstAttribute();
                    attrMore;
                    attrMore = reader.MoveToNextAttribute())
            {
                string decodeAttrText = reader.Value;
                string decodeAttrUri = reader.NamespaceURI;
                string decodeAttrName = reader.LocalName;
                string decodeAttrPrefix = reader.Prefix;

                // xsi attributes and namespace declarations are skipped here. All other attributes
                // go to decodeAttr, whose false result for unknown names is ignored, so
                // unrecognised attributes are dropped without error.
                if (decodeAttrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    decodeAttrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(decodeAttrName, decodeAttrUri, decodeAttrPrefix,
                        decodeAttrText, null, xbContext);
            }
            validateAttrs(null);

            // A nilled element must have no content, so no children are read and tEXT keeps
            // whatever it held before.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
    	
            // Passing true turns any leftover non-TEXT child into an error instead of leaving it
            // for the caller.
            decodeContent(reader, xbContext, true);
    	}
        /// <summary>
        /// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
        /// TEXT children. It emits no start or end tag for the element itself.
        /// </summary>
        public virtual  void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
    	encodeNamespaces(encoder);
    	// A null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type. Only a different
    	// declared type adds it.
    	if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
    	    encoder.encodeXsiType(XSD_TYPE);
    	}
    	// Attributes go out before any content, because child elements written through the encoder
    	// would follow the start tag's attribute list.
    	encodeAttrs(encoder, xbContext);
    	// With ignoreContent the element is marked nil. Attributes that are set are still written,
    	// but TEXT entries are not.
    	if(ignoreContent) {
    	    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    	    return;
    	}
    	encodeContent(encoder, xbContext);
    	}
    
    }
    /// <summary>
    /// Same members and behaviour as FI_DKZ41_A_Typ. Only XSD_TYPE names a different schema type,
    /// so encode compares against a different declared type.
    /// </summary>
    public class FI_DKZ42_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        protected string vNR;
        protected bool _set_vNR;
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool elementEmpty;
        /// <summary>
        /// Null until TEXT is read, getTEXT is called, or decodeContent finds a child element.
        /// </summary>
        protected System.Collections.Generic.IList<string> tEXT;
        public string getVNR()
        {
    	    if(!_set_vNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
    	    }
    	    return vNR;
        }
        public  bool isSetVNR() { return _set_vNR; }
        public void setVNR(string value) {
    	    vNR = value;
    	    _set_vNR = true;
        }
        
        /// <summary>
        /// Clears only the flag, so the stored string is kept but treated as absent everywhere.
        /// </summary>
        public void setVNR() {
    	    _set_vNR = false;
        }
        public string VNR
        {
    	    get { 
    	    if(!_set_vNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
    	    }
    	    return vNR;
            }
    	    set { 
    	    vNR = value;
    	    _set_vNR = true;
    	    }
        }        
        /// <summary>
        /// Throws while the flag is false, because the field alone cannot show whether false was
        /// decoded.
        /// </summary>
        public bool getAUFRECHT()
        {
    	    if(!_set_aUFRECHT) {
    	        throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
    	    }
    	    return aUFRECHT;
        }
        public  bool isSetAUFRECHT() { return _set_aUFRECHT; }
        public void setAUFRECHT(bool value) {
    	    aUFRECHT = value;
    	    _set_aUFRECHT = true;
        }
        
        public void setAUFRECHT() {
    	    _set_aUFRECHT = false;
        }
        public bool AUFRECHT
        {
    	    get { 
    	    if(!_set_aUFRECHT) {
    	        throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
    	    }
    	    return aUFRECHT;
            }
    	    set { 
    	    aUFRECHT = value;
    	    _set_aUFRECHT = true;
    	    }
        }        
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
    	    if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public  bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
    	    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
    	    get { 
    	    if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
    	    set { 
    	    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    	    }
        }        
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
    	    if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public  bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
    	    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
    	    get { 
    	    if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
    	        throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
    	    }
    	    return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
    	    set { 
    	    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    	    }
        }        
        /// <summary>
        /// Lazily creates the list, which also makes isSetTEXT true from then on.
        /// </summary>
        public IList<string> getTEXT()
        {
    	    if(tEXT == null) {
                tEXT = new System.Collections.Generic.List<string>();
    	    }
    	    return tEXT;
        }       
        public bool isSetTEXT() { return tEXT != null; }
        public void unsetTEXT() { tEXT = null;}
        public IList<string> TEXT
        {
    	    get { 
    	    if(tEXT == null) {
                tEXT = new System.Collections.Generic.List<string>();
    	    }
    	    return tEXT;
            }
        }        
        /// <summary>
        /// Does nothing here, so the null argument from decode is never read.
        /// </summary>
        protected virtual  void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Attributes must carry the AuszugResponse namespace to be recognised. Any other name or
        /// namespace returns false and leaves all fields unchanged.
        /// </summary>
        protected virtual  bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
    	if(name.CompareTo("VNR") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    vNR = text;
    	    _set_vNR = true;
    	    return true;
    	}
    	if(name.CompareTo("AUFRECHT") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    // The text is collapsed before parsing, as in FI_DKZ41_A_Typ.decodeAttr.
    	    text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
    	    aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
    	    _set_aUFRECHT = true;
    	    return true;
    	}
    	if(name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
    	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    	    return true;
    	}
    	if(name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && 
    	    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
    	    mIT_ZWL_GELOESCHT_DURCH_VNR = text;
    	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    	    return true;
    	}
    	return false; 
        }
        protected virtual  void encodeAttrs(
    	com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
    	com.objsys.xbinder.runtime.XBContext xbContext) {
    
    	if(_set_vNR) {
    	    string av = vNR;
    	    encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	if(_set_aUFRECHT) {
    	    // Gives lower-case true or false, matching the XML Schema boolean form.
    	    string av = aUFRECHT.ToString().ToLower();
    	    encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
    	    string av = mIT_FIRMA_GELOESCHT_DURCH_VNR;
    	    encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
    	    string av = mIT_ZWL_GELOESCHT_DURCH_VNR;
    	    encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, 
    	        _auszugResponse_v2.NS_PREFIX, av);
    	}
    	return; 
    	}
        protected virtual  bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
        try {
	    bool elementFound;
	    String sname = null;
	    String snsURI = null;

	    // elementEmpty must already have been set by decode, or an empty element would be scanned
	    // for children.
	    if(elementEmpty) {
	        elementFound = false;
	    } else {
	        elementFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement
	            (reader);
	    }
	    if(elementFound) {
            sname = reader.LocalName;
            snsURI = reader.NamespaceURI;
	    }
	    int tEXT_Count = 0;
	    if(elementFound) {
            // Any previous TEXT entries are discarded here. For input with no child elements, the
            // old list survives unchanged.
            tEXT = new System.Collections.Generic.List<string>();
	        while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
	            snsURI, sname)) {
	            xbContext.decodeSchemaLocationAttrs(reader);
	            string av = reader.ReadString();
	            tEXT.Add(av);
	            tEXT_Count++;
	            elementFound = 
	                com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
	            // Leaving the loop with elementFound false means every child was TEXT and nothing
	            // is left over.
	            if(!elementFound) {
	                break;
	            }
	            sname = reader.LocalName;
	            snsURI = reader.NamespaceURI;
	        }
	    }
	
	    // With decodeAllContent false, an unmatched child is left under the reader and true is
	    // returned instead of throwing.
	    if(decodeAllContent && elementFound) {
	        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
	            reader.NamespaceURI, reader.LocalName);
	    }
	    return elementFound;
        }
        catch(System.Xml.XmlException e) {
            // Wraps XML parse errors so callers only need to handle XBException.
            throw new XBException(e.ToString(), e);
        }
    
    	}
        protected virtual  void encodeContent(
    	com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
    	com.objsys.xbinder.runtime.XBContext xbContext) {
    	// A null list and an empty list both produce no TEXT elements.
    	if(tEXT != null) {
    	    foreach (string perElem in tEXT) {
    	        encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    	        string item_1 = perElem;
    	        encoder.encodeChars(item_1);
    	        encoder.encodeEndElement();
    	    }
    	}
    	}
        /// <summary>
        /// Differs from FI_DKZ41_A_Typ.XSD_TYPE only in the type's local name.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ42_A_Typ");
    
        protected static object[] particleInfo = {
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse",
                "TEXT"),};
        public virtual  void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
    	decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrMore = reader.MoveToFirstAttribute();
                    attrMore;
                    attrMore = reader.MoveToNextAttribute())
            {
                string decodeAttrText = reader.Value;
                string decodeAttrUri = reader.NamespaceURI;
                string decodeAttrName = reader.LocalName;
                string decodeAttrPrefix = reader.Prefix;

                // Attributes in the xsi or xmlns namespaces never reach decodeAttr.
                if (decodeAttrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    decodeAttrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(decodeAttrName, decodeAttrUri, decodeAttrPrefix,
                        decodeAttrText, null, xbContext);
            }
            validateAttrs(null);

            // Nil content is checked before any child is read, and the TEXT list is left
            // untouched.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
    	
            decodeContent(reader, xbContext, true);
    	}
        public virtual  void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
    	encodeNamespaces(encoder);
    	// Writes xsi:type only when the declared type is given and is not FI_DKZ42_A_Typ.
    	if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
    	    encoder.encodeXsiType(XSD_TYPE);
    	}
    	encodeAttrs(encoder, xbContext);
    	// A nil element still carries its set attributes but no TEXT children.
    	if(ignoreContent) {
    	    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    	    return;
    	}
    	encodeContent(encoder, xbContext);
    	}
    }
}
