/*
 * Two XML binding classes map one response-namespace complex type each: four qualified attributes
 * plus a sequence of string child elements (two for FI_DKZ30_A_Typ, one for FI_DKZ31_A_Typ). Every
 * value lives in a field paired with a _set flag; getters throw XBException while the flag is
 * false, setters raise it, and the parameterless set overloads lower it without touching the
 * value. decode records namespaces and emptiness, feeds each data attribute to decodeAttr, then
 * lets decodeContent read the children in schema order. encode writes namespaces, an optional
 * xsi:type, the set attributes, and then either xsi:nil or the set children.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
/// <remarks>
/// Implementation class for the following type: <b>FI_DKZ30_A_Typ</b><p>
/// <b>Definition:</b><p>
/// <xsd:complexType name="FI_DKZ30_A_Typ">
///  <xsd:sequence>
///   <xsd:element name="JJAM" type="xsd:string"/>
///   <xsd:element name="JJZUM" type="xsd:string"/>
///  </xsd:sequence>
///  <xsd:attribute form="qualified" name="VNR" type="xsd:string" use="required"/>
///  <xsd:attribute form="qualified" name="AUFRECHT" type="xsd:boolean" use="required"/>
///  <xsd:attribute form="qualified" name="MIT_FIRMA_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
///  <xsd:attribute form="qualified" name="MIT_ZWL_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
/// </xsd:complexType>
/// </remarks>
public class FI_DKZ30_A_Typ : XBComplexType {
        /// <summary>
        /// Qualified type name that encode compares with the declared element type; only when they
        /// differ does the output carry an xsi:type naming this type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ30_A_Typ");
    

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string VNR</pre>
    /// </remarks>
    protected string vNR;
    /// <summary>
    /// Presence flag for vNR, false on a new instance, so getVNR and the VNR getter throw until a
    /// setter or decodeAttr runs; a null string stored through a setter still counts as set.
    /// </summary>
    protected bool _set_vNR;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>boolean AUFRECHT</pre>
    /// </remarks>
    protected bool aUFRECHT;
    /// <summary>
    /// Needed because a bool field defaults to false: without this flag an absent AUFRECHT
    /// attribute could not be told apart from one decoded as false.
    /// </summary>
    protected bool _set_aUFRECHT;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string MIT_FIRMA_GELOESCHT_DURCH_VNR</pre>
    /// </remarks>
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string MIT_ZWL_GELOESCHT_DURCH_VNR</pre>
    /// </remarks>
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

    /// <summary>
    /// Child element names in schema sequence order; decodeContent checks index 0 (JJAM) before
    /// index 1 (JJZUM), so reordering this array changes which order of children is accepted.
    /// </summary>
    protected static object[] particleInfo = new object[] { 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","JJAM"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","JJZUM") };

    /// <summary>
    /// Written by decode before it calls decodeContent; when true, decodeContent does not move the
    /// reader at all, because a self-closing element has no children to look for.
    /// </summary>
    protected bool elementEmpty;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string JJAM</pre>
    /// </remarks>
    protected string jJAM;
    protected bool _set_jJAM;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string JJZUM</pre>
    /// </remarks>
    protected string jJZUM;
    protected bool _set_jJZUM;

    /// <summary>
    /// Throws XBException rather than returning null whenever the flag is down, including after
    /// setVNR() has cleared it.
    /// </summary>
    public string getVNR() {
        if (!_set_vNR)
            throw new XBException("field vNR not set");
        return vNR;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetVNR() {
        // Callers can test this first to avoid the exception the getter throws for an absent
        // attribute.
        return _set_vNR;
    }

    public void setVNR(string value) {
        vNR = value;
        _set_vNR = true;
    }
    
    /// <summary>
    /// Clears presence only; vNR keeps its old string, which no getter returns and encodeAttrs no
    /// longer writes, until setVNR(value) raises the flag again.
    /// </summary>
    public void setVNR() {
        _set_vNR = false;
    }

/// <summary>
/// string VNR
/// </summary>
    public string VNR {
        // Shares field and flag with getVNR/setVNR, so the method and property forms can be mixed
        // freely on one instance.
        get {
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            return vNR;
        }
        set {
            vNR = value;
            _set_vNR = true;
        }
    }

    /// <summary>
    /// Same guard as the other getters; a decoded "false" returns false here, while an absent
    /// attribute throws.
    /// </summary>
    public bool getAUFRECHT() {
        if (!_set_aUFRECHT)
            throw new XBException("field aUFRECHT not set");
        return aUFRECHT;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetAUFRECHT() {
        return _set_aUFRECHT;
    }

    public void setAUFRECHT(bool value) {
        aUFRECHT = value;
        _set_aUFRECHT = true;
    }
    
    /// <summary>
    /// Lowers the flag only; aUFRECHT keeps its last bool, so a later setAUFRECHT(value) overwrites
    /// it as normal.
    /// </summary>
    public void setAUFRECHT() {
        _set_aUFRECHT = false;
    }

/// <summary>
/// boolean AUFRECHT
/// </summary>
    public bool AUFRECHT {
        get {
            if (!_set_aUFRECHT)
                throw new XBException("field aUFRECHT not set");
            return aUFRECHT;
        }
        set {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
    }

    /// <summary>
    /// Guarded like getVNR: the XBException message names the field, which helps trace which
    /// attribute was missing from the input.
    /// </summary>
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    
    /// <summary>
    /// Hides the value from getters and from encodeAttrs without resetting the string.
    /// </summary>
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

/// <summary>
/// string MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }

    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    
    /// <summary>
    /// Same clearing rule as the other parameterless overloads.
    /// </summary>
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

/// <summary>
/// string MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }

    /// <summary>
    /// Throws when the JJAM child was absent from the decoded element or was cleared afterwards.
    /// </summary>
    public string getJJAM() {
        if (!_set_jJAM)
            throw new XBException("field jJAM not set");
        return jJAM;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetJJAM() {
        return _set_jJAM;
    }

    public void setJJAM(string value) {
        jJAM = value;
        _set_jJAM = true;
    }
    
    /// <summary>
    /// After this call encodeContent omits the JJAM element entirely.
    /// </summary>
    public void setJJAM() {
        _set_jJAM = false;
    }

/// <summary>
/// string JJAM
/// </summary>
    public string JJAM {
        get {
            if (!_set_jJAM)
                throw new XBException("field jJAM not set");
            return jJAM;
        }
        set {
            jJAM = value;
            _set_jJAM = true;
        }
    }

    public string getJJZUM() {
        if (!_set_jJZUM)
            throw new XBException("field jJZUM not set");
        return jJZUM;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetJJZUM() {
        return _set_jJZUM;
    }

    public void setJJZUM(string value) {
        jJZUM = value;
        _set_jJZUM = true;
    }
    
    /// <summary>
    /// After this call encodeContent omits the JJZUM element entirely.
    /// </summary>
    public void setJJZUM() {
        _set_jJZUM = false;
    }

/// <summary>
/// string JJZUM
/// </summary>
    public string JJZUM {
        get {
            if (!_set_jJZUM)
                throw new XBException("field jJZUM not set");
            return jJZUM;
        }
        set {
            jJZUM = value;
            _set_jJZUM = true;
        }
    }

    /// <summary>
    /// decode calls this once, with null, after every attribute has been handled; the body is
    /// empty, so decoding continues regardless, and being virtual it can be overridden to inspect
    /// attributes once all are read.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
      {
    }

    /// <summary>
    /// Matches an attribute by local name and namespace, both through CompareTo == 0; an
    /// unqualified attribute has an empty namespace and so matches none of the four branches.
    /// Returns true when the attribute was stored.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, 
      string text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
        if ((name.CompareTo("VNR") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
                      // String attributes are stored exactly as read, with no whitespace handling.
                      vNR = text;
            _set_vNR = true;
            return true;
          }
        if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
            // Whitespace is collapsed before parsing, so text such as " true " reaches
            // parseBoolean as "true".
            text = XBSimpleType.whitespaceCollapse(text);
            aUFRECHT = XBSimpleType.parseBoolean(text);
            _set_aUFRECHT = true;
            return true;
          }
        if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
                      mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            return true;
          }
        if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
                      mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            return true;
          }
      // Unknown attributes land here; decode ignores this result, so they are dropped without
      // error.
      return false;
    }

    /// <summary>
    /// Writes only attributes whose flag is set, always in the order VNR, AUFRECHT,
    /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, each qualified with the shared
    /// namespace URI and prefix.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        if (_set_vNR) {
            string textval;
                textval = vNR;
            encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
        if (_set_aUFRECHT) {
            string textval;
            {
              // bool.ToString gives "True" or "False"; lowercasing yields "true" or "false", the
              // lexical forms of xsd:boolean.
              textval = aUFRECHT.ToString().ToLower();
            }
            encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            string textval;
                textval = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            string textval;
                textval = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
    }

    /// <summary>
    /// Reads the child elements and returns whether the reader still sits on an unconsumed content
    /// element. With decodeAllContent true, such a leftover element raises
    /// XBUnexpectedElementException instead.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
      bool decodeAllContent) {
        try {
          bool moreContent;
          // For a self-closing element, moving to content would step past this element into the
          // parent's siblings, so the search is skipped.
          if (elementEmpty != true)
            moreContent = XMLStreamHelper.moveToContentElement(reader);
          else
            moreContent = false;
            
          if (moreContent) {
            string locEmt = null;
            string locNs = null;
            // The current child's name is captured once here and refreshed after JJAM, because
            // both match checks read these locals rather than the reader.
            locEmt = reader.LocalName; locNs = reader.NamespaceURI;
            if (moreContent) {
              // JJAM is matched only at the first position. If the first child is JJZUM, this
              // block is skipped, jJAM stays unset and the next check picks up JJZUM.
              if ( (moreContent) && (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], locNs, locEmt)) ) {
                // Lets the context process any schema-location attributes carried on the child
                // before its text is read.
                xbContext.decodeSchemaLocationAttrs(reader);
                {string elem;
                  // ReadString returns the child's text content, which is stored without
                  // whitespace processing.
                  elem = reader.ReadString();
                  jJAM = elem;
                  _set_jJAM = true;
                }
                // Advance past JJAM; names are refreshed only when another element follows, since
                // otherwise the JJZUM check short-circuits on moreContent.
                moreContent = XMLStreamHelper.moveToContentElement(reader);
                if (moreContent) {
                  locEmt = reader.LocalName; locNs = reader.NamespaceURI;
                }
              }
              // JJZUM must come after JJAM when both appear. Example: children JJZUM then JJAM
              // read JJZUM here, leave the reader on JJAM with moreContent true, and the check
              // below throws.
              if ( (moreContent) && (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], locNs, locEmt)) ) {
                xbContext.decodeSchemaLocationAttrs(reader);
                {string elem;
                  elem = reader.ReadString();
                  jJZUM = elem;
                  _set_jJZUM = true;
                }
                moreContent = XMLStreamHelper.moveToContentElement(reader);
              }
            }
            // Any element still pending after the sequence, such as a repeated or unknown child,
            // fails the decode when the whole content is required; the exception reports the
            // reader's current name and namespace.
            if (decodeAllContent &
              moreContent)
              throw new XBUnexpectedElementException
              (reader.NamespaceURI, reader.LocalName);
          }
          // False when every child was consumed or the element was empty.
          return moreContent;
        } catch( XmlException e) {
          // Reader errors surface as XBException, keeping the XmlException as the inner exception.
          throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes JJAM then JJZUM, matching the order decodeContent accepts; an unset child is omitted,
    /// and with neither set the element gets no children.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      {
        if (_set_jJAM) {
          encoder.encodeStartElement("JJAM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
          );
          {
            string val;
            val = jJAM;
            encoder.encodeChars(val);
          }
          encoder.encodeEndElement();
        }
        if (_set_jJZUM) {
          encoder.encodeStartElement("JJZUM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
          );
          {
            string val;
            val = jJZUM;
            encoder.encodeChars(val);
          }
          encoder.encodeEndElement();
        }
    }

    /// <summary>
    /// Order matters: namespaces first, then emptiness is recorded while the reader is still on the
    /// element node, before the attribute loop moves it onto attributes. Flags are never cleared
    /// here, so reusing an instance keeps earlier values for fields absent from the new input.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, 
      bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // Attributes in the XML Schema instance namespace (for example xsi:type or xsi:nil) and
        // namespace declarations are filtered out, so only data attributes reach decodeAttr.
        for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
          string val = reader.Value;
          string ns = reader.NamespaceURI;
          string locName = reader.LocalName;
          string prefix = reader.Prefix;
          if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            decodeAttr(locName, ns, prefix, val, null, xbContext);
        }
        validateAttrs(null);
        // A nilled element must be empty and its children are not read, so the child fields keep
        // whatever flags they had before.
        if (isNilled)
          XMLStreamHelper.assertEmptyElement(reader);
        else
          decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// ignoreContent writes xsi:nil="true" in place of children, but the set attributes are still
    /// written first; a null elemDeclType never produces xsi:type.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
      XBQualifiedName elemDeclType, bool ignoreContent) {
        encodeNamespaces(encoder);
        // Example: when the declared type is this type, or null, no xsi:type is written; when the
        // declared type is some other name, xsi:type names this one.
        if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
          encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent)
          encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
            "xsi", "true");
        else
          encodeContent(encoder, xbContext);
    }
}

/// <remarks>
/// Implementation class for the following type: <b>FI_DKZ31_A_Typ</b><p>
/// <b>Definition:</b><p>
/// <xsd:complexType name="FI_DKZ31_A_Typ">
///  <xsd:sequence>
///   <xsd:element name="JJBILANZ" type="xsd:string"/>
///  </xsd:sequence>
///  <xsd:attribute form="qualified" name="VNR" type="xsd:string" use="required"/>
///  <xsd:attribute form="qualified" name="AUFRECHT" type="xsd:boolean" use="required"/>
///  <xsd:attribute form="qualified" name="MIT_FIRMA_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
///  <xsd:attribute form="qualified" name="MIT_ZWL_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
/// </xsd:complexType>
/// </remarks>
public class FI_DKZ31_A_Typ : XBComplexType {
        /// <summary>
        /// Qualified name of this type, compared in encode against the declared element type in the
        /// same way as in FI_DKZ30_A_Typ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ31_A_Typ");
    

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string VNR</pre>
    /// </remarks>
    protected string vNR;
    /// <summary>
    /// Presence flag for vNR; false until a setter or decodeAttr raises it, and getters throw while
    /// it is false.
    /// </summary>
    protected bool _set_vNR;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>boolean AUFRECHT</pre>
    /// </remarks>
    protected bool aUFRECHT;
    /// <summary>
    /// Separates an absent AUFRECHT attribute from a decoded false, since the bool field defaults
    /// to false.
    /// </summary>
    protected bool _set_aUFRECHT;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string MIT_FIRMA_GELOESCHT_DURCH_VNR</pre>
    /// </remarks>
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string MIT_ZWL_GELOESCHT_DURCH_VNR</pre>
    /// </remarks>
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

    /// <summary>
    /// Holds the single child name checked by decodeContent at index 0.
    /// </summary>
    protected static object[] particleInfo = new object[] { 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","JJBILANZ") };

    /// <summary>
    /// Set by decode from the start element; when true, decodeContent reports no content without
    /// moving the reader.
    /// </summary>
    protected bool elementEmpty;

    /// <remarks>
    /// Java type that corresponds to the element/attribute declaration:
    /// <pre>string JJBILANZ</pre>
    /// </remarks>
    protected string jJBILANZ;
    protected bool _set_jJBILANZ;

    /// <summary>
    /// Throws XBException instead of returning a value when VNR was never set or has been cleared.
    /// </summary>
    public string getVNR() {
        if (!_set_vNR)
            throw new XBException("field vNR not set");
        return vNR;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetVNR() {
        return _set_vNR;
    }

    public void setVNR(string value) {
        vNR = value;
        _set_vNR = true;
    }
    
    /// <summary>
    /// Lowers the flag only; the old string stays but is neither returned nor encoded.
    /// </summary>
    public void setVNR() {
        _set_vNR = false;
    }

/// <summary>
/// string VNR
/// </summary>
    public string VNR {
        get {
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            return vNR;
        }
        set {
            vNR = value;
            _set_vNR = true;
        }
    }

    public bool getAUFRECHT() {
        if (!_set_aUFRECHT)
            throw new XBException("field aUFRECHT not set");
        return aUFRECHT;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetAUFRECHT() {
        return _set_aUFRECHT;
    }

    public void setAUFRECHT(bool value) {
        aUFRECHT = value;
        _set_aUFRECHT = true;
    }
    
    /// <summary>
    /// Clears presence of AUFRECHT; encodeAttrs then omits the attribute.
    /// </summary>
    public void setAUFRECHT() {
        _set_aUFRECHT = false;
    }

/// <summary>
/// boolean AUFRECHT
/// </summary>
    public bool AUFRECHT {
        get {
            if (!_set_aUFRECHT)
                throw new XBException("field aUFRECHT not set");
            return aUFRECHT;
        }
        set {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
    }

    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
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

/// <summary>
/// string MIT_FIRMA_GELOESCHT_DURCH_VNR
/// </summary>
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }

    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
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

/// <summary>
/// string MIT_ZWL_GELOESCHT_DURCH_VNR
/// </summary>
    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }

    /// <summary>
    /// Throws when the JJBILANZ child was missing from the decoded element or was cleared.
    /// </summary>
    public string getJJBILANZ() {
        if (!_set_jJBILANZ)
            throw new XBException("field jJBILANZ not set");
        return jJBILANZ;
    }

    /// <returns>
    /// true if value is set, false otherwise
    /// </returns>
    public bool isSetJJBILANZ() {
        return _set_jJBILANZ;
    }

    public void setJJBILANZ(string value) {
        jJBILANZ = value;
        _set_jJBILANZ = true;
    }
    
    /// <summary>
    /// After this call encodeContent writes no JJBILANZ element.
    /// </summary>
    public void setJJBILANZ() {
        _set_jJBILANZ = false;
    }

/// <summary>
/// string JJBILANZ
/// </summary>
    public string JJBILANZ {
        get {
            if (!_set_jJBILANZ)
                throw new XBException("field jJBILANZ not set");
            return jJBILANZ;
        }
        set {
            jJBILANZ = value;
            _set_jJBILANZ = true;
        }
    }

    /// <summary>
    /// Called once by decode with null after attribute handling; the empty body lets decoding
    /// continue, and overriding it is the place to inspect attributes once all are read.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
      {
    }

    /// <summary>
    /// Same matching as in FI_DKZ30_A_Typ: local name and namespace must both equal, so an
    /// unqualified attribute is not recognised.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, 
      string text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
        if ((name.CompareTo("VNR") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
                      vNR = text;
            _set_vNR = true;
            return true;
          }
        if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
            // Collapsing first means surrounding whitespace does not reach parseBoolean.
            text = XBSimpleType.whitespaceCollapse(text);
            aUFRECHT = XBSimpleType.parseBoolean(text);
            _set_aUFRECHT = true;
            return true;
          }
        if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
                      mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            return true;
          }
        if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo
          ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
          {
                      mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            return true;
          }
      // Unrecognised attributes return false, and decode discards them.
      return false;
    }

    /// <summary>
    /// Writes set attributes in declaration order with the shared namespace URI and prefix; unset
    /// ones are left out.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        if (_set_vNR) {
            string textval;
                textval = vNR;
            encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
        if (_set_aUFRECHT) {
            string textval;
            {
              // Lowercasing turns "True"/"False" into the xsd:boolean forms "true"/"false".
              textval = aUFRECHT.ToString().ToLower();
            }
            encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            string textval;
                textval = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            string textval;
                textval = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
              , textval);
        }
    }

    /// <summary>
    /// Reads at most one JJBILANZ child and returns whether an unconsumed content element remains;
    /// decode passes true, so a remaining element throws.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, 
      bool decodeAllContent) {
        try {
          bool moreContent;
          // Skipped for a self-closing element, which has no children to reach.
          if (elementEmpty != true)
            moreContent = XMLStreamHelper.moveToContentElement(reader);
          else
            moreContent = false;
            
          if (moreContent) {
            string locEmt = null;
            string locNs = null;
            locEmt = reader.LocalName; locNs = reader.NamespaceURI;
            if (moreContent) {
              // A first child with any other name is not consumed, leaving moreContent true so the
              // check below rejects it.
              if ( (moreContent) && (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], locNs, locEmt)) ) {
                xbContext.decodeSchemaLocationAttrs(reader);
                {string elem;
                  elem = reader.ReadString();
                  jJBILANZ = elem;
                  _set_jJBILANZ = true;
                }
                // Advance past JJBILANZ; a second JJBILANZ or any further child leaves moreContent
                // true.
                moreContent = XMLStreamHelper.moveToContentElement(reader);
              }
            }
            // Example: two JJBILANZ children read the first and then throw
            // XBUnexpectedElementException for the second.
            if (decodeAllContent &
              moreContent)
              throw new XBUnexpectedElementException
              (reader.NamespaceURI, reader.LocalName);
          }
          // False once the single child has been read with nothing after it, or for an empty
          // element.
          return moreContent;
        } catch( XmlException e) {
          throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Emits the JJBILANZ element only when its flag is set; otherwise the element is written
    /// without children.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
      {
        if (_set_jJBILANZ) {
          encoder.encodeStartElement("JJBILANZ", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX
          );
          {
            string val;
            val = jJBILANZ;
            encoder.encodeChars(val);
          }
          encoder.encodeEndElement();
        }
    }

    /// <summary>
    /// Same sequence as in FI_DKZ30_A_Typ: namespaces, emptiness, attributes, then content or the
    /// empty check for a nilled element.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, 
      bool isNilled, bool hasDefault) {
        decodeNamespaces(reader);
        // Must run before MoveToFirstAttribute moves the reader off the element node.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
          string val = reader.Value;
          string ns = reader.NamespaceURI;
          string locName = reader.LocalName;
          string prefix = reader.Prefix;
          // Keeps xsi attributes and namespace declarations away from decodeAttr.
          if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            decodeAttr(locName, ns, prefix, val, null, xbContext);
        }
        validateAttrs(null);
        // For a nilled element the reader must be at an empty element, and JJBILANZ is left
        // untouched.
        if (isNilled)
          XMLStreamHelper.assertEmptyElement(reader);
        else
          decodeContent(reader, xbContext, true);
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
      XBQualifiedName elemDeclType, bool ignoreContent) {
        encodeNamespaces(encoder);
        // xsi:type is written only for a non-null declared type that differs from this type's
        // name.
        if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
          encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent the attributes already written stay, xsi:nil="true" is added, and
        // JJBILANZ is not written.
        if (ignoreContent)
          encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
            "xsi", "true");
        else
          encodeContent(encoder, xbContext);
    }
}

}
