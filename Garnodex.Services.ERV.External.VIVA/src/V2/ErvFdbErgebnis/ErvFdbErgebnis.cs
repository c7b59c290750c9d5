#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using com.objsys.xbinder.runtime;
  
  /// <summary>
  /// Schema element "FBErgebnis_ELEM" element complex type definition
  /// </summary>
  public class FBErgebnis_ELEM : XBComplexType {
    /// <summary>
    /// Qualified type name. encode writes it as xsi:type only when the caller declares a different
    /// type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM");
    /// <summary>
    /// Set by decode when the start tag is self-closing. decodeContent then reads nothing and
    /// leaves ok and meldung as they were.
    /// </summary>
    protected bool elementEmpty;
    protected bool ok;
    /// <summary>
    /// Tracks presence apart from the value, because a bool cannot show "absent". An unset Ok is
    /// left out of the output and makes the getters throw.
    /// </summary>
    protected bool _set_ok;
    protected IList<FBErgebnis_ELEM_Meldung>  meldung;

    /// <summary>
    /// Order matters: decodeContent matches index 0 (Ok) before index 1 (Meldung), which is the
    /// order the children must appear in.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Ok"),
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Meldung")
    }; // particleInfo

    /// <summary>
    /// Access the required "Ok" element.
    /// </summary>
    public bool getOk() {
      // Throws rather than returning false, so a missing Ok is never read as a failed result.
      if (!_set_ok) {
        throw new XBException("field ok not set");
      }
      return ok;
    } // getOk

    /// <summary>
    /// Returns <code>true</code> if the "Ok" element has been set.
    /// </summary>
    public bool isSetOk() {
      return _set_ok;
    } // isSetOk

    /// <summary>
    /// Set the required "Ok" element.
    /// </summary>
    public void setOk(bool value) {
      this.ok = value;
      this._set_ok = true;
    } // setOk

    /// <summary>
    /// Unset the required "Ok" element.
    /// </summary>
    public void setOk() {
      // Clears only the presence flag and keeps the stored value. Ok will not be encoded and
      // reading it throws until it is set again.
      this._set_ok = false;
    } // setOk

    /// <summary>
    /// The required "Ok" element.
    /// </summary>
    public bool Ok { 
      get { 
        if (!_set_ok) {
          throw new XBException("field ok not set");
        }
        return ok;
      }
      set {
        this.ok = value;
        this._set_ok = true;
      }
    } // Ok

    /// <summary>
    /// Access the repeating "Meldung" element.
    /// </summary>
    public IList<FBErgebnis_ELEM_Meldung>  getMeldung() {
      // Creates an empty list on first access, so isSetMeldung turns true even if nothing is
      // added.
      if (this.meldung == null) {
        this.meldung = new List<FBErgebnis_ELEM_Meldung>();
      }
      return this.meldung;
    } // getMeldung

    /// <summary>
    /// Returns <code>true</code> if the "Meldung" element has been set.
    /// </summary>
    public bool isSetMeldung() {
      return this.meldung != null;
    } // isSetMeldung

    /// <summary>
    /// Unset the repeating "Meldung" value.
    /// </summary>
    public void unsetMeldung() {
      // After this, encodeContent writes no Meldung elements.
      this.meldung = null;
    } // unsetMeldung

    /// <summary>
    /// The repeating "Meldung" element.
    /// </summary>
    public IList<FBErgebnis_ELEM_Meldung>  Meldung { 
      get {
        if (this.meldung == null) {
          this.meldung = new List<FBErgebnis_ELEM_Meldung>();
        }
        return this.meldung;
      }
    } // Meldung

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    } // validateAttrs

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return(false);
    } // decodeAttr

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    } // encodeAttrs

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      // Decode any content
      try {
        // A self-closing element has no children, so nothing is read and this returns false.
        bool haveElement = this.elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
        if (haveElement) {
          // Start element
          string name = null;
          string ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          // Decode "Ok" local element
          if (haveElement && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), ns, name)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string text = reader.ReadString();
            // Collapses surrounding whitespace so that a value such as " true " still parses as a
            // boolean.
            text = XBSimpleType.whitespaceCollapse(text);
            this.ok = XBSimpleType.parseBoolean(text);
            this._set_ok = true;
            haveElement = XMLStreamHelper.moveToContentElement(reader);

            if (haveElement) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          // Decode repeating "Meldung" local element
          int _Meldung_occurrences = 0;
          // Replaces any earlier list on every non-empty decode, even when there are zero Meldung
          // elements. Messages are never appended to an earlier decode.
          this.meldung = new List<FBErgebnis_ELEM_Meldung>();
          if (haveElement) {
            // Reads Meldung elements until a different element appears or the content ends.
            while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), ns, name)) {
              FBErgebnis_ELEM_Meldung value = new FBErgebnis_ELEM_Meldung();
              xbContext.decodeSchemaLocationAttrs(reader);
              value.decode(reader, xbContext, false, false);
              this.meldung.Add(value);
              _Meldung_occurrences++;
              haveElement = XMLStreamHelper.moveToContentElement(reader);
              if (!haveElement) {
                break;
              }
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            } // while
          }
          // With decodeAllContent, any child left over here is out of order or unknown and is
          // rejected. For example, Ok appearing after a Meldung fails.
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
      // Encode required "Ok" local element
      if (_set_ok) {
        encoder.encodeStartElement("Ok", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        // bool.ToString gives "True" or "False". Lowercasing yields the XML Schema literals "true"
        // and "false". Because those are fixed ASCII words, writing them without escaping is
        // sound.
        string text = ok.ToString().ToLower();
        encoder.encodeCharsNoEscaping(text);
        encoder.encodeEndElement();
      }
      // Encode repeating "Meldung" local element
      if (meldung != null) {
        // Each message is wrapped in its own Meldung element, in list order. An empty list writes
        // nothing.
        foreach (FBErgebnis_ELEM_Meldung value in meldung) {
          encoder.encodeStartElement("Meldung", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
          value.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        } // foreach
      }
    } // encodeContent

    /// <summary>
    /// Decode the FBErgebnis_ELEM element from XML.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Must be checked before the attribute loop moves the reader off the element node.
      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      // Left null because this type has no attributes of its own to track.
      bool [] _attrPresenceFlags = null;
      if (reader.MoveToFirstAttribute()) {
        do {
          string text = reader.Value;
          string ns = reader.NamespaceURI;
          string name = reader.LocalName;
          string prefix = reader.Prefix;
          // xsi: and xmlns attributes belong to the parser, not to this type, so they are not
          // passed to decodeAttr.
          if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { // -- ignore XSI namespace attributes --%>
            decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext);
          }
        } while (reader.MoveToNextAttribute());
      }
      validateAttrs(_attrPresenceFlags);
      // A nilled element must have no content. assertEmptyElement checks this instead of decoding.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    } // decode

    /// <summary>
    /// Encode the FBErgebnis_ELEM element to XML.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // xsi:type is added only when a declared type is given and it differs, which keeps ordinary
      // output free of it.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // Attributes are still written. Only the content is replaced by xsi:nil="true".
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    } // encode
  } // FBErgebnis_ELEM

  /// <summary>
  /// Schema element "FBErgebnis" element definition
  /// </summary>
  public class FBErgebnis_CC : XBDocumentCodec {
    protected bool elementEmpty;
    protected FBErgebnis_ELEM  fBErgebnis;
    /// <summary>
    /// Shared context for one document. It holds the schema-location attributes read from and
    /// written to the root element.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")
    }; // particleInfo

    /// <summary>
    /// Access the required "FBErgebnis" element.
    /// </summary>
    public FBErgebnis_ELEM  getFBErgebnis() {
      if (this.fBErgebnis == null) {
        throw new XBException("field fBErgebnis not set");
      }
      return this.fBErgebnis;
    } // getFBErgebnis

    /// <summary>
    /// Returns <code>true</code> if the "FBErgebnis" element has been set.
    /// </summary>
    public bool isSetFBErgebnis() {
      return this.fBErgebnis != null;
    } // isSetFBErgebnis

    /// <summary>
    /// Set the required "FBErgebnis" element.
    /// </summary>
    public void setFBErgebnis(FBErgebnis_ELEM  value) {
      fBErgebnis = value;
    } // setFBErgebnis

    /// <summary>
    /// The required "FBErgebnis" element.
    /// </summary>
    public FBErgebnis_ELEM  FBErgebnis { 
      get { 
        if (this.fBErgebnis == null) {
          throw new XBException("field fBErgebnis not set");
        }
        return this.fBErgebnis;
      }
      set {
        this.fBErgebnis = value;
      }
    } // FBErgebnis

    /// <summary>
    /// Decode the document from the XML.
    /// </summary>
    public void decodeDocument(XmlTextReader reader) {
      // Positions the reader on the root element, which decode expects to be the current node.
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, this._xbContext);
    } // decodeDocument

    /// <summary>
    /// Encode the document to XML.
    /// </summary>
    public void encodeDocument(XBXmlEncoder encoder) {
      encoder.encodeStartDocument();
      encode(encoder, this._xbContext);
    } // encodeDocument

    /// <summary>
    /// Decode the element from XML.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      // Clears schema-location attributes from any earlier document so they are not written out
      // again.
      xbContext.clearSchemaLocationAttrs();
      try {
        // Decode "FBErgebnis" local element
        string name = null;
        string ns = null;
        name = reader.LocalName;
        ns = reader.NamespaceURI;
        bool haveElement = true;
        // The root must be FBErgebnis in the Fdb namespace. Any other root raises
        // XBUnexpectedElementException.
        if (haveElement && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), ns, name)) {
          fBErgebnis = new FBErgebnis_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBErgebnis.decode(reader, xbContext, false, false);
          haveElement = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (haveElement) {
            throw new XBUnexpectedElementException(ns, name);
          }
          throw new XBOccurrencesException(0, "fBErgebnis");
        }
        // No more elements permitted
        if (haveElement) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    } // decode

    /// <summary>
    /// Encode the element to XML.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // Encode required "FBErgebnis" local element
      if (this.fBErgebnis == null) {
        throw new XBException("field fBErgebnis not set");
      }
      encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
      // Schema-location attributes are written on the root element only.
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBErgebnis.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    } // encode
  } // FBErgebnis_CC

  /// <summary>
  /// Namespace definition
  /// </summary>
  public class _ErvFdbErgebnis {
    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";
    /// <summary>
    /// Empty prefix: Fdb elements are written in the default namespace.
    /// </summary>
    public static readonly string NS_PREFIX = "";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    /// <summary>
    /// Prefix-to-URI bindings used for output. The Fdb URI is the one bound to the default prefix.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {
      new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
      new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_0"),
      new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
      new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
      new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
      new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
      new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
      new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
      new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")
    }; // namespaceContext
  } // _ErvFdbErgebnis
} // Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis

#pragma warning restore 1591
