/*
 * Converts one XML response element to a typed object and back.
 * FBBegehrenVerarbeitungResponse_ELEM holds a required FBErgebnis child, two base64 byte payloads,
 * four optional strings, an optional Visualisierung group and a repeating ZusatzSprache list. Its
 * decode reads these children from an XmlTextReader in a fixed order, and encodeContent writes
 * them back in that same order. FBBegehrenVerarbeitungResponse_CC wraps the element as the
 * document root and shares its one XBContext between decodeDocument and encodeDocument.
 * _FdbBegehrenVerarbeitungResponse supplies the namespace URI and prefix used for written element
 * names, plus a prefix table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenVerarbeitungResponse {
  using Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis;


  /// <summary>
  /// Presence works two ways. Reference members (FBErgebnis, byte arrays, group, list) count as
  /// present when non-null. The string members use a separate _set_ flag, so a string set to null
  /// still counts as present and is still written by encodeContent.
  /// </summary>
  public class FBBegehrenVerarbeitungResponse_ELEM : XBComplexType {

    /// <summary>
    /// encode compares this name with the declared type passed in and writes xsi:type only when the
    /// two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse_ELEM");

    /// <summary>
    /// Entries are in the order decodeContent expects the children. Index 0 uses a different
    /// namespace from the rest. The Visualisierung group has no entry here;
    /// Visualisierung_Grp_Group.acceptsElem matches it instead.
    /// </summary>
    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Begehren"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeBegehren"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAuszugPdf"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAntrag"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAuszug"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugPdf"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "ZusatzSprache")
    };

    /// <summary>
    /// decode sets this before decodeContent runs. When it is true, decodeContent sees no children
    /// and throws XBOccurrencesException, because FBErgebnis is required.
    /// </summary>
    protected bool elementEmpty;

    protected FBErgebnis_ELEM fBErgebnis;
    protected XBByteArray begehren_ = null;
    protected String pruefsummeBegehren_;
    /// <summary>
    /// Holds presence apart from the value, so an explicitly set null string can be told apart from
    /// an unset one.
    /// </summary>
    protected Boolean _set_pruefsummeBegehren = false;
    protected String pruefsummeAuszugPdf_;
    protected Boolean _set_pruefsummeAuszugPdf = false;
    protected String pruefsummeAntrag_;
    protected Boolean _set_pruefsummeAntrag = false;
    protected String pruefsummeAuszug_;
    protected Boolean _set_pruefsummeAuszug = false;

    protected Visualisierung_Grp_Group visualisierung_Grp_ = null;
    protected XBByteArray auszugPdf_ = null;
    protected IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> zusatzSprache_ = null;

    /// <summary>
    /// Throws instead of returning null. Callers that must tolerate absence should check
    /// isSetFBErgebnis first.
    /// </summary>
    public FBErgebnis_ELEM getFBErgebnis () {
      if (fBErgebnis == null) {
        throw new XBException("field fBErgebnis not set");
      }
      return fBErgebnis;
    }

    public bool isSetFBErgebnis () {
      return fBErgebnis != null;
    }

    /// <summary>
    /// Passing null makes the field unset, so encodeContent will throw until a value is set again.
    /// </summary>
    public void setFBErgebnis (FBErgebnis_ELEM value) {
      fBErgebnis = value;
    }

    public FBErgebnis_ELEM FBErgebnis {
      get {
        if (fBErgebnis == null) {
          throw new XBException("field fBErgebnis not set");
        }
        return fBErgebnis;
      }
      set {
        fBErgebnis = value;
      }
    }
            
    public XBByteArray getBegehren () {
      if (begehren_ == null) {
        throw new XBException("field begehren not set");
      }
      return begehren_;
    }

    public bool isSetBegehren () {
      return (begehren_ != null);
    }

    /// <summary>
    /// Presence is a null check, so passing null removes Begehren from the encoded output.
    /// </summary>
    public void setBegehren (XBByteArray value) {
      begehren_ = value;
    }

    public XBByteArray Begehren {
      get {
        if (begehren_ == null) {
          throw new XBException("field begehren not set");
        }
        return begehren_;
      }
      set {
        begehren_ = value;
      }
    }
            
    public String getPruefsummeBegehren () {
      if (!_set_pruefsummeBegehren) {
        throw new XBException("field pruefsummeBegehren not set");
      }
      return pruefsummeBegehren_;
    }

    public bool isSetPruefsummeBegehren () {
      return this._set_pruefsummeBegehren;
    }

    /// <summary>
    /// Marks the field present even for a null value. encodeContent then emits PruefsummeBegehren
    /// and passes the null string to encodeChars.
    /// </summary>
    public void setPruefsummeBegehren (String value) {
      pruefsummeBegehren_ = value;
      _set_pruefsummeBegehren = true;
    }

    /// <summary>
    /// This overload takes no argument and only clears the flag, leaving the old string in the
    /// field. The getters throw afterwards, and encodeContent skips the element.
    /// </summary>
    public void setPruefsummeBegehren () {
      _set_pruefsummeBegehren = false;
    }

    public String PruefsummeBegehren {
      get {
        if (!_set_pruefsummeBegehren) {
          throw new XBException("field pruefsummeBegehren not set");
        }
        return pruefsummeBegehren_;
      }
      // Same rule as setPruefsummeBegehren(String): the flag becomes true whatever the value.
      set {
        pruefsummeBegehren_ = value;
        _set_pruefsummeBegehren = true;
      }
    }
            
    public String getPruefsummeAuszugPdf () {
      if (!_set_pruefsummeAuszugPdf) {
        throw new XBException("field pruefsummeAuszugPdf not set");
      }
      return pruefsummeAuszugPdf_;
    }

    public bool isSetPruefsummeAuszugPdf () {
      return this._set_pruefsummeAuszugPdf;
    }

    public void setPruefsummeAuszugPdf (String value) {
      pruefsummeAuszugPdf_ = value;
      _set_pruefsummeAuszugPdf = true;
    }

    /// <summary>
    /// Clears only the presence flag. The stored string stays but can no longer be read or encoded.
    /// </summary>
    public void setPruefsummeAuszugPdf () {
      _set_pruefsummeAuszugPdf = false;
    }

    public String PruefsummeAuszugPdf {
      get {
        if (!_set_pruefsummeAuszugPdf) {
          throw new XBException("field pruefsummeAuszugPdf not set");
        }
        return pruefsummeAuszugPdf_;
      }
      set {
        pruefsummeAuszugPdf_ = value;
        _set_pruefsummeAuszugPdf = true;
      }
    }
            
    public String getPruefsummeAntrag () {
      if (!_set_pruefsummeAntrag) {
        throw new XBException("field pruefsummeAntrag not set");
      }
      return pruefsummeAntrag_;
    }

    public bool isSetPruefsummeAntrag () {
      return this._set_pruefsummeAntrag;
    }

    public void setPruefsummeAntrag (String value) {
      pruefsummeAntrag_ = value;
      _set_pruefsummeAntrag = true;
    }

    /// <summary>
    /// Clears only the presence flag. getPruefsummeAntrag throws afterwards.
    /// </summary>
    public void setPruefsummeAntrag () {
      _set_pruefsummeAntrag = false;
    }

    public String PruefsummeAntrag {
      get {
        if (!_set_pruefsummeAntrag) {
          throw new XBException("field pruefsummeAntrag not set");
        }
        return pruefsummeAntrag_;
      }
      set {
        pruefsummeAntrag_ = value;
        _set_pruefsummeAntrag = true;
      }
    }
            
    public String getPruefsummeAuszug () {
      if (!_set_pruefsummeAuszug) {
        throw new XBException("field pruefsummeAuszug not set");
      }
      return pruefsummeAuszug_;
    }

    public bool isSetPruefsummeAuszug () {
      return this._set_pruefsummeAuszug;
    }

    public void setPruefsummeAuszug (String value) {
      pruefsummeAuszug_ = value;
      _set_pruefsummeAuszug = true;
    }

    /// <summary>
    /// Clears only the presence flag. getPruefsummeAuszug throws afterwards, and encodeContent
    /// omits the element.
    /// </summary>
    public void setPruefsummeAuszug () {
      _set_pruefsummeAuszug = false;
    }

    public String PruefsummeAuszug {
      get {
        if (!_set_pruefsummeAuszug) {
          throw new XBException("field pruefsummeAuszug not set");
        }
        return pruefsummeAuszug_;
      }
      set {
        pruefsummeAuszug_ = value;
        _set_pruefsummeAuszug = true;
      }
    }
            
    public Visualisierung_Grp_Group getVisualisierung_Grp () {
      if (visualisierung_Grp_ == null) {
        throw new XBException("field visualisierung_Grp not set");
      }
      return visualisierung_Grp_;
    }

    public bool isSetVisualisierung_Grp () {
      return visualisierung_Grp_ != null;
    }

    /// <summary>
    /// The group is optional. Null removes it from the output, and any other value is written by
    /// the group's own encode.
    /// </summary>
    public void setVisualisierung_Grp (Visualisierung_Grp_Group value) {
      visualisierung_Grp_ = value;
    }

    public Visualisierung_Grp_Group Visualisierung_Grp {
      get {
        if (visualisierung_Grp_ == null) {
          throw new XBException("field visualisierung_Grp not set");
        }
        return visualisierung_Grp_;
      }
      set {
        visualisierung_Grp_ = value;
      }
    }
            
    public XBByteArray getAuszugPdf () {
      if (auszugPdf_ == null) {
        throw new XBException("field auszugPdf not set");
      }
      return auszugPdf_;
    }

    public bool isSetAuszugPdf () {
      return (auszugPdf_ != null);
    }

    /// <summary>
    /// Null drops AuszugPdf from the output. A non-null array is written as base64 text.
    /// </summary>
    public void setAuszugPdf (XBByteArray value) {
      auszugPdf_ = value;
    }

    public XBByteArray AuszugPdf {
      get {
        if (auszugPdf_ == null) {
          throw new XBException("field auszugPdf not set");
        }
        return auszugPdf_;
      }
      set {
        auszugPdf_ = value;
      }
    }

    /// <summary>
    /// Creates an empty list on first access instead of throwing. As a side effect,
    /// isSetZusatzSprache returns true from then on, even if nothing is ever added.
    /// </summary>
    public IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> getZusatzSprache () {
      if (zusatzSprache_ == null) {
        zusatzSprache_ = new List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
      }
      return zusatzSprache_;
    }

    public bool isSetZusatzSprache () {
      return zusatzSprache_ != null;
    }

    /// <summary>
    /// After this, encodeContent writes no ZusatzSprache elements. The next getZusatzSprache call
    /// creates a fresh empty list.
    /// </summary>
    public void unsetZusatzSprache () {
      zusatzSprache_ = null;
    }

    /// <summary>
    /// The property has no setter, so callers add or remove entries through the returned list.
    /// </summary>
    public IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> ZusatzSprache {
      get {
        if (zusatzSprache_ == null) {
          zusatzSprache_ = new List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
        }
        return zusatzSprache_;
      }
    }
            
    /// <summary>
    /// This element declares no attributes, so the hook does nothing. decode calls it with null
    /// once the attribute loop ends.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returning false means the attribute was not handled. decode ignores the result, so unknown
    /// attributes are silently skipped.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix,
                                      String text, bool[] _attrPresenceFlags,
                                      XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Walks the children strictly in schema order. Each optional step runs only if the current
    /// element's name matches its particleInfo entry, and then advances with moveToContentElement.
    /// more tracks whether another child element remains and is returned to the caller.
    /// Out-of-order children are not matched by their own step and end up rejected as unexpected
    /// when decodeAllContent is true.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
				 XBContext xbContext, bool decodeAllContent) {
      try {
        bool more;
        // An empty element has no content to move into, so the reader is not advanced.
        if (elementEmpty) {
          more = false;
        } else {
          more = XMLStreamHelper.moveToContentElement(reader);
        }

        // With no child element at all, the outer else below throws XBOccurrencesException(0).
        if (more) {
        // FBErgebnis must come first. Any other first element throws XBUnexpectedElementException.
        if (more && XBQualifiedName.namesMatch
            ((XBQualifiedName)particleInfo[0],
             reader.NamespaceURI, reader.LocalName)) {
          fBErgebnis = new FBErgebnis_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
         fBErgebnis.decode(reader, xbContext, false, false);

          more = XMLStreamHelper.moveToContentElement(reader);
        } else {
          if (more) {
            throw new XBUnexpectedElementException
                          (reader.NamespaceURI, reader.LocalName);
          } else {
            throw new XBOccurrencesException(0, "fBErgebnis");
          }
        }
                
        if (more && XBQualifiedName.namesMatch
            ((XBQualifiedName)particleInfo[1],
             reader.NamespaceURI, reader.LocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString returns the element's text. Whitespace is collapsed before base64 parsing,
          // so line breaks inside the encoded data are removed first.
          String tempString = reader.ReadString();
          tempString = XBSimpleType.whitespaceCollapse(tempString);
          begehren_ = XBSimpleType.parseBase64Binary(tempString, begehren_);
          more = XMLStreamHelper.moveToContentElement(reader);
        }
                
        if (more && XBQualifiedName.namesMatch
            ((XBQualifiedName)particleInfo[2],
             reader.NamespaceURI, reader.LocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tempString = reader.ReadString();
          // Checksum strings are stored exactly as read, with no whitespace processing, unlike the
          // base64 fields.
          pruefsummeBegehren_ = tempString;
          _set_pruefsummeBegehren = true;
          more = XMLStreamHelper.moveToContentElement(reader);
        }
                
        if (more && XBQualifiedName.namesMatch
            ((XBQualifiedName)particleInfo[3],
             reader.NamespaceURI, reader.LocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tempString = reader.ReadString();
          pruefsummeAuszugPdf_ = tempString;
          _set_pruefsummeAuszugPdf = true;
          more = XMLStreamHelper.moveToContentElement(reader);
        }
                
        if (more && XBQualifiedName.namesMatch
            ((XBQualifiedName)particleInfo[4],
             reader.NamespaceURI, reader.LocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tempString = reader.ReadString();
          pruefsummeAntrag_ = tempString;
          _set_pruefsummeAntrag = true;
          more = XMLStreamHelper.moveToContentElement(reader);
        }
                
        if (more && XBQualifiedName.namesMatch
            ((XBQualifiedName)particleInfo[5],
             reader.NamespaceURI, reader.LocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tempString = reader.ReadString();
          pruefsummeAuszug_ = tempString;
          _set_pruefsummeAuszug = true;
          more = XMLStreamHelper.moveToContentElement(reader);
        }

        // The group decodes its own elements and leaves the reader positioned after them. That is
        // why more comes from isEndContent here rather than from another moveToContentElement
        // call.
        if (more && Visualisierung_Grp_Group.acceptsElem(reader.NamespaceURI,
                                                        reader.LocalName)) {
          visualisierung_Grp_ = new Visualisierung_Grp_Group();
          visualisierung_Grp_.decode(reader, xbContext);
          more = !XMLStreamHelper.isEndContent(reader);
        }
                
        if (more && XBQualifiedName.namesMatch
            ((XBQualifiedName)particleInfo[6],
             reader.NamespaceURI, reader.LocalName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tempString = reader.ReadString();
          tempString = XBSimpleType.whitespaceCollapse(tempString);
          // Same collapse-then-parse path as Begehren, with the existing auszugPdf_ passed as the
          // second argument.
          auszugPdf_ = XBSimpleType.parseBase64Binary(tempString, auszugPdf_);
          more = XMLStreamHelper.moveToContentElement(reader);
        }

        int zusatzSpracheCount = 0;
        // The list is replaced on every decode, even when no ZusatzSprache element follows, so
        // isSetZusatzSprache is true after any successful decode.
        zusatzSprache_ = new List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
        if (more) {
          // Example: three ZusatzSprache elements followed by the parent's end tag. The loop adds
          // three entries, and on the third, moveToContentElement returns false and the break ends
          // the loop.
          while (XBQualifiedName.namesMatch
              ((XBQualifiedName)particleInfo[7],
               reader.NamespaceURI, reader.LocalName)) {
            FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache zusatzSprache = new FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache();
            xbContext.decodeSchemaLocationAttrs(reader);
            zusatzSprache.decode(reader, xbContext, false, false);
            zusatzSprache_.Add(zusatzSprache);
            zusatzSpracheCount++;
            more = XMLStreamHelper.moveToContentElement (reader);
            if (!more)
              break;
          }
        }
                
       // Any element still waiting here matched no step. For example, AuszugPdf placed before
       // PruefsummeBegehren is skipped by every step and rejected here.
       if (decodeAllContent && more) {
          throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                 reader.LocalName);
       }
      } else {
        throw new XBOccurrencesException(0);
      }
      return more;
      } catch (XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes children in the same order decodeContent reads them, so the output decodes back to an
    /// equal object. Only FBErgebnis is mandatory; every other child is written only when present.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder,
                                         XBContext xbContext) {
    if (fBErgebnis == null) {
      throw new XBException("field fBErgebnis not set");
    }
      // FBErgebnis goes under the ErvFdbErgebnis namespace, matching particleInfo[0]; every other
      // child uses this file's namespace.
      encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
      fBErgebnis.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
                
      if (begehren_ != null) {
        encoder.encodeStartElement("Begehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tempString = XBSimpleType.formatBase64BinaryToString(begehren_);
        // Base64 output uses only letters, digits, '+', '/' and '=', so skipping XML escaping
        // cannot produce invalid markup.
        encoder.encodeCharsNoEscaping (tempString);
        encoder.encodeEndElement();
      }
                
      if (_set_pruefsummeBegehren) {
        encoder.encodeStartElement("PruefsummeBegehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tempString = pruefsummeBegehren_;
        // Free-form strings go through encodeChars so that characters such as '<' and '&' are
        // escaped.
        encoder.encodeChars (tempString);
        encoder.encodeEndElement();
      }
                
      if (_set_pruefsummeAuszugPdf) {
        encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tempString = pruefsummeAuszugPdf_;
        encoder.encodeChars (tempString);
        encoder.encodeEndElement();
      }
                
      if (_set_pruefsummeAntrag) {
        encoder.encodeStartElement("PruefsummeAntrag", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tempString = pruefsummeAntrag_;
        encoder.encodeChars (tempString);
        encoder.encodeEndElement();
      }
                
      if (_set_pruefsummeAuszug) {
        encoder.encodeStartElement("PruefsummeAuszug", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tempString = pruefsummeAuszug_;
        encoder.encodeChars (tempString);
        encoder.encodeEndElement();
      }
                
      if (visualisierung_Grp_ != null) {
        // The group writes its own start and end tags, so no wrapper element is emitted here.
        visualisierung_Grp_.encode(encoder, xbContext);
      }
                
      if (auszugPdf_ != null) {
        encoder.encodeStartElement("AuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tempString = XBSimpleType.formatBase64BinaryToString(auszugPdf_);
        encoder.encodeCharsNoEscaping (tempString);
        encoder.encodeEndElement();
      }

      // A null or empty list writes nothing. Each entry gets its own ZusatzSprache start and end
      // tag around its encoded content.
      if (zusatzSprache_ != null) {
        foreach (FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache zusatzSprache in zusatzSprache_) {
          encoder.encodeStartElement("ZusatzSprache", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
          zusatzSprache.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Expects the reader on this element's start tag. It records emptiness, passes non-xsi and
    /// non-xmlns attributes to decodeAttr, and then either asserts an empty nilled element or
    /// decodes every child with decodeAllContent true, so leftover children throw.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext,
                        bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);
      // Recorded while the reader is still on the element node, before the attribute loop moves it
      // onto attribute nodes.
      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool attrMore = reader.MoveToFirstAttribute();
      while (attrMore) {
        String value = reader.Value;
        String namespaceURI = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;
        
        // xsi attributes such as type or nil and namespace declarations are left to the runtime,
        // and only other attributes reach decodeAttr.
        if (namespaceURI.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0
            && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
        }
        attrMore = reader.MoveToNextAttribute();
      }
      
      validateAttrs(null);
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// ignoreContent writes xsi:nil="true" in place of the children. A null elemDeclType, as passed
    /// from the root codec, suppresses xsi:type.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
                        XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent(encoder, xbContext);
      }
    }
  }
    

  /// <summary>
  /// Root-level codec: it owns the single top-level element and the XBContext used while reading or
  /// writing a whole document.
  /// </summary>
  public class FBBegehrenVerarbeitungResponse_CC : XBDocumentCodec {

    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse" )
    };
    protected bool elementEmpty;

    /// <summary>
    /// Shared across calls. decode clears its schema-location attributes at the start, and encode
    /// writes whatever it currently holds, so decoding and then re-encoding carries them over.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    protected FBBegehrenVerarbeitungResponse_ELEM fBBegehrenVerarbeitungResponse;

    public FBBegehrenVerarbeitungResponse_ELEM getFBBegehrenVerarbeitungResponse () {
      if (fBBegehrenVerarbeitungResponse == null) {
        throw new XBException("field fBBegehrenVerarbeitungResponse not set");
      }
      return fBBegehrenVerarbeitungResponse;
    }

    public bool isSetFBBegehrenVerarbeitungResponse () {
      return fBBegehrenVerarbeitungResponse != null;
    }

    public void setFBBegehrenVerarbeitungResponse (FBBegehrenVerarbeitungResponse_ELEM value) {
      fBBegehrenVerarbeitungResponse = value;
    }

    public FBBegehrenVerarbeitungResponse_ELEM FBBegehrenVerarbeitungResponse {
      get {
        if (fBBegehrenVerarbeitungResponse == null) {
          throw new XBException("field fBBegehrenVerarbeitungResponse not set");
        }
        return fBBegehrenVerarbeitungResponse;
      }
      set {
        fBBegehrenVerarbeitungResponse = value;
      }
    }

    /// <summary>
    /// beginDocumentDecode prepares the reader, after which decode reads the root name from the
    /// reader's current position.
    /// </summary>
    public void decodeDocument(XmlTextReader reader) {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder) {
      encoder.encodeStartDocument ();
      encode (encoder, _xbContext);
    }

    /// <summary>
    /// The root must be named FBBegehrenVerarbeitungResponse in this file's namespace, or
    /// XBUnexpectedElementException is thrown with the name found.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                               XBContext xbContext) {
      xbContext.clearSchemaLocationAttrs();
      try {
        String localName = null;
        String namespaceURI = null;
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
        bool more = true;
        
        if (more && XBQualifiedName.namesMatch
                            ((XBQualifiedName)particleInfo[0],
                             namespaceURI, localName)) {
          fBBegehrenVerarbeitungResponse = new FBBegehrenVerarbeitungResponse_ELEM();
          // Schema-location attributes are captured into the context before the element's own
          // decode walks its attributes and children.
          xbContext.decodeSchemaLocationAttrs(reader);
          fBBegehrenVerarbeitungResponse.decode(reader, xbContext, false, false);
          more = XMLStreamHelper.moveToContentElement(reader);
        } else {
          if (more) {
            throw new XBUnexpectedElementException(namespaceURI, localName);
          } else {
            throw new XBOccurrencesException(0, "fBBegehrenVerarbeitungResponse");
          }
        }

        // Only one root element is accepted. Any further element after it throws.
        if (more) {
          throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                   reader.LocalName);
        }
      } catch(XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Throws if no root element was set. Otherwise it writes the root start tag, the context's
    /// schema-location attributes, then the element's children with no declared type, so no
    /// xsi:type appears.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
    if (fBBegehrenVerarbeitungResponse == null) {
      throw new XBException("field fBBegehrenVerarbeitungResponse not set");
    }
            encoder.encodeStartElement("FBBegehrenVerarbeitungResponse", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
            // Must come right after the start tag and before any child content, because attributes
            // can only be written while the start tag is still open.
            xbContext.encodeSchemaLocationAttrs (encoder);
                fBBegehrenVerarbeitungResponse.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }
  }

  /// <summary>
  /// Static holder for namespace data that the encode methods in this file refer to by class name.
  /// </summary>
  public class _FdbBegehrenVerarbeitungResponse {
    /// <summary>
    /// Pairs of prefix and namespace URI. The entry with an empty prefix binds this file's
    /// namespace as the default namespace.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {
      new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
      new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
      new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
      new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
      new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
      new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
      new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
      new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
      new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")
    };
    public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse";
    /// <summary>
    /// Passed with NS_URI to encodeStartElement for every element written here except FBErgebnis.
    /// </summary>
    public static readonly String NS_PREFIX = "fb";

    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  }
}
