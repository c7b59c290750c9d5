/*
 * Converts an XML result document with the root element FBErgebnis, in the Fdb namespace, into
 * objects and back, using the XBinder runtime. FBErgebnis_CC is the entry point: it checks the
 * root element and hands decoding to FBErgebnis_ELEM. FBErgebnis_ELEM reads an optional Ok flag
 * followed by any number of Meldung children, and FBErgebnis_ELEM_Meldung decodes each child as
 * three required text elements in fixed order. Encoding walks the same chain, with each parent
 * writing its children's start and end tags in the namespace held by _ErvFdbErgebnis.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.util;
using com.objsys.xbinder;
namespace Garnodex.Services.ERV.External.VIVA.V5.ErvFdbErgebnis {
  /// <summary>
  /// Class generated from schema element &lt;{ns://erv.justiz.gv.at/Fdb/V1_0}Meldung&gt;
  /// </summary>
  public class FBErgebnis_ELEM_Meldung: XBComplexType {
    /// <summary>
    /// Set by decode before the reader leaves the element's start tag, then read by decodeContent;
    /// for this type an empty Meldung element leads to XBOccurrencesException(0), because all three
    /// children are required.
    /// </summary>
    protected bool elementEmpty;
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM_Meldung");
    /// <summary>
    /// decodeContent matches index 0, then 1, then 2, so this array fixes the only child order that
    /// is accepted: Kategorie, Id, Text.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Kategorie"),
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Id"),
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Text")
    };
    /// <summary>
    /// From element {ns://erv.justiz.gv.at/Fdb/V1_0}Meldung/{ns://erv.justiz.gv.at/Fdb/V1_0}Kategorie
    /// </summary>
    protected string kategorie;
    /// <summary>
    /// The get/set methods and the Kategorie property share one field and are interchangeable;
    /// nothing rejects null, and encodeContent passes whatever is stored straight to encodeChars.
    /// </summary>
    public string getKategorie() {
      return kategorie;
    }

    public void setKategorie(string value) {
      this.kategorie = value;
    }

    /// <summary>
    /// Property: Kategorie
    /// </summary>
    public string Kategorie {
      get {
        return kategorie;
      }
      set {
        this.kategorie = value;
      }
    }

    /// <summary>
    /// From element {ns://erv.justiz.gv.at/Fdb/V1_0}Meldung/{ns://erv.justiz.gv.at/Fdb/V1_0}Id
    /// </summary>
    protected string id;
    public string getId() {
      return id;
    }

    public void setId(string value) {
      this.id = value;
    }

    /// <summary>
    /// Property: Id
    /// </summary>
    public string Id {
      get {
        return id;
      }
      set {
        this.id = value;
      }
    }

    /// <summary>
    /// From element {ns://erv.justiz.gv.at/Fdb/V1_0}Meldung/{ns://erv.justiz.gv.at/Fdb/V1_0}Text
    /// </summary>
    protected string text;
    public string getText() {
      return text;
    }

    public void setText(string value) {
      this.text = value;
    }

    /// <summary>
    /// Property: Text
    /// </summary>
    public string Text {
      get {
        return text;
      }
      set {
        this.text = value;
      }
    }

    /// <summary>
    /// Validates that all required attributes were decoded during call
    /// to decode().
    /// </summary>
    /// <param name="_attrPresenceFlags">- If non-null, stores attribute presence flags.
    ///         If this array is non-null, it should be initialized all to false prior to
    ///         calling decode(), and this will be filled in with flags indicating
    ///         which attributes were present. </param>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Decodes single attributes
    /// </summary>
    /// <returns>
    /// true if the attribute was actually decoded, false if the handler returned false or returned
    /// WILDCARD to process it downstream without actually decoding it.
    /// </returns>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    /// <summary>
    /// Encodes all attributes
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads the three required children strictly in particleInfo order, then returns whether the
    /// reader still sits on a further element. Example: for a Meldung containing Kategorie E, Id 1
    /// and Text x, the three fields become "E", "1" and "x". After Text no element follows, so
    /// _more is false, nothing throws and the method returns false.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool _more;
        // An empty element skips reading and ends at the XBOccurrencesException(0) below, because
        // Meldung cannot exist without its children.
        if (elementEmpty) {
          _more=false;
        }
        else {
          _more=XMLStreamHelper.moveToContentElement(reader);
        }
        if(_more) {
          string localName=null;
          string nsURI=null;
          localName=reader.LocalName;
          nsURI=reader.NamespaceURI;
          // If the first child is anything other than Kategorie, for example Id, the else branch
          // throws XBUnexpectedElementException naming that element.
          if (_more& (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))) {
            xbContext.decodeSchemaLocationAttrs(reader);
            // The text is stored as read, with no whitespace handling; compare Ok in
            // FBErgebnis_ELEM, which is collapsed before parsing.
            string kategorie=reader.ReadString();
            this.kategorie=kategorie;
            _more=XMLStreamHelper.moveToContentElement(reader);
            // The names are refreshed only when another element exists; otherwise they keep stale
            // values, but the false _more stops the next match from using them.
            if(_more) {
              localName=reader.LocalName;
              nsURI=reader.NamespaceURI;
            }
          }
          else {
            if(_more) {
              throw new XBUnexpectedElementException(nsURI,localName);
            }
            else {
              throw new XBOccurrencesException(0, "kategorie");
            }
          }
          // When Kategorie is the last child, _more is false here and the missing Id is reported
          // as XBOccurrencesException(0, "id").
          if (_more& (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName))) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string id=reader.ReadString();
            this.id=id;
            _more=XMLStreamHelper.moveToContentElement(reader);
            if(_more) {
              localName=reader.LocalName;
              nsURI=reader.NamespaceURI;
            }
          }
          else {
            if(_more) {
              throw new XBUnexpectedElementException(nsURI,localName);
            }
            else {
              throw new XBOccurrencesException(0, "id");
            }
          }
          if (_more& (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName))) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string text=reader.ReadString();
            this.text=text;
            _more=XMLStreamHelper.moveToContentElement(reader);
          }
          else {
            if(_more) {
              throw new XBUnexpectedElementException(nsURI,localName);
            }
            else {
              throw new XBOccurrencesException(0, "text");
            }
          }
          // decode always passes true, so any sibling after Text, such as a second Text, fails
          // here instead of being left for the caller.
          if(decodeAllContent & _more) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
          }
        }
        else {
          throw new XBOccurrencesException(0);
        }
        return _more;
      }
      catch(XmlException e) {
        throw new XBException(e.ToString(),e);
      }
    }

    /// <summary>
    /// Encodes type components.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
      // All three elements are always written in schema order with the module namespace and
      // prefix; each value goes through encodeChars, so markup characters in the text are escaped
      // by the encoder.
      encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
      string __tmpStr;
      __tmpStr=kategorie;
      encoder.encodeChars(__tmpStr);
      encoder.encodeEndElement();
      encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
      __tmpStr=id;
      encoder.encodeChars(__tmpStr);
      encoder.encodeEndElement();
      encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
      __tmpStr=text;
      encoder.encodeChars(__tmpStr);
      encoder.encodeEndElement();
    }

    /// <summary>
    /// Method used to decode an instance of type FBErgebnis_ELEM_Meldung
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      // Order matters: namespaces come first, then the empty-element check, then the attribute
      // walk that moves the reader onto attributes, and only then the content.
      decodeNamespaces((XmlReader) reader);
      // Captured before the attribute loop, while the reader is still on the element itself.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for(bool _attrMore = reader.MoveToFirstAttribute(); _attrMore; _attrMore = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string nsURI = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        // Attributes in the xsi and xmlns namespaces are skipped, so namespace declarations and
        // xsi attributes such as nil or type never reach decodeAttr.
        if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
          continue;
        }
        // The result is ignored, and since decodeAttr here returns false, every other attribute is
        // read and dropped.
        decodeAttr(localName, nsURI, prefix, text, null, xbContext);
      }
      validateAttrs(null);
      // When nilled, the element must have no content and decodeContent is not called; both
      // callers in this file pass false.
      if(isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Method used to encode an instance of type FBErgebnis_ELEM_Meldung
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      // Writes only attributes and content, never the element's own start or end tag, so the
      // caller must wrap it as FBErgebnis_ELEM does for each Meldung. The in-file callers pass a
      // null elemDeclType, so no xsi:type is written for them.
      encodeNamespaces(encoder);
      if(elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        // A nilled instance gets xsi:nil="true" and none of its fields are written, even if they
        // are set.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }

  /// <summary>
  /// Class generated from schema element &lt;{ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis&gt;
  /// </summary>
  public class FBErgebnis_ELEM: XBComplexType {
    protected bool elementEmpty;
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM");
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Ok"),
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Meldung")
    };
    /// <summary>
    /// From element {ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis/{ns://erv.justiz.gv.at/Fdb/V1_0}Ok
    /// </summary>
    protected bool ok;
    /// <summary>
    /// A bool cannot be null, so this flag records whether Ok is present; while it is false,
    /// encodeContent leaves the Ok element out.
    /// </summary>
    protected bool _set_ok = false;
    /// <summary>
    /// When the flag is unset this throws instead of returning the default false, so use isSetOk
    /// first when Ok may be absent.
    /// </summary>
    public bool getOk() {
      if (!_set_ok) {
        throw new XBException("field ok not set");
      }
      return ok;
    }

    public bool isSetOk() {
      return _set_ok;
    }

    public void setOk(bool value) {
      this.ok = value;
      _set_ok = true;
    }

    /// <summary>
    /// This overload only clears the flag, leaving the old ok value behind; the next getOk throws
    /// and encoding omits Ok.
    /// </summary>
    public void setOk() {
      _set_ok = false;
    }

    /// <summary>
    /// Property: Ok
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
        _set_ok = true;
      }
    }

    /// <summary>
    /// From element {ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis/{ns://erv.justiz.gv.at/Fdb/V1_0}Meldung
    /// </summary>
    protected IList<FBErgebnis_ELEM_Meldung> meldung;
    /// <summary>
    /// Both this method and the Meldung property create the list on first access, so after merely
    /// reading it isSetMeldung reports true even though the list is empty. There is no setter;
    /// callers fill the returned list.
    /// </summary>
    public IList<FBErgebnis_ELEM_Meldung> getMeldung() {
      if (meldung == null) {
        meldung = new List<FBErgebnis_ELEM_Meldung>();
      }
      return meldung;
    }

    public bool isSetMeldung() {
      return meldung != null;
    }

    /// <summary>
    /// After this call, encodeContent writes no Meldung elements until the list is accessed again.
    /// </summary>
    public void unsetMeldung() {
      meldung = null;
    }

    /// <summary>
    /// Property: Meldung
    /// </summary>
    public IList<FBErgebnis_ELEM_Meldung> Meldung {
      get {
        if (meldung == null) {
          meldung = new List<FBErgebnis_ELEM_Meldung>();
        }
        return meldung;
      }
    }

    /// <summary>
    /// Validates that all required attributes were decoded during call
    /// to decode().
    /// </summary>
    /// <param name="_attrPresenceFlags">- If non-null, stores attribute presence flags.
    ///         If this array is non-null, it should be initialized all to false prior to
    ///         calling decode(), and this will be filled in with flags indicating
    ///         which attributes were present. </param>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Decodes single attributes
    /// </summary>
    /// <returns>
    /// true if the attribute was actually decoded, false if the handler returned false or returned
    /// WILDCARD to process it downstream without actually decoding it.
    /// </returns>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    /// <summary>
    /// Encodes all attributes
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads an optional Ok and then zero or more Meldung elements; unlike Meldung, an empty
    /// FBErgebnis is valid and simply returns false. Example: content of Ok "true" followed by two
    /// Meldung elements gives ok true, _set_ok true and a list of two items. If an Ok appears after
    /// a Meldung, the loop stops on it and the final check throws.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool _more;
        if (elementEmpty) {
          _more=false;
        }
        else {
          _more=XMLStreamHelper.moveToContentElement(reader);
        }
        if(_more) {
          string localName=null;
          string nsURI=null;
          localName=reader.LocalName;
          nsURI=reader.NamespaceURI;
          // Because Ok is optional, a non-matching first child is not an error here; the same
          // names are then tried against Meldung.
          if (_more& (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string ok=reader.ReadString();
            // Collapsing whitespace first means padding around the value, as in " true ", does not
            // affect parsing.
            ok=XBSimpleType.whitespaceCollapse(ok);
            this.ok=XBSimpleType.parseBoolean(ok);
            _set_ok = true;
            _more=XMLStreamHelper.moveToContentElement(reader);
            if(_more) {
              localName=reader.LocalName;
              nsURI=reader.NamespaceURI;
            }
          }
          int meldung_ret=0;
          {
            // For non-empty content the list is replaced, dropping entries from an earlier decode
            // or from earlier getMeldung calls; an empty element leaves the old list untouched.
            meldung = new List<FBErgebnis_ELEM_Meldung>();
            if(_more) {
              // The loop continues while consecutive siblings are Meldung and stops at the first
              // other element or at the end of content.
              while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName)) {
                FBErgebnis_ELEM_Meldung meldung_tmp = new FBErgebnis_ELEM_Meldung();
                xbContext.decodeSchemaLocationAttrs(reader);
                // The child decode runs with decodeAllContent true, so each Meldung must contain
                // exactly Kategorie, Id and Text, or the whole decode fails.
                meldung_tmp.decode(reader, xbContext, false, false);
                meldung.Add(meldung_tmp);
                meldung_ret++;
                // The reader is advanced past the decoded child before the next name comparison.
                _more=XMLStreamHelper.moveToContentElement(reader);
                if(!_more) {
                  break;
                }
                localName=reader.LocalName;
                nsURI=reader.NamespaceURI;
              }
            }
          }
          // Any element left after the Meldung run, such as an unknown element or a late Ok, is
          // rejected when decodeAllContent is true.
          if(decodeAllContent & _more) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
          }
        }
        return _more;
      }
      catch(XmlException e) {
        throw new XBException(e.ToString(),e);
      }
    }

    /// <summary>
    /// Encodes type components.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
      // bool.ToString gives "True" or "False", and lowering it produces the XML Schema literals
      // "true" and "false"; these contain no markup characters, so skipping escaping does no harm.
      if(_set_ok) {
        encoder.encodeStartElement("Ok", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        string __tmpStr;
        __tmpStr=ok.ToString().ToLower();
        encoder.encodeCharsNoEscaping(__tmpStr);
        encoder.encodeEndElement();
      }
      // A null list and an empty list both produce no Meldung elements.
      if(meldung != null) {
        foreach(FBErgebnis_ELEM_Meldung meldung_tmp in meldung)
        {
          // Meldung.encode writes only the inner content, so the wrapping start and end tags are
          // written here.
          encoder.encodeStartElement("Meldung", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
          meldung_tmp.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Method used to decode an instance of type FBErgebnis_ELEM
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      decodeNamespaces((XmlReader) reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for(bool _attrMore = reader.MoveToFirstAttribute(); _attrMore; _attrMore = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string nsURI = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
          continue;
        }
        decodeAttr(localName, nsURI, prefix, text, null, xbContext);
      }
      validateAttrs(null);
      if(isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Method used to encode an instance of type FBErgebnis_ELEM
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);
      if(elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }

  /// <summary>
  /// X/BINDER generated class for transcoding documents which have schema element &lt;{ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis&gt;
  /// as their root element.
  /// </summary>
  public class FBErgebnis_CC: XBDocumentCodec {
    protected bool elementEmpty;
    /// <summary>
    /// One context is shared by decodeDocument and encodeDocument, so schema location attributes
    /// read from a document are written back out when the same instance encodes.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")
    };
    /// <summary>
    /// From element {ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis
    /// </summary>
    protected FBErgebnis_ELEM fBErgebnis;
    /// <summary>
    /// Throws rather than returning null when no root has been decoded or set.
    /// </summary>
    public FBErgebnis_ELEM getFBErgebnis() {
      if (this.fBErgebnis == null) {
        throw new XBException("field fBErgebnis not set");
      }
      return fBErgebnis;
    }

    public bool isSetFBErgebnis() {
      return this.fBErgebnis != null;
    }

    public void setFBErgebnis(FBErgebnis_ELEM value) {
      this.fBErgebnis = value;
    }

    /// <summary>
    /// Property: FBErgebnis
    /// </summary>
    public FBErgebnis_ELEM FBErgebnis {
      get {
        if (this.fBErgebnis == null) {
          throw new XBException("field fBErgebnis not set");
        }
        return fBErgebnis;
      }
      set {
        this.fBErgebnis = value;
      }
    }

    /// <summary>
    /// Decodes a standalone XML document into object format
    /// </summary>
    public void decodeDocument(XmlTextReader reader)  {
      // The reader is prepared for the document before decode compares the current element's name
      // against FBErgebnis.
      XMLStreamHelper.beginDocumentDecode(reader);
      this.decode(reader, _xbContext);
    }

    /// <summary>
    /// Encodes the object to an XML document
    /// </summary>
    public void encodeDocument(XBXmlEncoder encoder) {
      // The document start must be written before the root element that encode emits.
      encoder.encodeStartDocument();
      this.encode(encoder, _xbContext);
    }

    /// <summary>
    /// Accepts only FBErgebnis in the Fdb namespace as the root; any other name throws
    /// XBUnexpectedElementException, and any element found after the root also throws.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      // Clearing first stops schema location attributes from a previous document on this context
      // from carrying over into this decode.
      xbContext.clearSchemaLocationAttrs();
      try {
        string localName = null;
        string nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        bool _more = true;
        if (_more& (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))) {
          // Each decode builds a new root object and replaces the previous one.
          fBErgebnis = new FBErgebnis_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBErgebnis.decode(reader, xbContext, false, false);
          _more=XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if(_more) {
            throw new XBUnexpectedElementException(nsURI,localName);
          }
          else {
            throw new XBOccurrencesException(0, "fBErgebnis");
          }
        }
        if(_more) {
          throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
        }
      }
      catch(XmlException e) {
        throw new XBException(e.ToString(),e);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // Encoding requires a root; without one it fails before writing any element.
      if (this.fBErgebnis == null) {
        throw new XBException("field fBErgebnis not set");
      }
      encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
      // Schema location attributes collected during decode are written on the root element, so a
      // decode followed by an encode keeps them.
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBErgebnis.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }
  }

  /// <summary>
  /// Defines miscellaneous schema-level information.
  /// </summary>
  public class _ErvFdbErgebnis {
    /// <summary>
    /// Prefix-to-namespace table for this schema set; the Fdb namespace has the empty prefix, which
    /// makes it the default namespace, matching NS_PREFIX.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {
      new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
      new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
      new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_0"),
      new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
      new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
      new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
      new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
      new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
      new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
      new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
      new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
      new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
      new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
      new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
      new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
      new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
      new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
      new XBXmlNamespace("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
      new XBXmlNamespace("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
      new XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
      new XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
      new XBXmlNamespace("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
      new XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
    };

    /// <summary>
    /// The XML namespace associated with this module.
    /// </summary>
    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";

    /// <summary>
    /// The default XML namespace prefix for this module.
    /// </summary>
    public static readonly string NS_PREFIX = "";

    /// <summary>
    /// Everything in this class is static, so instances hold no state.
    /// </summary>
    public _ErvFdbErgebnis() {
    }

    /// <summary>
    /// This field is public, static and not readonly, so any code can replace the shared format
    /// object.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  }

}
