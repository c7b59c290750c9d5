#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using com.objsys.xbinder.runtime;
  
  /// <summary>
  /// Schema type "FI_DKZ02_A_Typ" complex type definition
  /// </summary>
  public class FI_DKZ02_A_Typ : XBComplexType {
    /// <summary>
    /// Qualified type name in the AuszugResponse namespace. encode writes it as xsi:type only when
    /// the declared type differs.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ02_A_Typ");
    /// <summary>
    /// VNR, AUFRECHT and both GELOESCHT fields travel as XML attributes, not child elements. The
    /// doc comments below call them elements, but decodeAttr and encodeAttrs handle them.
    /// </summary>
    protected string vNR;
    /// <summary>
    /// Each _set_ flag records presence separately, so an empty string or false is told apart from
    /// absent.
    /// </summary>
    protected bool _set_vNR;
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool elementEmpty;
    protected IList<string>  bEZEICHNUNG;
    protected string aUSLAND;
    protected bool _set_aUSLAND;

    /// <summary>
    /// Only the child elements appear here, in the required order: BEZEICHNUNG entries first, then
    /// AUSLAND. Attributes are matched by name in decodeAttr.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZEICHNUNG"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSLAND")
    }; // particleInfo

    /// <summary>
    /// Access the required "VNR" element.
    /// </summary>
    public string getVNR() {
      if (!_set_vNR) {
        throw new XBException("field vNR not set");
      }
      return vNR;
    } // getVNR

    /// <summary>
    /// Returns <code>true</code> if the "VNR" element has been set.
    /// </summary>
    public bool isSetVNR() {
      return _set_vNR;
    } // isSetVNR

    /// <summary>
    /// Set the required "VNR" element.
    /// </summary>
    public void setVNR(string value) {
      this.vNR = value;
      this._set_vNR = true;
    } // setVNR

    /// <summary>
    /// Unset the required "VNR" element.
    /// </summary>
    public void setVNR() {
      // Clears only the flag and keeps the old string. Reading it throws and encodeAttrs leaves
      // the attribute out.
      this._set_vNR = false;
    } // setVNR

    /// <summary>
    /// The required "VNR" element.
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
        this._set_vNR = true;
      }
    } // VNR

    /// <summary>
    /// Access the required "AUFRECHT" element.
    /// </summary>
    public bool getAUFRECHT() {
      if (!_set_aUFRECHT) {
        throw new XBException("field aUFRECHT not set");
      }
      return aUFRECHT;
    } // getAUFRECHT

    /// <summary>
    /// Returns <code>true</code> if the "AUFRECHT" element has been set.
    /// </summary>
    public bool isSetAUFRECHT() {
      return _set_aUFRECHT;
    } // isSetAUFRECHT

    /// <summary>
    /// Set the required "AUFRECHT" element.
    /// </summary>
    public void setAUFRECHT(bool value) {
      this.aUFRECHT = value;
      this._set_aUFRECHT = true;
    } // setAUFRECHT

    /// <summary>
    /// Unset the required "AUFRECHT" element.
    /// </summary>
    public void setAUFRECHT() {
      this._set_aUFRECHT = false;
    } // setAUFRECHT

    /// <summary>
    /// The required "AUFRECHT" element.
    /// </summary>
    public bool AUFRECHT { 
      get { 
        if (!_set_aUFRECHT) {
          throw new XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
      }
      set {
        this.aUFRECHT = value;
        this._set_aUFRECHT = true;
      }
    } // AUFRECHT

    /// <summary>
    /// Access the required "MIT_FIRMA_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    } // getMIT_FIRMA_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Returns <code>true</code> if the "MIT_FIRMA_GELOESCHT_DURCH_VNR" element has been set.
    /// </summary>
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    } // isSetMIT_FIRMA_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Set the required "MIT_FIRMA_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
      this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    } // setMIT_FIRMA_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Unset the required "MIT_FIRMA_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
      this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    } // setMIT_FIRMA_GELOESCHT_DURCH_VNR

    /// <summary>
    /// The required "MIT_FIRMA_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR { 
      get { 
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    } // MIT_FIRMA_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Access the required "MIT_ZWL_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    } // getMIT_ZWL_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Returns <code>true</code> if the "MIT_ZWL_GELOESCHT_DURCH_VNR" element has been set.
    /// </summary>
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    } // isSetMIT_ZWL_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Set the required "MIT_ZWL_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
      this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    } // setMIT_ZWL_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Unset the required "MIT_ZWL_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
      this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    } // setMIT_ZWL_GELOESCHT_DURCH_VNR

    /// <summary>
    /// The required "MIT_ZWL_GELOESCHT_DURCH_VNR" element.
    /// </summary>
    public string MIT_ZWL_GELOESCHT_DURCH_VNR { 
      get { 
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    } // MIT_ZWL_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Access the repeating "BEZEICHNUNG" element.
    /// </summary>
    public IList<string>  getBEZEICHNUNG() {
      // Creates an empty list on first access, so isSetBEZEICHNUNG turns true even if nothing is
      // added.
      if (this.bEZEICHNUNG == null) {
        this.bEZEICHNUNG = new List<string>();
      }
      return this.bEZEICHNUNG;
    } // getBEZEICHNUNG

    /// <summary>
    /// Returns <code>true</code> if the "BEZEICHNUNG" element has been set.
    /// </summary>
    public bool isSetBEZEICHNUNG() {
      return this.bEZEICHNUNG != null;
    } // isSetBEZEICHNUNG

    /// <summary>
    /// Unset the repeating "BEZEICHNUNG" value.
    /// </summary>
    public void unsetBEZEICHNUNG() {
      // After this, encodeContent writes no BEZEICHNUNG elements.
      this.bEZEICHNUNG = null;
    } // unsetBEZEICHNUNG

    /// <summary>
    /// The repeating "BEZEICHNUNG" element.
    /// </summary>
    public IList<string>  BEZEICHNUNG { 
      get {
        if (this.bEZEICHNUNG == null) {
          this.bEZEICHNUNG = new List<string>();
        }
        return this.bEZEICHNUNG;
      }
    } // BEZEICHNUNG

    /// <summary>
    /// Access the required "AUSLAND" element.
    /// </summary>
    public string getAUSLAND() {
      if (!_set_aUSLAND) {
        throw new XBException("field aUSLAND not set");
      }
      return aUSLAND;
    } // getAUSLAND

    /// <summary>
    /// Returns <code>true</code> if the "AUSLAND" element has been set.
    /// </summary>
    public bool isSetAUSLAND() {
      return _set_aUSLAND;
    } // isSetAUSLAND

    /// <summary>
    /// Set the required "AUSLAND" element.
    /// </summary>
    public void setAUSLAND(string value) {
      this.aUSLAND = value;
      this._set_aUSLAND = true;
    } // setAUSLAND

    /// <summary>
    /// Unset the required "AUSLAND" element.
    /// </summary>
    public void setAUSLAND() {
      // Unsetting keeps the old text but stops AUSLAND being encoded.
      this._set_aUSLAND = false;
    } // setAUSLAND

    /// <summary>
    /// The required "AUSLAND" element.
    /// </summary>
    public string AUSLAND { 
      get { 
        if (!_set_aUSLAND) {
          throw new XBException("field aUSLAND not set");
        }
        return aUSLAND;
      }
      set {
        this.aUSLAND = value;
        this._set_aUSLAND = true;
      }
    } // AUSLAND

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    } // validateAttrs

    /// <summary>
    /// An attribute matches only when its namespace is the AuszugResponse URI. An unqualified VNR
    /// attribute, whose namespace is empty, falls through, returns false and is dropped silently.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        // String attributes are stored as read, with no whitespace handling.
        this.vNR = text;
        this._set_vNR = true;
        return(true);
      }
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        // Only AUFRECHT is whitespace-collapsed, because boolean parsing needs the bare literal.
        // For example, " false " parses as false.
        text = XBSimpleType.whitespaceCollapse(text);
        this.aUFRECHT = XBSimpleType.parseBoolean(text);
        this._set_aUFRECHT = true;
        return(true);
      }
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return(true);
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return(true);
      }
      // Unknown attributes are ignored rather than rejected.
      return(false);
    } // decodeAttr

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      // Encode required "VNR" attribute
      if (_set_vNR) {
        // Attributes are written in the AuszugResponse namespace, matching what decodeAttr
        // accepts, so a decode of this output finds them again.
        string attrText = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrText);
      }
      // Encode required "AUFRECHT" attribute
      if (_set_aUFRECHT) {
        // Lowercased to the XML Schema literals "true" and "false", which parseBoolean reads back.
        string attrText = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrText);
      }
      // Encode required "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute
      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
        string attrText = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrText);
      }
      // Encode required "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute
      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
        string attrText = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrText);
      }
    } // encodeAttrs

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      // Decode any content
      try {
        // A self-closing element skips child decoding, which leaves bEZEICHNUNG and aUSLAND as
        // they were.
        bool haveElement = this.elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
        if (haveElement) {
          // Start element
          string name = null;
          string ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          // Decode repeating "BEZEICHNUNG" local element
          int _BEZEICHNUNG_occurrences = 0;
          // Replaced on every non-empty decode, even when there are zero BEZEICHNUNG elements, so
          // names from an earlier decode never remain.
          this.bEZEICHNUNG = new List<string>();
          if (haveElement) {
            // Collects consecutive BEZEICHNUNG elements. The first other element ends the loop and
            // is then checked as AUSLAND.
            while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), ns, name)) {
              xbContext.decodeSchemaLocationAttrs(reader);
              // Text is kept exactly as read, without whitespace collapsing, unlike AUFRECHT.
              string value = reader.ReadString();
              this.bEZEICHNUNG.Add(value);
              _BEZEICHNUNG_occurrences++;
              haveElement = XMLStreamHelper.moveToContentElement(reader);
              if (!haveElement) {
                break;
              }
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            } // while
          }

          // AUSLAND is accepted only after the BEZEICHNUNG entries. If it is missing, _set_aUSLAND
          // stays false and no error is raised here.
          if (haveElement && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), ns, name)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string value = reader.ReadString();
            aUSLAND = value;
            this._set_aUSLAND = true;
            haveElement = XMLStreamHelper.moveToContentElement(reader);
          }
          // A leftover child, such as a BEZEICHNUNG after AUSLAND or an unknown element, fails the
          // whole decode when decodeAllContent is set.
          if (decodeAllContent && haveElement) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        return haveElement;
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    } // decodeContent

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Encode repeating "BEZEICHNUNG" local element
      if (bEZEICHNUNG != null) {
        foreach (string value in bEZEICHNUNG) {
          encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          string text = value;
          // Names are free text, so encodeChars is used, which escapes markup characters.
          encoder.encodeChars(text);
          encoder.encodeEndElement();
        } // foreach
      }
      // Encode required "AUSLAND" local element
      if (_set_aUSLAND) {
        encoder.encodeStartElement("AUSLAND", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        string text = aUSLAND;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
      }
    } // encodeContent

    /// <summary>
    /// Decode the FI_DKZ02_A_Typ element from XML.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Must be read before the attribute loop moves the reader off the element node.
      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool [] _attrPresenceFlags = null;
      if (reader.MoveToFirstAttribute()) {
        do {
          string text = reader.Value;
          string ns = reader.NamespaceURI;
          string name = reader.LocalName;
          string prefix = reader.Prefix;
          // xsi: and xmlns attributes are for the parser, so they never reach decodeAttr.
          if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { // -- ignore XSI namespace attributes --%>
            decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext);
          }
        } while (reader.MoveToNextAttribute());
      }
      validateAttrs(_attrPresenceFlags);
      // A nilled element must be empty. Its attributes are still decoded first.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    } // decode

    /// <summary>
    /// Encode the FI_DKZ02_A_Typ element to XML.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      // Attributes must come before content because encoding switches to children after this
      // point.
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        // Only the content is replaced by xsi:nil="true". The VNR and other attributes set above
        // are still written.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    } // encode
  } // FI_DKZ02_A_Typ
} // Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1

#pragma warning restore 1591
