/*
 * Holds one XML complex type with four optional attributes and at most one optional child element,
 * and converts it between XML and these fields. Attributes keep their values alongside set flags.
 * The child counts as present when its reference is non-null, and every getter throws XBException
 * for an unset field. decode reads namespaces, notes emptiness, and routes attributes other than
 * xsi and xmlns ones through decodeAttr. It then decodes the body unless the element is nilled.
 * encode writes namespaces, an optional xsi:type and the set attributes, then either xsi:nil or
 * the child.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{

/**
* Message descriptor for element 
* {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}FI_DKZ15_A_Typ
*/
public class FI_DKZ15_A_Typ : XBComplexType
{
    /// <summary>
    /// Compared in encode with the caller's declared type; when they differ, xsi:type names this
    /// type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ15_A_Typ");
    
    /// <summary>
    /// Child names in content order; entry 0 is cast to XBQualifiedName in decodeContent, so it
    /// must stay that type.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSEIGENSCHAFT")
    };

    /// <summary>
    /// Attribute values are paired with _set_ flags; only the flag controls throwing getters and
    /// encoding, so a flagged null string still counts as present.
    /// </summary>
    protected String vNR;
    protected bool _set_vNR;
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;
    protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    
    /// <summary>
    /// Set by decode for a self-closing element, making decodeContent return false without reading.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Optional child tracked without a flag; null means absent.
    /// </summary>
    protected CODE_TEXT_Typ rECHTSEIGENSCHAFT;
    
    /// <summary>
    /// Throws XBException when the flag is clear, even if vNR still holds a string from an earlier
    /// set.
    /// </summary>
    public String getVNR( ) {
        if (!_set_vNR) {
            throw new XBException("field vNR not set");
        }
        return vNR;
    }

    public bool isSetVNR( ) {
        return _set_vNR;
    }

    public void setVNR( String value ) {
        vNR = value;
        _set_vNR = true;
    }

    /// <summary>
    /// Resets only the flag; vNR keeps its old text, but getters throw and encodeAttrs skips it.
    /// </summary>
    public void setVNR( ) {
        _set_vNR = false;
    }
    
    public String VNR {
        get {
            if (!_set_vNR) {
                throw new XBException("field vNR not set");
            }
            return vNR;
        }
        set {
            vNR = value;
            _set_vNR = true;
        }
    }
    /// <summary>
    /// An unset AUFRECHT throws instead of reading as false; check isSetAUFRECHT first to tell the
    /// two apart.
    /// </summary>
    public bool getAUFRECHT( ) {
        if (!_set_aUFRECHT) {
            throw new XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
    }

    public bool isSetAUFRECHT( ) {
        return _set_aUFRECHT;
    }

    public void setAUFRECHT( bool value ) {
        aUFRECHT = value;
        _set_aUFRECHT = true;
    }

    /// <summary>
    /// Clears presence only; the stored bool remains but is ignored.
    /// </summary>
    public void setAUFRECHT( ) {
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
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
    }
    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR( ) {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR( ) {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR( String value ) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR( ) {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }
    
    public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }
    public String getMIT_ZWL_GELOESCHT_DURCH_VNR( ) {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR( ) {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR( String value ) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR( ) {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }
    
    public String MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }
    /// <summary>
    /// Presence is the null test, so assigning null through setRECHTSEIGENSCHAFT or the property
    /// makes the child absent again.
    /// </summary>
    public CODE_TEXT_Typ getRECHTSEIGENSCHAFT( ) {
        if (rECHTSEIGENSCHAFT == null) {
            throw new XBException("field rECHTSEIGENSCHAFT not set");
        }
        return rECHTSEIGENSCHAFT;
    }

    public bool isSetRECHTSEIGENSCHAFT( ) {
        return rECHTSEIGENSCHAFT != null;
    }

    public void setRECHTSEIGENSCHAFT( CODE_TEXT_Typ value ) {
        rECHTSEIGENSCHAFT = value;
    }
    
    public CODE_TEXT_Typ RECHTSEIGENSCHAFT {
        get {
            if (rECHTSEIGENSCHAFT == null) {
                throw new XBException("field rECHTSEIGENSCHAFT not set");
            }
            return rECHTSEIGENSCHAFT;
        }
        set {
            rECHTSEIGENSCHAFT = value;
        }
    }
    
    protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
    }
    // Decode the element's attributes
    protected virtual bool decodeAttr( String name, String ns, String prefix,
                              String text, bool[] _attrPresenceFlags, XBContext xbContext )
      {
        // Local name and namespace must both match; a known name in another namespace reaches the
        // false return.
        if (name.CompareTo( "VNR") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            vNR = text;
            _set_vNR = true;
            return true;
        }
        if (name.CompareTo( "AUFRECHT") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            // Collapsing whitespace first lets " false " parse as false; the three string
            // attributes are stored as given.
            text = XBSimpleType.whitespaceCollapse(text);
            aUFRECHT = XBSimpleType.parseBoolean(text);
            _set_aUFRECHT = true;
            return true;
        }
        if (name.CompareTo( "MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        if (name.CompareTo( "MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        // Unmatched attributes return false, which decode ignores, so they are dropped silently.
        return false;
    }
    
    // Encode the element's attributes
      protected virtual void 
    encodeAttrs( XBXmlEncoder encoder, XBContext xbContext ) {
        // Attributes are written only when flagged, in the fixed order VNR, AUFRECHT, then the two
        // remaining names.
        if (_set_vNR == true) {
            String tmpStr = vNR;
            encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpStr);
        }
        if (_set_aUFRECHT == true) {
            // "True" or "False" from bool.ToString becomes "true" or "false" to match the schema
            // boolean literals.
            String tmpStr = aUFRECHT.ToString().ToLower();
            encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpStr);
        }
        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR == true) {
            String tmpStr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpStr);
        }
        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR == true) {
            String tmpStr = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpStr);
        }
	}
    
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        String name;
        String ns;
        try {
            // Nothing to read inside a self-closing element, and false reports that no content
            // remains.
            if (elementEmpty ) {
                return false;
            }
            // Returns false when no further element is available.
            bool moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
                name = reader.LocalName;
                ns = reader.NamespaceURI;
            
                // decode START_ELEMENT_TESTS for 'RECHTSEIGENSCHAFT'
                if (moreContent
                    && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name))  {
                    // Reached only if the first content element matches particleInfo[0]; another
                    // name leaves moreContent true for the check that follows.
                    rECHTSEIGENSCHAFT = new CODE_TEXT_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The child decodes itself as neither nilled nor defaulted; the reader is then
                    // advanced so a trailing element shows up.
                    rECHTSEIGENSCHAFT.decode( reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
    
                // decode passes true here, so an extra element after the child, or an unmatched
                // first element, throws XBUnexpectedElementException.
                if (decodeAllContent && moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return moreContent;
        }
        catch (System.Xml.XmlException e) {
            // XmlException from the reader is wrapped in XBException with the original kept as
            // inner exception.
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext ) {
        // When the child is null no element is written, so absent and unset encode the same way.
        if (rECHTSEIGENSCHAFT != null) {
            encoder.encodeStartElement("RECHTSEIGENSCHAFT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            // A null declared type is passed, so this call has no type to compare against.
            rECHTSEIGENSCHAFT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }

      // Decode the element: body
      public virtual void 
    decode( XmlTextReader reader, XBContext xbContext,
	    bool isNilled, bool hasDefault ) {
        // Emptiness must be checked before the attribute loop repositions the reader away from the
        // element node.
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        // decode Attributes
        for (bool moreAttrs = reader.MoveToFirstAttribute() ; moreAttrs ;
                                   moreAttrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String aName = reader.LocalName;
            String prefix = reader.Prefix;
            // Namespace declarations and schema-instance attributes such as xsi:nil are skipped
            // rather than decoded as data.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr( aName, ns, prefix, text, null, xbContext);
        }            
        validateAttrs(null);

        // A nilled element must have an empty body; attributes decoded above stay set and the
        // child remains null.
        if (isNilled == true) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // true makes any unmatched content an error; the returned flag is not used.
        decodeContent(reader, xbContext, true);
    }

      public virtual void 
    encode( XBXmlEncoder encoder, XBContext xbContext,
                       XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);
        // Only a non-null declared type that differs from XSD_TYPE causes xsi:type to be written.
        if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false ) {
            encoder.encodeXsiType( XSD_TYPE);
        }
        // Set attributes are written even for a nilled element, because this call precedes the nil
        // check.
        encodeAttrs(encoder, xbContext);
        // ignoreContent emits xsi:nil="true" and leaves out the child even when one is set.
        if (ignoreContent == true) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
};
}
