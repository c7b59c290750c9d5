/*
 * Binds the content of an RTS_DKZ50_A_SubTyp element. The content is an ordered sequence of nine
 * optional children: six plain strings, one RTS string list, and two nested elements (RTS_NAME as
 * PE_NAME_A_Typ and RTS_ADRESSE as DKZ03_A_Typ). Each string field carries a separate _set_ flag,
 * the nested fields count as set when non-null, and the list counts as set once it exists. decode
 * handles namespaces and attributes and passes the children to decodeContent. decodeContent walks
 * particleInfo in order, each step consuming at most its own element (RTS any number).
 * encodeContent writes the set fields back in the same order, delegating nested types to their own
 * encode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
public class RTS_DKZ50_A_SubTyp : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RTS_DKZ50_A_SubTyp");

    /// <summary>
    /// The nine names in the order the schema sequence requires. decodeContent tests index 0
    /// through 8 one after another, so changing the order here changes which child order decodes.
    /// </summary>
    protected static object[] particleInfo = new object [] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TXTZUS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ABSCDE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RTS_NAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RTS_ADRESSE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RTS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSLHG"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSLFN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "BEHOERDE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FORM"),
    };

    /// <summary>
    /// Recorded by decode; when true, decodeContent reads no children.
    /// </summary>
    protected bool elementEmpty;
    protected String tXTZUS;
    /// <summary>
    /// The flag, not the string value, decides whether TXTZUS counts as set and is encoded. The
    /// other _set_ fields work the same way for their strings.
    /// </summary>
    protected bool _set_tXTZUS = false;
    protected String aBSCDE;
    protected bool _set_aBSCDE = false;
    /// <summary>
    /// null means absent. After decode, the object may be a subtype that createObject chose from
    /// the element's type name.
    /// </summary>
    protected PE_NAME_A_Typ rTS_NAME;
    protected DKZ03_A_Typ rTS_ADRESSE;
    /// <summary>
    /// null means the list was never created. decodeContent assigns a new list whenever the element
    /// has children, so after such a decode it is non-null even with no RTS element present.
    /// </summary>
    protected System.Collections.Generic.IList<string> rTS;
    protected String aUSLHG;
    protected bool _set_aUSLHG = false;
    protected String aUSLFN;
    protected bool _set_aUSLFN = false;
    protected String bEHOERDE;
    protected bool _set_bEHOERDE = false;
    protected String fORM;
    protected bool _set_fORM = false;
    
    public RTS_DKZ50_A_SubTyp() { }
        
    public String getTXTZUS() {
        // Throws instead of returning a default when the field was never set or has been cleared.
        if (_set_tXTZUS == false) throw new XBException("field tXTZUS not set");
        return tXTZUS;
    }
    public bool isSetTXTZUS() {
        return (_set_tXTZUS == true);
    }
    public void setTXTZUS(String value) {
        tXTZUS = value;
        _set_tXTZUS = true;
    }
    /// <summary>
    /// This parameterless overload clears the set flag without touching the stored string, so the
    /// value is no longer returned or encoded. The other parameterless set methods behave the same
    /// way for their fields.
    /// </summary>
    public void setTXTZUS() {
        _set_tXTZUS = false;
    }
    public String TXTZUS {
        get {
            if (_set_tXTZUS == false) throw new XBException("field tXTZUS not set");
            return tXTZUS;
        }
        set {
            tXTZUS = value;
            _set_tXTZUS = true;
        }
    }
    public String getABSCDE() {
        if (_set_aBSCDE == false) throw new XBException("field aBSCDE not set");
        return aBSCDE;
    }
    public bool isSetABSCDE() {
        return (_set_aBSCDE == true);
    }
    public void setABSCDE(String value) {
        aBSCDE = value;
        _set_aBSCDE = true;
    }
    public void setABSCDE() {
        _set_aBSCDE = false;
    }
    public String ABSCDE {
        get {
            if (_set_aBSCDE == false) throw new XBException("field aBSCDE not set");
            return aBSCDE;
        }
        set {
            aBSCDE = value;
            _set_aBSCDE = true;
        }
    }
    public PE_NAME_A_Typ getRTS_NAME() {
        // Unset means null here, so assigning null through the setter also makes the field unset.
        if (rTS_NAME == null) throw new XBException("field rTS_NAME not set");
        return rTS_NAME;
    }
    public bool isSetRTS_NAME() {
        return (rTS_NAME != null);
    }
    public void setRTS_NAME(PE_NAME_A_Typ value) {
        rTS_NAME = value;
    }
    public PE_NAME_A_Typ RTS_NAME {
        get {
            if (rTS_NAME == null) throw new XBException("field rTS_NAME not set");
            return rTS_NAME;
        }
        set {
            rTS_NAME = value;
        }
    }
    public DKZ03_A_Typ getRTS_ADRESSE() {
        if (rTS_ADRESSE == null) throw new XBException("field rTS_ADRESSE not set");
        return rTS_ADRESSE;
    }
    public bool isSetRTS_ADRESSE() {
        return (rTS_ADRESSE != null);
    }
    public void setRTS_ADRESSE(DKZ03_A_Typ value) {
        rTS_ADRESSE = value;
    }
    public DKZ03_A_Typ RTS_ADRESSE {
        get {
            if (rTS_ADRESSE == null) throw new XBException("field rTS_ADRESSE not set");
            return rTS_ADRESSE;
        }
        set {
            rTS_ADRESSE = value;
        }
    }
    /// <summary>
    /// Creates the list on first access so callers can add to it. The object then counts as having
    /// RTS even if the list stays empty.
    /// </summary>
    public System.Collections.Generic.IList<string> getRTS() {
        if (rTS == null) {
            rTS = new System.Collections.Generic.List<string>();
        }
        return rTS;
    }
    public bool isSetRTS() {
        return (rTS != null);
    }
    /// <summary>
    /// Afterwards encodeContent writes no RTS elements, and the next getRTS starts a new list.
    /// </summary>
    public void unsetRTS() {
        rTS = null;
    }
    public System.Collections.Generic.IList<string> RTS {
        get {
            if (rTS == null) {
                rTS = new System.Collections.Generic.List<string>();
            }
            return rTS;
        }
    }
    public String getAUSLHG() {
        if (_set_aUSLHG == false) throw new XBException("field aUSLHG not set");
        return aUSLHG;
    }
    public bool isSetAUSLHG() {
        return (_set_aUSLHG == true);
    }
    public void setAUSLHG(String value) {
        aUSLHG = value;
        _set_aUSLHG = true;
    }
    public void setAUSLHG() {
        _set_aUSLHG = false;
    }
    public String AUSLHG {
        get {
            if (_set_aUSLHG == false) throw new XBException("field aUSLHG not set");
            return aUSLHG;
        }
        set {
            aUSLHG = value;
            _set_aUSLHG = true;
        }
    }
    public String getAUSLFN() {
        if (_set_aUSLFN == false) throw new XBException("field aUSLFN not set");
        return aUSLFN;
    }
    public bool isSetAUSLFN() {
        return (_set_aUSLFN == true);
    }
    public void setAUSLFN(String value) {
        aUSLFN = value;
        _set_aUSLFN = true;
    }
    public void setAUSLFN() {
        _set_aUSLFN = false;
    }
    public String AUSLFN {
        get {
            if (_set_aUSLFN == false) throw new XBException("field aUSLFN not set");
            return aUSLFN;
        }
        set {
            aUSLFN = value;
            _set_aUSLFN = true;
        }
    }
    public String getBEHOERDE() {
        if (_set_bEHOERDE == false) throw new XBException("field bEHOERDE not set");
        return bEHOERDE;
    }
    public bool isSetBEHOERDE() {
        return (_set_bEHOERDE == true);
    }
    public void setBEHOERDE(String value) {
        bEHOERDE = value;
        _set_bEHOERDE = true;
    }
    public void setBEHOERDE() {
        _set_bEHOERDE = false;
    }
    public String BEHOERDE {
        get {
            if (_set_bEHOERDE == false) throw new XBException("field bEHOERDE not set");
            return bEHOERDE;
        }
        set {
            bEHOERDE = value;
            _set_bEHOERDE = true;
        }
    }
    public String getFORM() {
        if (_set_fORM == false) throw new XBException("field fORM not set");
        return fORM;
    }
    public bool isSetFORM() {
        return (_set_fORM == true);
    }
    public void setFORM(String value) {
        fORM = value;
        _set_fORM = true;
    }
    public void setFORM() {
        _set_fORM = false;
    }
    public String FORM {
        get {
            if (_set_fORM == false) throw new XBException("field fORM not set");
            return fORM;
        }
        set {
            fORM = value;
            _set_fORM = true;
        }
    }
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
        
    }
    
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
        
    }
    
    /// <summary>
    /// Returns whether a child element is still current after the whole sequence has been read.
    /// decode passes decodeAllContent true, so in that case this throws instead of returning.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
        bool decodeAllContent)
    {
        try
        {
            // An empty element has no children; otherwise the helper's result decides whether a
            // child element is current.
            bool have2Read = (this.elementEmpty == true) ? false : XMLStreamHelper.moveToContentElement(reader);
    
            if(have2Read) {
                String firstToken = null;
                string ns;
                
                
                firstToken = reader.LocalName;
                ns = reader.NamespaceURI;
                // Each optional step runs only if a child is current and its name matches. On a
                // match it reads the element, advances the reader, and refreshes firstToken and ns
                // for the next step. A step that does not match leaves the reader where it is for
                // the next step to test.
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, firstToken)) {
                    // Schema-location attributes on each child are passed to the context before
                    // the child's content is read.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    string text;
                    // ReadString gives the text content of the TXTZUS element.
                    text = reader.ReadString();
                    tXTZUS = text;
                    _set_tXTZUS = true;
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
	                if(have2Read) {
		                firstToken = reader.LocalName;
		                ns = reader.NamespaceURI;
		                
	                }
                }
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, firstToken)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    string text;
                    text = reader.ReadString();
                    aBSCDE = text;
                    _set_aBSCDE = true;
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
	                if(have2Read) {
		                firstToken = reader.LocalName;
		                ns = reader.NamespaceURI;
		                
	                }
                }
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, firstToken)) {
                    // The runtime class comes from the element's type name via createObject: a
                    // PE_DKZ02_A_Typ name yields that subtype, and an unknown name throws before
                    // any content is read.
                    rTS_NAME = PE_NAME_A_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    // The nested decode reads RTS_NAME's content with its own full-content check,
                    // so stray children inside RTS_NAME fail there rather than here.
                    rTS_NAME.decode(reader, xbContext, false, false);
	                
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
	                if(have2Read) {
		                firstToken = reader.LocalName;
		                ns = reader.NamespaceURI;
		                
	                }
                }
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, firstToken)) {
                    // Same pattern for RTS_ADRESSE, with DKZ03_A_Typ.createObject picking the
                    // class.
                    rTS_ADRESSE = DKZ03_A_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    rTS_ADRESSE.decode(reader, xbContext, false, false);
	                
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
	                if(have2Read) {
		                firstToken = reader.LocalName;
		                ns = reader.NamespaceURI;
		                
	                }
                }
                int rep0 = 0;
                // Replaces any list the caller set before decode, and does so even when no RTS
                // element follows.
                rTS = new System.Collections.Generic.List<string>();
                if (have2Read) {
                    // Reads consecutive RTS children, moving firstToken and ns to the next child
                    // in the loop's update clause; for example, three RTS elements with texts x, y
                    // and z yield [x, y, z]. The loop ends at the first child with another name.
                    // It breaks when content runs out, leaving have2Read false so the remaining
                    // steps are skipped.
                    for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, firstToken); firstToken = reader.LocalName, ns = reader.NamespaceURI
                        ) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        string text;
                        text = reader.ReadString();
                        
                        rTS.Add(text);
                        

                        rep0++;
                        have2Read = XMLStreamHelper.moveToContentElement(reader);
                        if(!have2Read) break;
                    }
                }
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, firstToken)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    string text;
                    text = reader.ReadString();
                    // The foreign-related strings AUSLHG and AUSLFN follow RTS; an AUSLHG
                    // appearing before the RTS elements is not matched by this step.
                    aUSLHG = text;
                    _set_aUSLHG = true;
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
	                if(have2Read) {
		                firstToken = reader.LocalName;
		                ns = reader.NamespaceURI;
		                
	                }
                }
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, firstToken)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    string text;
                    text = reader.ReadString();
                    aUSLFN = text;
                    _set_aUSLFN = true;
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
	                if(have2Read) {
		                firstToken = reader.LocalName;
		                ns = reader.NamespaceURI;
		                
	                }
                }
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, firstToken)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    string text;
                    text = reader.ReadString();
                    bEHOERDE = text;
                    _set_bEHOERDE = true;
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
	                if(have2Read) {
		                firstToken = reader.LocalName;
		                ns = reader.NamespaceURI;
		                
	                }
                }
                if (have2Read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, firstToken)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    string text;
                    text = reader.ReadString();
                    fORM = text;
                    _set_fORM = true;
	                // FORM is the last particle, so only have2Read is updated; any element still
	                // current afterwards is out of place.
	                have2Read = XMLStreamHelper.moveToContentElement(reader);
                }
                // Worked order example: with children ABSCDE then TXTZUS, step 0 sees ABSCDE and
                // skips, and step 1 reads it. TXTZUS is then current but no later step matches it,
                // so this throws XBUnexpectedElementException for TXTZUS.
                if (decodeAllContent & have2Read) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return have2Read;
        }
        catch(System.Xml.XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }
    
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Output follows the particleInfo order so that decodeContent can read it back. Strings
        // are written only when their flag is set.
        if (_set_tXTZUS) {
            encoder.encodeStartElement("TXTZUS", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            string temp1 = tXTZUS;
            encoder.encodeChars(temp1);
            encoder.encodeEndElement();
        }

        if (_set_aBSCDE) {
            encoder.encodeStartElement("ABSCDE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            string temp2 = aBSCDE;
            encoder.encodeChars(temp2);
            encoder.encodeEndElement();
        }
        // The nested element gets its own start and end tags here. Passing the declared type lets
        // the nested encode decide whether xsi:type is needed.
        if (rTS_NAME != null) {
            encoder.encodeStartElement("RTS_NAME", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            rTS_NAME.encode(encoder, xbContext, PE_NAME_A_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
        if (rTS_ADRESSE != null) {
            encoder.encodeStartElement("RTS_ADRESSE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            rTS_ADRESSE.encode(encoder, xbContext, DKZ03_A_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }
        // Writes one RTS element per list entry; a null or empty list writes none.
        if (rTS != null)
        foreach (string temp in rTS) {
            encoder.encodeStartElement("RTS", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            string temp6 = temp;
            encoder.encodeChars(temp6);
            encoder.encodeEndElement();
        }

        if (_set_aUSLHG) {
            encoder.encodeStartElement("AUSLHG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            string temp7 = aUSLHG;
            encoder.encodeChars(temp7);
            encoder.encodeEndElement();
        }

        if (_set_aUSLFN) {
            encoder.encodeStartElement("AUSLFN", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            string temp8 = aUSLFN;
            encoder.encodeChars(temp8);
            encoder.encodeEndElement();
        }

        if (_set_bEHOERDE) {
            encoder.encodeStartElement("BEHOERDE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            string temp9 = bEHOERDE;
            encoder.encodeChars(temp9);
            encoder.encodeEndElement();
        }

        if (_set_fORM) {
            encoder.encodeStartElement("FORM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            string temp10 = fORM;
            encoder.encodeChars(temp10);
            encoder.encodeEndElement();
        }
    }
    
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader); //decode namespace declarations, if any

        // Recorded for decodeContent, which reads no children of an empty element.
        this.elementEmpty  = XMLStreamHelper.checkEmptyElement(reader);
        
        bool more = reader.MoveToFirstAttribute();
        while(more) {
            string attrValue = reader.Value;
            string attrNS = reader.NamespaceURI;
            string attrName = reader.LocalName;
            string attrPrefix = reader.Prefix;
            

            // Attributes in the schema-instance and xmlns namespaces are skipped. Every other
            // attribute goes to decodeAttr, which accepts none here, so they are ignored.
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                this.decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
            }
            more = reader.MoveToNextAttribute();
        }
    
        
        validateAttrs(null);
        
        // A nilled element must be empty. Otherwise the content is decoded with decodeAllContent
        // true, so leftover or out-of-order children raise an error.
        if(isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            this.decodeContent(reader, xbContext, true);
        }
    }

    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
        bool ignoreContent) {
        base.encodeNamespaces(encoder); //encode namespace declarations, if any
        
        // xsi:type is written only when the caller's declared type differs from
        // RTS_DKZ50_A_SubTyp's own.
        if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
	        encoder.encodeXsiType(XSD_TYPE);
        }
    
        
        encodeAttrs(encoder, xbContext);
        
        // ignoreContent writes xsi:nil="true" in place of the children.
        if(ignoreContent) {
	        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
	        this.encodeContent(encoder, xbContext);
        }
    }
}
}
