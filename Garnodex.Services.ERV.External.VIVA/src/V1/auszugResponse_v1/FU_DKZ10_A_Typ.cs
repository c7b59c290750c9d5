/*
 * Holds one record of an XML response type and converts it to and from XML. Four values travel as
 * attributes and ten as child elements, and the child elements are read and written in the fixed
 * order listed in particleInfo. decode passes each attribute to decodeAttr and then reads the
 * children through decodeContent. encode writes attributes through encodeAttrs and children
 * through encodeContent, in the same order. Each value is paired with a presence marker, either a
 * _set_ flag or a null reference, and the single-value getters throw XBException when a value is
 * absent, so callers should check isSet first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;
    using System.Collections.Generic;    
    public class FU_DKZ10_A_Typ : XBComplexType {
	/// <summary>
	/// Qualified name of this schema type. encode compares it with the declared element type and
	/// writes xsi:type only when the two differ.
	/// </summary>
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ10_A_Typ");
	/// <summary>
	/// Element names in the sequence that decodeContent accepts them and encodeContent writes them.
	/// decodeContent addresses them by index 0 to 9, so inserting or reordering an entry shifts
	/// every later match.
	/// </summary>
	protected static object[] particleInfo = new object[] {
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATVON"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATBIS"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZUGSPERSON"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VART"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VSBEIDE"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TXTVERTR"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VERTRETUNGSBEFUGTNURFUER"),
	    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
	};
	/// <summary>
	/// Attribute values, each paired with a _set_ flag. The flag, not the value, decides presence,
	/// so a stored false in aUFRECHT still counts as present, and an absent one is never mistaken
	/// for false.
	/// </summary>
	protected string vNR;	
	protected bool _set_vNR;	
	protected bool aUFRECHT;	
	protected bool _set_aUFRECHT;	
	protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;	
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;	
	protected string mIT_ZWL_GELOESCHT_DURCH_VNR;	
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;	
	/// <summary>
	/// Set by decode from the reader before the attributes are visited. When true, decodeContent
	/// reads no children at all.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// Null means the element is absent. A non-null holder may be nilled, in which case xsi:nil is
	/// written instead of its elemValue.
	/// </summary>
	protected XBNillableElem<string> dATVON;	
	protected string dATBIS;	
	protected bool _set_dATBIS;	
	protected string wHR;	
	protected bool _set_wHR;	
	/// <summary>
	/// This is a value type, so presence comes only from _set_kAPITAL. A stored 0 with the flag set
	/// is still encoded, as "0".
	/// </summary>
	protected decimal kAPITAL;	
	protected bool _set_kAPITAL;	
	protected string bEZUGSPERSON;	
	protected bool _set_bEZUGSPERSON;	
	/// <summary>
	/// Nested complex values. Null means absent, and they have no separate flag.
	/// </summary>
	protected CODE_TEXT_Typ vART;	
	protected CODE_TEXT_Typ vSBEIDE;	
	/// <summary>
	/// Repeating elements. Null means unset and an empty list means set but holding no items;
	/// encodeContent writes nothing in either case.
	/// </summary>
	protected IList<string> tXTVERTR;	
	protected IList<string> vERTRETUNGSBEFUGTNURFUER;	
	protected IList<string> tEXT;	
	/// <summary>
	/// Throws rather than returning a default when the flag is clear, so a missing attribute never
	/// reads as null without notice.
	/// </summary>
	public string getVNR() {
	    if (!_set_vNR) {
	        throw new XBException("field vNR not set");
	    }
	    return vNR;
	}    
	public bool isSetVNR() {
	    return _set_vNR;
	}    
	public void setVNR(string value) {
	    vNR = value;
	    _set_vNR = true;
	}    
	/// <summary>
	/// This overload only clears the flag. The old string stays in vNR, but getVNR and encodeAttrs
	/// both treat it as absent until it is set again.
	/// </summary>
	public void setVNR() {
	    _set_vNR = false;
	}    
	/// <summary>
	/// Same rules as getVNR and setVNR(string). Assigning through the property marks the value
	/// present even when the assigned value is null.
	/// </summary>
	public string VNR {
	    get {
	        if (!_set_vNR) {
	            throw new XBException("field vNR not set");
	        }
	        return vNR;
	    }
	    set {
	        this.vNR = value;
	        _set_vNR = true;
	    }
	}
	public bool getAUFRECHT() {
	    if (!_set_aUFRECHT) {
	        throw new XBException("field aUFRECHT not set");
	    }
	    return aUFRECHT;
	}    
	public bool isSetAUFRECHT() {
	    return _set_aUFRECHT;
	}    
	public void setAUFRECHT(bool value) {
	    aUFRECHT = value;
	    _set_aUFRECHT = true;
	}    
	/// <summary>
	/// Clearing keeps the stored bool. Without the flag, a caller could not tell an unset attribute
	/// from false.
	/// </summary>
	public void setAUFRECHT() {
	    _set_aUFRECHT = false;
	}    
	public bool AUFRECHT {
	    get {
	        if (!_set_aUFRECHT) {
	            throw new XBException("field aUFRECHT not set");
	        }
	        return aUFRECHT;
	    }
	    set {
	        this.aUFRECHT = value;
	        _set_aUFRECHT = true;
	    }
	}
	/// <summary>
	/// Same get, set and clear pattern as VNR, for another string attribute whose text decodeAttr
	/// stores unchanged.
	/// </summary>
	public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
	    if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
	        throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
	    }
	    return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}    
	public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
	    return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}    
	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
	    mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}    
	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
	    _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
	}    
	public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
	    get {
	        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
	            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
	        }
	        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	    }
	    set {
	        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
	        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	    }
	}

	/// <summary>
	/// Same pattern again. encodeAttrs writes it last of the four attributes.
	/// </summary>
	public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
	    if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
	        throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
	    }
	    return mIT_ZWL_GELOESCHT_DURCH_VNR;
	}    
	public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
	    return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	}    
	public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
	    mIT_ZWL_GELOESCHT_DURCH_VNR = value;
	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}    
	public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
	    _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
	}    
	public string MIT_ZWL_GELOESCHT_DURCH_VNR {
	    get {
	        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
	            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
	        }
	        return mIT_ZWL_GELOESCHT_DURCH_VNR;
	    }
	    set {
	        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
	        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	    }
	}
	/// <summary>
	/// Presence here is the null check. A present but nilled holder is returned as it is, so
	/// callers should inspect isNilled before reading elemValue.
	/// </summary>
	public XBNillableElem<string> getDATVON() {
	    if (dATVON == null) {
	        throw new XBException("field dATVON not set");
	    }
	    return dATVON;
	}    
	public bool isSetDATVON() {
	    return dATVON != null;
	}    
	/// <summary>
	/// Passing null marks the element absent; there is no separate clear overload.
	/// </summary>
	public void setDATVON(XBNillableElem<string> value) {
	    dATVON = value;
	}    
	public XBNillableElem<string> DATVON {
	    get {
	        if (dATVON == null) {
	            throw new XBException("field dATVON not set");
	        }
	        return dATVON;
	    }
	    set {
	        this.dATVON = value;
	    }
	}
	public string getDATBIS() {
	    if (!_set_dATBIS) {
	        throw new XBException("field dATBIS not set");
	    }
	    return dATBIS;
	}    
	public bool isSetDATBIS() {
	    return _set_dATBIS;
	}    
	public void setDATBIS(string value) {
	    dATBIS = value;
	    _set_dATBIS = true;
	}    
	public void setDATBIS() {
	    _set_dATBIS = false;
	}    
	public string DATBIS {
	    get {
	        if (!_set_dATBIS) {
	            throw new XBException("field dATBIS not set");
	        }
	        return dATBIS;
	    }
	    set {
	        this.dATBIS = value;
	        _set_dATBIS = true;
	    }
	}
	public string getWHR() {
	    if (!_set_wHR) {
	        throw new XBException("field wHR not set");
	    }
	    return wHR;
	}    
	public bool isSetWHR() {
	    return _set_wHR;
	}    
	public void setWHR(string value) {
	    wHR = value;
	    _set_wHR = true;
	}    
	public void setWHR() {
	    _set_wHR = false;
	}    
	public string WHR {
	    get {
	        if (!_set_wHR) {
	            throw new XBException("field wHR not set");
	        }
	        return wHR;
	    }
	    set {
	        this.wHR = value;
	        _set_wHR = true;
	    }
	}
	/// <summary>
	/// Throws when unset instead of returning 0, so a parsed zero and a missing element stay
	/// distinct.
	/// </summary>
	public decimal getKAPITAL() {
	    if (!_set_kAPITAL) {
	        throw new XBException("field kAPITAL not set");
	    }
	    return kAPITAL;
	}    
	public bool isSetKAPITAL() {
	    return _set_kAPITAL;
	}    
	public void setKAPITAL(decimal value) {
	    kAPITAL = value;
	    _set_kAPITAL = true;
	}    
	public void setKAPITAL() {
	    _set_kAPITAL = false;
	}    
	public decimal KAPITAL {
	    get {
	        if (!_set_kAPITAL) {
	            throw new XBException("field kAPITAL not set");
	        }
	        return kAPITAL;
	    }
	    set {
	        this.kAPITAL = value;
	        _set_kAPITAL = true;
	    }
	}
	public string getBEZUGSPERSON() {
	    if (!_set_bEZUGSPERSON) {
	        throw new XBException("field bEZUGSPERSON not set");
	    }
	    return bEZUGSPERSON;
	}    
	public bool isSetBEZUGSPERSON() {
	    return _set_bEZUGSPERSON;
	}    
	public void setBEZUGSPERSON(string value) {
	    bEZUGSPERSON = value;
	    _set_bEZUGSPERSON = true;
	}    
	public void setBEZUGSPERSON() {
	    _set_bEZUGSPERSON = false;
	}    
	public string BEZUGSPERSON {
	    get {
	        if (!_set_bEZUGSPERSON) {
	            throw new XBException("field bEZUGSPERSON not set");
	        }
	        return bEZUGSPERSON;
	    }
	    set {
	        this.bEZUGSPERSON = value;
	        _set_bEZUGSPERSON = true;
	    }
	}
	/// <summary>
	/// Returns the stored instance itself, so changes made through it alter what encodeContent
	/// writes.
	/// </summary>
	public CODE_TEXT_Typ getVART() {
	    if (vART == null) {
	        throw new XBException("field vART not set");
	    }
	    return vART;
	}    
	public bool isSetVART() {
	    return vART != null;
	}    
	public void setVART(CODE_TEXT_Typ value) {
	    vART = value;
	}    
	public CODE_TEXT_Typ VART {
	    get {
	        if (vART == null) {
	            throw new XBException("field vART not set");
	        }
	        return vART;
	    }
	    set {
	        this.vART = value;
	    }
	}
	public CODE_TEXT_Typ getVSBEIDE() {
	    if (vSBEIDE == null) {
	        throw new XBException("field vSBEIDE not set");
	    }
	    return vSBEIDE;
	}    
	public bool isSetVSBEIDE() {
	    return vSBEIDE != null;
	}    
	public void setVSBEIDE(CODE_TEXT_Typ value) {
	    vSBEIDE = value;
	}    
	public CODE_TEXT_Typ VSBEIDE {
	    get {
	        if (vSBEIDE == null) {
	            throw new XBException("field vSBEIDE not set");
	        }
	        return vSBEIDE;
	    }
	    set {
	        this.vSBEIDE = value;
	    }
	}
	/// <summary>
	/// Creates and stores an empty list on first read, so simply calling this getter makes
	/// isSetTXTVERTR return true. Items are added to the returned list in place.
	/// </summary>
	public IList<string> getTXTVERTR() {
	    if (tXTVERTR == null) {
	        tXTVERTR = new System.Collections.Generic.List<string>();
	    }
	    return tXTVERTR;
	}    
	public bool isSetTXTVERTR() {
	    return tXTVERTR != null;
	}    
	/// <summary>
	/// Setting the field to null is the only way to make the collection unset again, because the
	/// property below has no setter.
	/// </summary>
	public void unsetTXTVERTR() {
	    tXTVERTR = null;
	}    
	public IList<string> TXTVERTR {
	    get {
	        if (tXTVERTR == null) {
	            tXTVERTR = new System.Collections.Generic.List<string>();
	        }
	        return tXTVERTR;
	    }
	}
	/// <summary>
	/// Same lazy-list rules as TXTVERTR.
	/// </summary>
	public IList<string> getVERTRETUNGSBEFUGTNURFUER() {
	    if (vERTRETUNGSBEFUGTNURFUER == null) {
	        vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<string>();
	    }
	    return vERTRETUNGSBEFUGTNURFUER;
	}    
	public bool isSetVERTRETUNGSBEFUGTNURFUER() {
	    return vERTRETUNGSBEFUGTNURFUER != null;
	}    
	public void unsetVERTRETUNGSBEFUGTNURFUER() {
	    vERTRETUNGSBEFUGTNURFUER = null;
	}    
	public IList<string> VERTRETUNGSBEFUGTNURFUER {
	    get {
	        if (vERTRETUNGSBEFUGTNURFUER == null) {
	            vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<string>();
	        }
	        return vERTRETUNGSBEFUGTNURFUER;
	    }
	}
	/// <summary>
	/// Same lazy-list rules as TXTVERTR.
	/// </summary>
	public IList<string> getTEXT() {
	    if (tEXT == null) {
	        tEXT = new System.Collections.Generic.List<string>();
	    }
	    return tEXT;
	}    
	public bool isSetTEXT() {
	    return tEXT != null;
	}    
	public void unsetTEXT() {
	    tEXT = null;
	}    
	public IList<string> TEXT {
	    get {
	        if (tEXT == null) {
	            tEXT = new System.Collections.Generic.List<string>();
	        }
	        return tEXT;
	    }
	}
	/// <summary>
	/// Hook that decode calls with null flags after all attributes are read. In this class it
	/// checks nothing, so no attribute is required.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}	
	/// <summary>
	/// Matches an attribute by local name and by namespace, then stores its text. Only the response
	/// namespace counts, so an unqualified VNR attribute with an empty namespace is not matched.
	/// Returns false for unknown names, and decode ignores that result, so such attributes are
	/// dropped.
	/// </summary>
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
	    if ((0 == name.CompareTo("VNR")) && (0 == ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"))) {
	        vNR = text;
	        _set_vNR = true;
	        return true;
	    }
	    else if ((0 == name.CompareTo("AUFRECHT")) && (0 == ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"))) {
	        // Collapsing whitespace first lets text such as " true " parse as true. The string
	        // attributes keep their text exactly as read.
	        text = XBSimpleType.whitespaceCollapse(text);
	        aUFRECHT = XBSimpleType.parseBoolean(text);
	        _set_aUFRECHT = true;
	        return true;
	    }
	    else if ((0 == name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")) && (0 == ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"))) {
	        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
	        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	        return true;
	    }
	    else if ((0 == name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")) && (0 == ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"))) {
	        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
	        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	        return true;
	    }
	    return false;
	}	
	/// <summary>
	/// Writes each attribute whose flag is set, using the namespace and prefix from
	/// _auszugResponse_v1. Unset attributes are left out entirely.
	/// </summary>
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	    if (_set_vNR) {
                string textValue = vNR;                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textValue);
            }
            if (_set_aUFRECHT) {
                // bool.ToString gives "True" or "False"; lowering it yields "true" or "false", the
                // XML Schema boolean forms.
                string textValue = aUFRECHT.ToString().ToLower(); encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textValue);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string textValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textValue);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string textValue = mIT_ZWL_GELOESCHT_DURCH_VNR;                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textValue);
            }
	}	
	/// <summary>
	/// Reads the children as one ordered sequence. Each optional slot consumes the current element
	/// only if its name matches, then advances; an element that does not match falls through to the
	/// next slot. For example, with children WHR then DATBIS, the DATBIS slot is skipped, WHR is
	/// read, and DATBIS is left over at the end. Returns whether an element remains unread.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
	    try {
	        bool moreChildElems;
                // For an empty element such as <X/> there are no children to reach, so nothing is
                // read past it. The flag comes from decode.
                if (elementEmpty) {
	            moreChildElems = false;
	   	}			
                else {
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	        }
		// Name and namespace of the current child. Every slot compares against these, and they are
		// refreshed after each element is consumed.
		string elementName = null;
		string elementNs = null;						
                if (moreChildElems) {
	            elementName = reader.LocalName;
	            elementNs = reader.NamespaceURI;
                // A fresh holder replaces any earlier one. The nil marker is read before
                // ReadString moves the reader off the element.
                if (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elementNs, elementName)) {
	            dATVON = new XBNillableElem<string>();
	            dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
		    xbContext.decodeSchemaLocationAttrs(reader);		
	            string elemValue = reader.ReadString();
	            // A nilled element must be empty, so xsi:nil="true" together with any text raises
	            // XBException. A nilled holder keeps its default elemValue.
	            if (dATVON.isNilled) {
	                if (elemValue.Length != 0) {
		            throw new XBException("nilled element contains content");
	                }
	             }
	             else {
	                 dATVON.elemValue = elemValue;
	             }
	             // Moves past this child and captures the next one's name for the following slots.
	             // When nothing remains the names go stale, but every later check tests
	             // moreChildElems first.
	             moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	             if (moreChildElems) {
	                 elementName = reader.LocalName;
	                 elementNs = reader.NamespaceURI;							
	             }							
	        }				
                // DATBIS, WHR and BEZUGSPERSON keep their text as read, with no whitespace
                // handling.
                if (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elementNs, elementName)) {
	            xbContext.decodeSchemaLocationAttrs(reader);		
	            string collRetVal = reader.ReadString();			
                    dATBIS = collRetVal;
                    _set_dATBIS = true;				
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (moreChildElems) {
	                elementName = reader.LocalName;
	                elementNs = reader.NamespaceURI;							
	            }							
	        }				
                if (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), elementNs, elementName)) {
	            xbContext.decodeSchemaLocationAttrs(reader);		
	            string collRetVal = reader.ReadString();			
                    wHR = collRetVal;
                    _set_wHR = true;				
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (moreChildElems) {
	                elementName = reader.LocalName;
	                elementNs = reader.NamespaceURI;							
	            }							
	        }				
                // KAPITAL text is whitespace-collapsed before parseDecimal, so " 1500.50 " yields
                // 1500.50.
                if (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), elementNs, elementName)) {
	            xbContext.decodeSchemaLocationAttrs(reader);		
	            string elemValue = reader.ReadString();				
	            elemValue = XBSimpleType.whitespaceCollapse(elemValue);
	            decimal collRetVal = XBSimpleType.parseDecimal(elemValue);			
                    kAPITAL = collRetVal;
                    _set_kAPITAL = true;				
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (moreChildElems) {
	                elementName = reader.LocalName;
	                elementNs = reader.NamespaceURI;							
	            }							
	        }				
                if (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), elementNs, elementName)) {
	            xbContext.decodeSchemaLocationAttrs(reader);		
	            string collRetVal = reader.ReadString();			
                    bEZUGSPERSON = collRetVal;
                    _set_bEZUGSPERSON = true;				
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (moreChildElems) {
	                elementName = reader.LocalName;
	                elementNs = reader.NamespaceURI;							
	            }							
	        }				
                // Each nested value is a new CODE_TEXT_Typ that reads itself from the current
                // element, with isNilled and hasDefault passed as false.
                if (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[5])), elementNs, elementName)) {
	            vART = new CODE_TEXT_Typ();
		    xbContext.decodeSchemaLocationAttrs(reader);		
	            vART.decode(reader, xbContext, false, false);					
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (moreChildElems) {
	                elementName = reader.LocalName;
	                elementNs = reader.NamespaceURI;							
	            }							
	        }				
                if (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[6])), elementNs, elementName)) {
	            vSBEIDE = new CODE_TEXT_Typ();
		    xbContext.decodeSchemaLocationAttrs(reader);		
	            vSBEIDE.decode(reader, xbContext, false, false);					
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (moreChildElems) {
	                elementName = reader.LocalName;
	                elementNs = reader.NamespaceURI;							
	            }							
	        }				
		// Each list is replaced by a new empty one before its loop. After any decode, all three
		// lists therefore count as set even when no such element appeared, and items from an
		// earlier decode are discarded.
		int collCount_0 = 0;
                tXTVERTR = new System.Collections.Generic.List<string>();
	        // Consumes consecutive TXTVERTR children, any number including none. The loop stops at
	        // the first other name or when the children run out, leaving that element for the next
	        // slot.
	        while (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[7])), elementNs, elementName)) {
		    xbContext.decodeSchemaLocationAttrs(reader);		
	            string collValue = reader.ReadString();				
	            tXTVERTR.Add(collValue);
                    collCount_0++;				
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (!moreChildElems) {
	                break;
	            }						
	            elementName = reader.LocalName;
	            elementNs = reader.NamespaceURI;						
	        }							
		collCount_0 = 0;
                vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<string>();
	        // Same loop shape for VERTRETUNGSBEFUGTNURFUER, starting at whatever element the
	        // previous loop stopped on.
	        while (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[8])), elementNs, elementName)) {
		    xbContext.decodeSchemaLocationAttrs(reader);		
	            string collValue = reader.ReadString();				
	            vERTRETUNGSBEFUGTNURFUER.Add(collValue);
                    collCount_0++;				
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (!moreChildElems) {
	                break;
	            }						
	            elementName = reader.LocalName;
	            elementNs = reader.NamespaceURI;						
	        }							
		collCount_0 = 0;
                tEXT = new System.Collections.Generic.List<string>();
	        // TEXT is the last slot; anything still current after this loop matches none of the
	        // names in particleInfo at this position.
	        while (moreChildElems && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[9])), elementNs, elementName)) {
		    xbContext.decodeSchemaLocationAttrs(reader);		
	            string collValue = reader.ReadString();				
	            tEXT.Add(collValue);
                    collCount_0++;				
	            moreChildElems = XMLStreamHelper.moveToContentElement(reader);
	            if (!moreChildElems) {
	                break;
	            }						
	            elementName = reader.LocalName;
	            elementNs = reader.NamespaceURI;						
	        }							
                // With decodeAllContent true, as decode passes it, any child still current here is
                // out of order or unknown and raises XBUnexpectedElementException. With false, the
                // element is left for the caller, which learns of it from the return value.
                if (decodeAllContent && moreChildElems) {
	       	     throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }			
	        }
		
	        return moreChildElems;
	    } catch (XmlException mue) {
	        throw new XBException(mue.ToString(), mue);
	    }
	}      
	/// <summary>
	/// Writes the children in particleInfo order so that decodeContent can read them back. Scalar
	/// and nested values are skipped using the same presence test their getters use.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
	    if (dATVON != null) {	
	        encoder.encodeStartElement("DATVON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // A nilled DATVON is written as an element with xsi:nil="true" and no text, which
                // is the form decodeContent accepts for a nilled value.
                if (dATVON.isNilled) {
	            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");				
                } else {
                    string elemValue = dATVON.elemValue;                    encoder.encodeChars(elemValue);                
                }
                encoder.encodeEndElement(); 			
             }
             if (_set_dATBIS) {
                 encoder.encodeStartElement("DATBIS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                 string elemValue = dATBIS;                encoder.encodeChars(elemValue);                
                 encoder.encodeEndElement(); 			
             }				
             if (_set_wHR) {
                 encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                 string elemValue = wHR;                encoder.encodeChars(elemValue);                
                 encoder.encodeEndElement(); 			
             }				
             if (_set_kAPITAL) {
                 encoder.encodeStartElement("KAPITAL", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                 // Zero is written as the literal "0" without calling formatDecimal. Any other
                 // value goes through formatDecimal and is written unescaped.
                 string elemValue = (kAPITAL != 0.0M) ? XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
                 encoder.encodeCharsNoEscaping(elemValue);
                 encoder.encodeEndElement(); 			
             }				
             if (_set_bEZUGSPERSON) {
                 encoder.encodeStartElement("BEZUGSPERSON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                 string elemValue = bEZUGSPERSON;                encoder.encodeChars(elemValue);                
                 encoder.encodeEndElement(); 			
             }				
             // This method writes the start and end tags, and the nested encode fills in what lies
             // between them, with its declared type passed as null.
             if (vART != null) {	
	        encoder.encodeStartElement("VART", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                vART.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement(); 			
             }				
             if (vSBEIDE != null) {	
	        encoder.encodeStartElement("VSBEIDE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                vSBEIDE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement(); 			
             }				
             // Each list item becomes its own element. An empty list and a null list both write
             // nothing, so set-but-empty and unset look the same in the XML.
             if (tXTVERTR != null) {
	        foreach (string collValue in tXTVERTR) {
	            encoder.encodeStartElement("TXTVERTR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string elemValue = collValue;                    encoder.encodeChars(elemValue);                
                    encoder.encodeEndElement(); 
                }
	     }				
	     if (vERTRETUNGSBEFUGTNURFUER != null) {
	        foreach (string collValue in vERTRETUNGSBEFUGTNURFUER) {
	            encoder.encodeStartElement("VERTRETUNGSBEFUGTNURFUER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string elemValue = collValue;                    encoder.encodeChars(elemValue);                
                    encoder.encodeEndElement(); 
                }
	     }				
	     if (tEXT != null) {
	        foreach (string collValue in tEXT) {
	            encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string elemValue = collValue;                    encoder.encodeChars(elemValue);                
                    encoder.encodeEndElement(); 
                }
	     }				
	}	
	/// <summary>
	/// Expects the reader to be on this type's start element. Namespaces are read first, and
	/// emptiness is checked while the reader is still on the element, before MoveToFirstAttribute
	/// moves it onto the attributes.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	    bool moreAttrs = reader.MoveToFirstAttribute();
	    while (moreAttrs) {
		string valueText = reader.Value;
		string ns = reader.NamespaceURI;
		string localName = reader.LocalName;
		string prefix = reader.Prefix;
		// Schema-instance attributes and namespace declarations are not values of this type, so
		// only the other attributes reach decodeAttr.
		if (((0 == ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) || (0 == ns.CompareTo("http://www.w3.org/2000/xmlns/")))) {
		}
		else {
	            decodeAttr(localName, ns, prefix, valueText, null, xbContext);	    
	        }
		moreAttrs = reader.MoveToNextAttribute();
	    }	
	    validateAttrs(null);	    
            // A nilled element must have no content. Otherwise the children are decoded with
            // decodeAllContent true, so any leftover child is an error.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);		
            }
	}		
	/// <summary>
	/// Writes namespaces, an optional xsi:type, the attributes, then either content or xsi:nil. The
	/// caller writes the start and end tags around this call, as encodeContent does for VART.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
	    // xsi:type is added only when the element is declared with some other type. A null or
	    // equal declared type writes none.
	    if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
	        encoder.encodeXsiType(XSD_TYPE);
	    }

	    // Attributes go out before content, matching XML's rule that an element's attributes
	    // precede its children.
	    encodeAttrs(encoder, xbContext);	    
            // With ignoreContent the attributes are still written, but the children are replaced
            // by xsi:nil="true".
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
	    }	
	}	
    
	/// <summary>
	/// Every field starts unset: flags false, and references and lists null.
	/// </summary>
	public FU_DKZ10_A_Typ() { }	
    }
}
