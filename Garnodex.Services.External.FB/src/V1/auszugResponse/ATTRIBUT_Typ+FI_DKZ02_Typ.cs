/*
 * Maps XML elements of the AuszugResponse namespace to objects and back, using the xbinder runtime
 * reader, encoder and context. ATTRIBUT_Typ carries four optional attributes, each held as a value
 * field beside a presence flag, and FI_DKZ02_Typ extends it with two repeated string child
 * elements. Decoding goes through decode, which records whether the element is empty, hands each
 * attribute to decodeAttr and then calls decodeContent; a subclass's decodeContent first lets the
 * base position the reader and then reads its own children. Encoding goes through encode, which
 * writes namespaces, an xsi:type when needed, the attributes and then the content. createObject
 * picks the concrete class from a schema type name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
// Type declarations

public class ATTRIBUT_Typ : XBComplexType {
    /// <summary>
    /// Returns a fresh instance for the given schema type name, so a caller that has read an
    /// xsi:type can build the matching subclass. A null name or the base name yields a plain
    /// ATTRIBUT_Typ. Any other name is compared in turn against each subclass's XSD_TYPE, and the
    /// first match is constructed. A name that matches none of them ends in XBValidationException,
    /// with the name in its message.
    /// </summary>
    public static ATTRIBUT_Typ createObject( XBQualifiedName type) {
        if( type == null || type.equals(XSD_TYPE)) {
            return new ATTRIBUT_Typ();
        }
        if( type.equals(FI_DKZ02_Typ.XSD_TYPE)) {
            return new FI_DKZ02_Typ();
        }
        if( type.equals(FI_DKZ03_Typ.XSD_TYPE)) {
            return new FI_DKZ03_Typ();
        }
        if( type.equals(FI_DKZ04_Typ.XSD_TYPE)) {
            return new FI_DKZ04_Typ();
        }
        if( type.equals(FI_DKZ05_Typ.XSD_TYPE)) {
            return new FI_DKZ05_Typ();
        }
        if( type.equals(FI_DKZ06_Typ.XSD_TYPE)) {
            return new FI_DKZ06_Typ();
        }
        if( type.equals(FI_DKZ07_Typ.XSD_TYPE)) {
            return new FI_DKZ07_Typ();
        }
        if( type.equals(FI_DKZ09_Typ.XSD_TYPE)) {
            return new FI_DKZ09_Typ();
        }
        if( type.equals(FI_DKZ16_Typ.XSD_TYPE)) {
            return new FI_DKZ16_Typ();
        }
        if( type.equals(FI_DKZ17_Typ.XSD_TYPE)) {
            return new FI_DKZ17_Typ();
        }
        if( type.equals(FI_DKZ20_Typ.XSD_TYPE)) {
            return new FI_DKZ20_Typ();
        }
        if( type.equals(FI_DKZ21_Typ.XSD_TYPE)) {
            return new FI_DKZ21_Typ();
        }
        if( type.equals(FI_DKZ22_Typ.XSD_TYPE)) {
            return new FI_DKZ22_Typ();
        }
        if( type.equals(FI_DKZ25_Typ.XSD_TYPE)) {
            return new FI_DKZ25_Typ();
        }
        if( type.equals(FI_DKZ30_Typ.XSD_TYPE)) {
            return new FI_DKZ30_Typ();
        }
        if( type.equals(FI_DKZ31_Typ.XSD_TYPE)) {
            return new FI_DKZ31_Typ();
        }
        if( type.equals(FI_DKZ32_Typ.XSD_TYPE)) {
            return new FI_DKZ32_Typ();
        }
        if( type.equals(FI_DKZ33_Typ.XSD_TYPE)) {
            return new FI_DKZ33_Typ();
        }
        if( type.equals(FI_DKZ34_Typ.XSD_TYPE)) {
            return new FI_DKZ34_Typ();
        }
        if( type.equals(FI_DKZ40_Typ.XSD_TYPE)) {
            return new FI_DKZ40_Typ();
        }
        if( type.equals(FI_DKZ41_Typ.XSD_TYPE)) {
            return new FI_DKZ41_Typ();
        }
        if( type.equals(FI_DKZ42_Typ.XSD_TYPE)) {
            return new FI_DKZ42_Typ();
        }
        if( type.equals(FI_DKZ43_Typ.XSD_TYPE)) {
            return new FI_DKZ43_Typ();
        }
        if( type.equals(FI_DKZ44_Typ.XSD_TYPE)) {
            return new FI_DKZ44_Typ();
        }
        if( type.equals(FI_DKZ45_Typ.XSD_TYPE)) {
            return new FI_DKZ45_Typ();
        }
        if( type.equals(RECHTSTATSACHE_Typ.XSD_TYPE)) {
            return new RECHTSTATSACHE_Typ();
        }
        if( type.equals(FU_DKZ10_Typ.XSD_TYPE)) {
            return new FU_DKZ10_Typ();
        }
        if( type.equals(FU_DKZ11_Typ.XSD_TYPE)) {
            return new FU_DKZ11_Typ();
        }
        if( type.equals(FU_DKZ12_Typ.XSD_TYPE)) {
            return new FU_DKZ12_Typ();
        }
        if( type.equals(ZW_DKZ02_Typ.XSD_TYPE)) {
            return new ZW_DKZ02_Typ();
        }
        if( type.equals(ZW_DKZ03_Typ.XSD_TYPE)) {
            return new ZW_DKZ03_Typ();
        }
        if( type.equals(ZW_DKZ04_Typ.XSD_TYPE)) {
            return new ZW_DKZ04_Typ();
        }
        if( type.equals(ZW_DKZ05_Typ.XSD_TYPE)) {
            return new ZW_DKZ05_Typ();
        }
        if( type.equals(ZW_DKZ06_Typ.XSD_TYPE)) {
            return new ZW_DKZ06_Typ();
        }
        if( type.equals(ZW_DKZ09_Typ.XSD_TYPE)) {
            return new ZW_DKZ09_Typ();
        }
        if( type.equals(PE_DKZ02_Typ.XSD_TYPE)) {
            return new PE_DKZ02_Typ();
        }
        if( type.equals(PE_DKZ03_Typ.XSD_TYPE)) {
            return new PE_DKZ03_Typ();
        }
        if( type.equals(PE_DKZ06_Typ.XSD_TYPE)) {
            return new PE_DKZ06_Typ();
        }
        if( type.equals(PE_DKZ09_Typ.XSD_TYPE)) {
            return new PE_DKZ09_Typ();
        }
        throw new XBValidationException( "unknown type:"+type);
    }
    /// <summary>
    /// Schema name of this type. encode compares it with the declared element type to decide
    /// whether to write xsi:type. FI_DKZ02_Typ hides it with its own field of the same name.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","ATTRIBUT_Typ");
    /// <summary>
    /// Each attribute keeps its value beside a _set_ flag. The flag, not the value, decides whether
    /// the getters succeed and whether encodeAttrs writes the attribute, so a string set to null
    /// still counts as present.
    /// </summary>
    protected string vNR = null;
    protected bool _set_vNR = false;
    /// <summary>
    /// The default false cannot be told apart from a decoded false except through _set_aUFRECHT.
    /// </summary>
    protected bool aUFRECHT = false;
    protected bool _set_aUFRECHT = false;
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR = null;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR = null;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

    /// <summary>
    /// Throws XBException instead of returning null when the attribute was never decoded or
    /// assigned, so callers that may meet an absent attribute check isSetVNR first.
    /// </summary>
    public string getVNR() {
        if( !_set_vNR) {
            throw new XBException( "field vNR not set");
        }
        return this.vNR;
    }
    public bool isSetVNR() {
        return _set_vNR;
    }
    public void setVNR( string value) {
        this.vNR = value;
        _set_vNR = true;
    }
    /// <summary>
    /// This parameterless overload only clears the presence flag. The old string stays in the
    /// field, but getVNR and the VNR property throw again and encodeAttrs omits the attribute.
    /// </summary>
    public void setVNR() {
        _set_vNR = false;
    }
    /// <summary>
    /// Property form of getVNR and setVNR(string), with the same presence check. It offers no way
    /// to clear the flag.
    /// </summary>
    public string VNR {
        get {
            if( !_set_vNR) {
                throw new XBException( "field vNR not set");
            }
            return this.vNR;
        }
        set {
            this.vNR = value;
            _set_vNR = true;
        }
    }
    /// <summary>
    /// Reading the boolean before any set or decode throws, just as for VNR.
    /// </summary>
    public bool getAUFRECHT() {
        if( !_set_aUFRECHT) {
            throw new XBException( "field aUFRECHT not set");
        }
        return this.aUFRECHT;
    }
    public bool isSetAUFRECHT() {
        return _set_aUFRECHT;
    }
    public void setAUFRECHT( bool value) {
        this.aUFRECHT = value;
        _set_aUFRECHT = true;
    }
    /// <summary>
    /// Clears only the flag and leaves the last boolean value in place.
    /// </summary>
    public void setAUFRECHT() {
        _set_aUFRECHT = false;
    }
    public bool AUFRECHT {
        get {
            if( !_set_aUFRECHT) {
                throw new XBException( "field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }
        set {
            this.aUFRECHT = value;
            _set_aUFRECHT = true;
        }
    }
    /// <summary>
    /// The two remaining string attributes follow the VNR pattern exactly, including a
    /// parameterless setter that clears only the flag.
    /// </summary>
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        if( !_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            throw new XBException( "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR( string value) {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if( !_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException( "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
        if( !_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            throw new XBException( "field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR( string value) {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if( !_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException( "field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }
    /// <summary>
    /// Set by decode before the attributes are walked. decodeContent consults it and skips looking
    /// for child elements when XMLStreamHelper.checkEmptyElement reported the element empty.
    /// </summary>
    protected bool elementEmpty = false;
    
    /// <summary>
    /// Has nothing to check at this level. decode calls it with null after all attributes are read,
    /// and FI_DKZ02_Typ reaches it through base.
    /// </summary>
    protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
    }
    /// <summary>
    /// Matches on both local name and namespace, so an attribute with the right name but another
    /// namespace, or no namespace, is not taken. Returns true when it consumed the attribute, which
    /// lets an override try the base first and then its own names.
    /// </summary>
    protected virtual bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        if( name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
            this.vNR = text;
            _set_vNR = true;
            return true;
        }
        if( name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
            // Whitespace is collapsed before parsing, so a value such as " true " is parsed as
            // "true".
            text = XBSimpleType.whitespaceCollapse( text);
            this.aUFRECHT = XBSimpleType.parseBoolean( text);
            _set_aUFRECHT = true;
            return true;
        }
        if( name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        if( name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        // Unknown attributes return false. decode ignores the result, so such attributes are
        // dropped without error.
        return false;
    }
    /// <summary>
    /// Writes only the attributes whose flag is set, in a fixed order, in the namespace and prefix
    /// given by _auszugResponse.
    /// </summary>
    protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext) {
        if( _set_vNR) {
            string attrValue = this.vNR;
            encoder.encodeAttr( "VNR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, attrValue);
        }
        if( _set_aUFRECHT) {
            // bool.ToString gives "True" or "False"; lowering it yields the schema forms "true"
            // and "false".
            string attrValue = this.aUFRECHT.ToString().ToLower();
            encoder.encodeAttr( "AUFRECHT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, attrValue);
        }
        if( _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            string attrValue = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr( "MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, attrValue);
        }
        if( _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            string attrValue = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr( "MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX, attrValue);
        }
    }
    /// <summary>
    /// Moves the reader to the first child element, if there is one, and returns whether one was
    /// found. This type has no child elements of its own, so with decodeAllContent true any child
    /// becomes XBUnexpectedElementException. FI_DKZ02_Typ passes false so that it can consume the
    /// children after this positioning.
    /// </summary>
    protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool content;
            if( elementEmpty) {
                content = false;
            }
            else {
                content = XMLStreamHelper.moveToContentElement( reader);
            }
            if( decodeAllContent && content) {
                throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
            }
            return content;
        }
        catch( XmlException xxe) {
            throw new XBException( xxe.ToString(), xxe);
        }
    }
    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
    }
    /// <summary>
    /// Order matters: namespaces and emptiness are captured while the reader is on the element,
    /// then the attributes are walked, then content is read.
    /// </summary>
    public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        this.decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
        for( bool attr = reader.MoveToFirstAttribute(); attr; attr = reader.MoveToNextAttribute()) {
            string aval = reader.Value;
            string aURI = reader.NamespaceURI;
            string aname = reader.LocalName;
            String aprefix = reader.Prefix;
            // Namespace declarations are already taken by decodeNamespaces, and nil arrives as
            // isNilled, so attributes in those two namespaces are skipped here.
            if( aURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && aURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr( aname, aURI, aprefix, aval, null, xbContext);
            }
        }
        validateAttrs( null);
        // A nilled element must be empty. After asserting that, content is not decoded, so list
        // and value fields keep whatever they held before.
        if( isNilled) {
            XMLStreamHelper.assertEmptyElement( reader);
            return;
        }
        decodeContent( reader, xbContext, true);
    }
    /// <summary>
    /// Writes xsi:type only when a declared type is given and it differs from this class's
    /// XSD_TYPE; a plain ATTRIBUT_Typ under an element declared as ATTRIBUT_Typ writes none. With
    /// ignoreContent the attributes are still written, followed by xsi:nil="true" and no content.
    /// </summary>
    public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        if( elemDeclType != null && ! XSD_TYPE.equals( elemDeclType)) {
            encoder.encodeXsiType( XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if( ignoreContent) {
            encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
}
/// <summary>
/// Adds two repeated string child elements, NAME and then AUSLAND, to the inherited attributes. In
/// the XML, every NAME element must come before any AUSLAND element.
/// </summary>
public class FI_DKZ02_Typ : ATTRIBUT_Typ {
    /// <summary>
    /// Because new hides the base field, code in this class that names XSD_TYPE, including encode,
    /// uses this name rather than ATTRIBUT_Typ's.
    /// </summary>
    public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","FI_DKZ02_Typ");
    /// <summary>
    /// Null means absent. The getters create an empty list on first access, which makes isSetNAME
    /// true even if nothing is ever added.
    /// </summary>
    protected IList<string> nAME = null;
    protected IList<string> aUSLAND = null;

    public IList<string> getNAME() {
        if( nAME == null) {
            nAME = new List<string>();
        }
        return this.nAME;
    }
    public bool isSetNAME() {
        return nAME != null;
    }
    /// <summary>
    /// Returns the list to null, so isSetNAME reports false. encodeContent writes no NAME element
    /// either way when the list is empty.
    /// </summary>
    public void unsetNAME() {
        nAME = null;
    }
    public IList<string> NAME {
        get {
            if( nAME == null) {
                nAME = new List<string>();
            }
            return this.nAME;
        }
    }
    public IList<string> getAUSLAND() {
        if( aUSLAND == null) {
            aUSLAND = new List<string>();
        }
        return this.aUSLAND;
    }
    public bool isSetAUSLAND() {
        return aUSLAND != null;
    }
    public void unsetAUSLAND() {
        aUSLAND = null;
    }
    public IList<string> AUSLAND {
        get {
            if( aUSLAND == null) {
                aUSLAND = new List<string>();
            }
            return this.aUSLAND;
        }
    }
    
    /// <summary>
    /// Names matched during decoding: index 0 is NAME and index 1 is AUSLAND, as decodeContent uses
    /// them.
    /// </summary>
    protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","NAME"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","AUSLAND")
    };
    
    protected override void validateAttrs( bool[] _attrPresenceFlags) {
        base.validateAttrs( _attrPresenceFlags);
    }
    /// <summary>
    /// This type declares no attributes of its own, so it defers to the base and returns the base's
    /// answer.
    /// </summary>
    protected override bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        if( base.decodeAttr( name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
            return true;
        }
        return false;
    }
    protected override void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext) {
        base.encodeAttrs(encoder, xbContext);
    }
    /// <summary>
    /// Calls the base with false so that it only moves to the first child without rejecting it.
    /// Both lists are replaced only when there is child content; consecutive NAME elements and then
    /// consecutive AUSLAND elements are read. For
    /// &lt;NAME&gt;A&lt;/NAME&gt;&lt;NAME&gt;B&lt;/NAME&gt;&lt;AUSLAND&gt;X&lt;/AUSLAND&gt; this
    /// gives NAME [A, B] and AUSLAND [X]. A NAME that appears after an AUSLAND is left over and,
    /// with decodeAllContent, raises XBUnexpectedElementException.
    /// </summary>
    protected override bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool content = base.decodeContent( reader, xbContext, false);

            if( content) {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                int numRepetitions = 0;
                // A document with only AUSLAND children still leaves NAME as an empty, non-null
                // list.
                nAME = new List<string>();
                if( content) {
                    while( XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[ 0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        // ReadString collects the element's text, and moveToContentElement then
                        // looks for the next child. The loop stops when no further child is found
                        // or the next child has a different name.
                        string localValue = reader.ReadString();
                        nAME.Add( localValue);
                        numRepetitions++;
                        content = XMLStreamHelper.moveToContentElement( reader);
                        if( ! content) {
                          break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    } // end while
                }
                numRepetitions = 0;
                aUSLAND = new List<string>();
                // Skipped when the NAME loop used up all the children, which leaves AUSLAND empty
                // but non-null.
                if( content) {
                    while( XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[ 1], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string localValue = reader.ReadString();
                        aUSLAND.Add( localValue);
                        numRepetitions++;
                        content = XMLStreamHelper.moveToContentElement( reader);
                        if( ! content) {
                          break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    } // end while
                }
                // Anything still left over, such as an unknown element, fails here only when the
                // caller asked for all content to be consumed.
                if( decodeAllContent && content) {
                    throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                }
            }
            return content;
        }
        catch( XmlException xxe) {
            throw new XBException( xxe.ToString(), xxe);
        }
    }
    /// <summary>
    /// The base writes no content. Then every NAME is written before every AUSLAND, the order
    /// decodeContent expects, and a null or empty list writes nothing.
    /// </summary>
    protected override void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
        base.encodeContent(encoder, xbContext);
        if( nAME != null) {
            foreach( string aobj in nAME) {
                encoder.encodeStartElement( "NAME", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
                string text0 = aobj;
                encoder.encodeChars(text0);
                encoder.encodeEndElement();
            }
        }
        if( aUSLAND != null) {
            foreach( string aobj in aUSLAND) {
                encoder.encodeStartElement( "AUSLAND", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
                string text1 = aobj;
                encoder.encodeChars(text1);
                encoder.encodeEndElement();
            }
        }
    }
    /// <summary>
    /// Same sequence as the base decode. The calls to decodeAttr, validateAttrs and decodeContent
    /// reach this class's overrides.
    /// </summary>
    public override void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        this.decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
        for( bool attr = reader.MoveToFirstAttribute(); attr; attr = reader.MoveToNextAttribute()) {
            string aval = reader.Value;
            string aURI = reader.NamespaceURI;
            string aname = reader.LocalName;
            String aprefix = reader.Prefix;
            if( aURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && aURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr( aname, aURI, aprefix, aval, null, xbContext);
            }
        }
        validateAttrs( null);
        if( isNilled) {
            XMLStreamHelper.assertEmptyElement( reader);
            return;
        }
        decodeContent( reader, xbContext, true);
    }
    /// <summary>
    /// Here XSD_TYPE resolves to this class's hiding field. So a FI_DKZ02_Typ stored where
    /// ATTRIBUT_Typ is declared is written with xsi:type FI_DKZ02_Typ.
    /// </summary>
    public override void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        this.encodeNamespaces(encoder);
        if( elemDeclType != null && ! XSD_TYPE.equals( elemDeclType)) {
            encoder.encodeXsiType( XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if( ignoreContent) {
            encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
}
}
