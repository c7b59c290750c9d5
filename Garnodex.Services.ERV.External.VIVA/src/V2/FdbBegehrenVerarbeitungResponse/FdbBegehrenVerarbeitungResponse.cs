/*
 * Converts one XML response document to and from objects, using the runtime library's streaming
 * reader and encoder. The document holds a required result element, optional base64 binary fields,
 * optional checksum strings, an optional visualisation group and a repeating ZusatzSprache list.
 * FBBegehrenVerarbeitungResponse_CC is the document entry point: decodeDocument positions the
 * reader and passes the root element to FBBegehrenVerarbeitungResponse_ELEM.decode, which reads
 * attributes and then calls decodeContent to read child elements in fixed schema order.
 * encodeDocument runs the reverse path through encode and encodeContent, with one XBContext
 * carrying schemaLocation attributes between the two codec objects.
 * _FdbBegehrenVerarbeitungResponse supplies the namespace URI, prefix and prefix table used when
 * elements are written.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse {
  /// <summary>
  /// Holds the children of the response element. Reference fields count as present when non-null,
  /// while each checksum string has its own _set_ flag, so a string explicitly set to null still
  /// counts as present.
  /// </summary>
  public class FBBegehrenVerarbeitungResponse_ELEM : XBComplexType {
    public FBBegehrenVerarbeitungResponse_ELEM() {} // class constructor
    /// <summary>
    /// Compared with the declared type passed to encode; when the two differ, an xsi:type attribute
    /// naming this type is written.
    /// </summary>
    public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse_ELEM");
    /// <summary>
    /// Set by decode from the start tag before any content is read; when true, decodeContent reads
    /// no children, so the check for the required FBErgebnis fails.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Expected child names in the order decodeContent checks them, used there by index 0 to 7.
    /// Visualisierung_Grp has no entry because its group class decides for itself which names it
    /// accepts, between the checks for indexes 5 and 6.
    /// </summary>
    protected static Object[] particleInfo =
      {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Begehren"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeBegehren"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAuszugPdf"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAntrag"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAuszug"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugPdf"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "ZusatzSprache")};
    /// <summary>
    /// The only child that both decodeContent and encodeContent require; each throws when it is
    /// absent.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;
    /// <summary>
    /// Throws instead of returning null, so callers should test isSetFBErgebnis first when the
    /// field may be missing.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis () {
      if (fBErgebnis == null) {
        throw new XBException("field fBErgebnis not set");
      }
      return fBErgebnis;
    } // getFBErgebnis
    public bool isSetFBErgebnis () {
      return fBErgebnis != null;
    } // isSetFBErgebnis
    /// <summary>
    /// Passing null makes the field count as unset again, after which encodeContent throws.
    /// </summary>
    public void setFBErgebnis (Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM value) {
      fBErgebnis = value;
    } // setFBErgebnis
    /// <summary>
    /// Property form of getFBErgebnis and setFBErgebnis with the same null rule.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis {
      get {
        if (fBErgebnis == null) {
          throw new XBException("field fBErgebnis not set");
        }
        return fBErgebnis;
      }
      set {
        fBErgebnis = value;
      }
    } // FBErgebnis
    /// <summary>
    /// Binary content decoded from base64 text and written back as base64; null means the element
    /// is omitted.
    /// </summary>
    protected XBByteArray begehren;
    public XBByteArray getBegehren () {
      if (begehren == null) {
        throw new XBException("field begehren not set");
      }
      return begehren;
    } // getBegehren
    public bool isSetBegehren () {
      return begehren != null;
    } // isSetBegehren
    public void setBegehren (XBByteArray value) {
      begehren = value;
    } // setBegehren
    public XBByteArray Begehren {
      get {
        if (begehren == null) {
          throw new XBException("field begehren not set");
        }
        return begehren;
      }
      set {
        begehren = value;
      }
    } // Begehren
    protected String pruefsummeBegehren;
    /// <summary>
    /// Presence is tracked by this flag and not by null, so the getter and encodeContent depend on
    /// the flag alone.
    /// </summary>
    protected bool _set_pruefsummeBegehren;
    public String getPruefsummeBegehren () {
      if (_set_pruefsummeBegehren == false) {
        throw new XBException("field pruefsummeBegehren not set");
      }
      return pruefsummeBegehren;
    } // getPruefsummeBegehren
    public bool isSetPruefsummeBegehren () {
      return _set_pruefsummeBegehren;
    } // isSetPruefsummeBegehren
    /// <summary>
    /// Marks the value as present even when the string passed in is null.
    /// </summary>
    public void setPruefsummeBegehren (String value) {
      pruefsummeBegehren = value;
      _set_pruefsummeBegehren = true;
    } // setPruefsummeBegehren
    /// <summary>
    /// This no-argument overload clears only the presence flag; the old string stays in the field
    /// but is neither returned by the getter nor written by encodeContent.
    /// </summary>
    public void setPruefsummeBegehren () {
      _set_pruefsummeBegehren = false;
    } // setPruefsummeBegehren
    public String PruefsummeBegehren {
      get {
        if (_set_pruefsummeBegehren == false) {
          throw new XBException("field pruefsummeBegehren not set");
        }
        return pruefsummeBegehren;
      }
      set {
        pruefsummeBegehren = value;
        _set_pruefsummeBegehren = true;
      }
    } // PruefsummeBegehren
    protected String pruefsummeAuszugPdf;
    /// <summary>
    /// Same flag rule as for pruefsummeBegehren: the flag, not null, decides whether the element is
    /// written.
    /// </summary>
    protected bool _set_pruefsummeAuszugPdf;
    public String getPruefsummeAuszugPdf () {
      if (_set_pruefsummeAuszugPdf == false) {
        throw new XBException("field pruefsummeAuszugPdf not set");
      }
      return pruefsummeAuszugPdf;
    } // getPruefsummeAuszugPdf
    public bool isSetPruefsummeAuszugPdf () {
      return _set_pruefsummeAuszugPdf;
    } // isSetPruefsummeAuszugPdf
    public void setPruefsummeAuszugPdf (String value) {
      pruefsummeAuszugPdf = value;
      _set_pruefsummeAuszugPdf = true;
    } // setPruefsummeAuszugPdf
    /// <summary>
    /// Clears only the flag; the stored string is kept but ignored.
    /// </summary>
    public void setPruefsummeAuszugPdf () {
      _set_pruefsummeAuszugPdf = false;
    } // setPruefsummeAuszugPdf
    public String PruefsummeAuszugPdf {
      get {
        if (_set_pruefsummeAuszugPdf == false) {
          throw new XBException("field pruefsummeAuszugPdf not set");
        }
        return pruefsummeAuszugPdf;
      }
      set {
        pruefsummeAuszugPdf = value;
        _set_pruefsummeAuszugPdf = true;
      }
    } // PruefsummeAuszugPdf
    protected String pruefsummeAntrag;
    /// <summary>
    /// Presence flag for PruefsummeAntrag, set by the setters and by decodeContent on a match.
    /// </summary>
    protected bool _set_pruefsummeAntrag;
    public String getPruefsummeAntrag () {
      if (_set_pruefsummeAntrag == false) {
        throw new XBException("field pruefsummeAntrag not set");
      }
      return pruefsummeAntrag;
    } // getPruefsummeAntrag
    public bool isSetPruefsummeAntrag () {
      return _set_pruefsummeAntrag;
    } // isSetPruefsummeAntrag
    public void setPruefsummeAntrag (String value) {
      pruefsummeAntrag = value;
      _set_pruefsummeAntrag = true;
    } // setPruefsummeAntrag
    public void setPruefsummeAntrag () {
      _set_pruefsummeAntrag = false;
    } // setPruefsummeAntrag
    public String PruefsummeAntrag {
      get {
        if (_set_pruefsummeAntrag == false) {
          throw new XBException("field pruefsummeAntrag not set");
        }
        return pruefsummeAntrag;
      }
      set {
        pruefsummeAntrag = value;
        _set_pruefsummeAntrag = true;
      }
    } // PruefsummeAntrag
    protected String pruefsummeAuszug;
    /// <summary>
    /// Presence flag for PruefsummeAuszug, set by the setters and by decodeContent on a match.
    /// </summary>
    protected bool _set_pruefsummeAuszug;
    public String getPruefsummeAuszug () {
      if (_set_pruefsummeAuszug == false) {
        throw new XBException("field pruefsummeAuszug not set");
      }
      return pruefsummeAuszug;
    } // getPruefsummeAuszug
    public bool isSetPruefsummeAuszug () {
      return _set_pruefsummeAuszug;
    } // isSetPruefsummeAuszug
    public void setPruefsummeAuszug (String value) {
      pruefsummeAuszug = value;
      _set_pruefsummeAuszug = true;
    } // setPruefsummeAuszug
    public void setPruefsummeAuszug () {
      _set_pruefsummeAuszug = false;
    } // setPruefsummeAuszug
    public String PruefsummeAuszug {
      get {
        if (_set_pruefsummeAuszug == false) {
          throw new XBException("field pruefsummeAuszug not set");
        }
        return pruefsummeAuszug;
      }
      set {
        pruefsummeAuszug = value;
        _set_pruefsummeAuszug = true;
      }
    } // PruefsummeAuszug
    /// <summary>
    /// Optional group that decodes and encodes its own elements; encodeContent writes no wrapping
    /// start tag for it.
    /// </summary>
    protected Visualisierung_Grp_Group visualisierung_Grp;
    public Visualisierung_Grp_Group getVisualisierung_Grp () {
      if (visualisierung_Grp == null) {
        throw new XBException("field visualisierung_Grp not set");
      }
      return visualisierung_Grp;
    } // getVisualisierung_Grp
    public bool isSetVisualisierung_Grp () {
      return visualisierung_Grp != null;
    } // isSetVisualisierung_Grp
    public void setVisualisierung_Grp (Visualisierung_Grp_Group value) {
      visualisierung_Grp = value;
    } // setVisualisierung_Grp
    public Visualisierung_Grp_Group Visualisierung_Grp {
      get {
        if (visualisierung_Grp == null) {
          throw new XBException("field visualisierung_Grp not set");
        }
        return visualisierung_Grp;
      }
      set {
        visualisierung_Grp = value;
      }
    } // Visualisierung_Grp
    /// <summary>
    /// Second base64 binary field, handled like begehren but placed after the visualisation group
    /// in element order.
    /// </summary>
    protected XBByteArray auszugPdf;
    public XBByteArray getAuszugPdf () {
      if (auszugPdf == null) {
        throw new XBException("field auszugPdf not set");
      }
      return auszugPdf;
    } // getAuszugPdf
    public bool isSetAuszugPdf () {
      return auszugPdf != null;
    } // isSetAuszugPdf
    public void setAuszugPdf (XBByteArray value) {
      auszugPdf = value;
    } // setAuszugPdf
    public XBByteArray AuszugPdf {
      get {
        if (auszugPdf == null) {
          throw new XBException("field auszugPdf not set");
        }
        return auszugPdf;
      }
      set {
        auszugPdf = value;
      }
    } // AuszugPdf
    /// <summary>
    /// Repeating child list. decodeContent always replaces it with a new list, so after a decode
    /// isSetZusatzSprache returns true even when no ZusatzSprache element was present.
    /// </summary>
    protected IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> zusatzSprache;
    /// <summary>
    /// Creates an empty list on first access, so calling this getter also makes isSetZusatzSprache
    /// return true.
    /// </summary>
    public IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> getZusatzSprache () {
      if (zusatzSprache == null) {
        zusatzSprache = new List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
      }
      return zusatzSprache;
    } // getZusatzSprache
    public bool isSetZusatzSprache () {
      return zusatzSprache != null;
    } // isSetZusatzSprache
    /// <summary>
    /// With the list set to null, encodeContent writes no ZusatzSprache elements; the next getter
    /// call creates a fresh empty list.
    /// </summary>
    public void unsetZusatzSprache () {
      zusatzSprache = null;
    } // unsetZusatzSprache
    /// <summary>
    /// There is no setter; callers add or remove items on the list this property returns.
    /// </summary>
    public IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> ZusatzSprache {
      get {
        if (zusatzSprache == null) {
          zusatzSprache = new List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
        }
        return zusatzSprache;
      }
    } // ZusatzSprache
    /// <summary>
    /// The element defines no attributes, so these hooks do nothing: validateAttrs checks nothing,
    /// decodeAttr reports every attribute as not handled, and encodeAttrs writes none.
    /// </summary>
    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    } // validateAttrs
    protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    } // decodeAttr
    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    } // encodeAttrs
    /// <summary>
    /// Reads children strictly in schema order. Each optional step runs only when the current
    /// element's name matches its particleInfo entry; on a match it decodes the element and moves
    /// to the next content element. An element out of order is therefore left for a later step or,
    /// at the end, rejected. Returns whether the reader still stands on an unconsumed element.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool readOkay;
        // An empty start tag has no children, so readOkay stays false and the FBErgebnis check
        // below throws.
        if (elementEmpty) {
          readOkay = false;
        }
        else {
          readOkay = XMLStreamHelper.moveToContentElement(reader);
        }
        String localName = null;
        String nsURI = null;
        if (readOkay) {
          localName = reader.LocalName;
          nsURI = reader.NamespaceURI;
        }
        // Example: for a response written as an empty tag, readOkay is false here, so the final
        // else throws XBOccurrencesException(0); a first child with any other name throws
        // XBUnexpectedElementException.
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
          fBErgebnis = new Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM();
          // Schema location attributes on the child are collected into the shared context before
          // the child itself is decoded.
          xbContext.decodeSchemaLocationAttrs(reader);
          fBErgebnis.decode(reader, xbContext, false, false);
          readOkay = XMLStreamHelper.moveToContentElement(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else if (readOkay) {
          throw new XBUnexpectedElementException(nsURI, localName);
        }
        else {
          throw new XBOccurrencesException(0);
        } // if .. else
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString takes the element text, whitespace is collapsed so that line-wrapped base64
          // still parses, and parseBase64Binary receives the current field as its second argument.
          String tmpBase64 = reader.ReadString();
          tmpBase64 = XBSimpleType.whitespaceCollapse(tmpBase64);
          begehren = XBSimpleType.parseBase64Binary(tmpBase64, begehren);
          readOkay = XMLStreamHelper.moveToContentElement(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        // Checksums are stored as raw text with no whitespace processing, and the flag is set even
        // when the text is empty.
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tmp = reader.ReadString();
          pruefsummeBegehren = tmp;
          _set_pruefsummeBegehren = true;
          readOkay = XMLStreamHelper.moveToContentElement(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tmp = reader.ReadString();
          pruefsummeAuszugPdf = tmp;
          _set_pruefsummeAuszugPdf = true;
          readOkay = XMLStreamHelper.moveToContentElement(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tmp = reader.ReadString();
          pruefsummeAntrag = tmp;
          _set_pruefsummeAntrag = true;
          readOkay = XMLStreamHelper.moveToContentElement(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tmp = reader.ReadString();
          pruefsummeAuszug = tmp;
          _set_pruefsummeAuszug = true;
          readOkay = XMLStreamHelper.moveToContentElement(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        // The group's own acceptsElem decides whether it starts here. After it decodes, readOkay
        // becomes false only when isEndContent reports the end of the parent's content.
        if (readOkay && Visualisierung_Grp_Group.acceptsElem(nsURI,localName)) {
          visualisierung_Grp = new Visualisierung_Grp_Group();
          visualisierung_Grp.decode(reader, xbContext);
          readOkay = !XMLStreamHelper.isEndContent(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        // AuszugPdf is accepted only after the checksums and the group, so an AuszugPdf placed
        // before them is not read at this step.
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String tmpBase64 = reader.ReadString();
          tmpBase64 = XBSimpleType.whitespaceCollapse(tmpBase64);
          auszugPdf = XBSimpleType.parseBase64Binary(tmpBase64, auszugPdf);
          readOkay = XMLStreamHelper.moveToContentElement(reader);
          if (readOkay) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        int i0 = 0;
        // The list is recreated on every decode, so items from an earlier decode of the same
        // object are dropped.
        zusatzSprache = new List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
        if (readOkay) {
          // Consumes every consecutive ZusatzSprache element; the loop ends at the first other
          // name, or when moveToContentElement reports no more content.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsURI, localName)) {
            FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache tmp = new FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache();
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp.decode(reader, xbContext, false, false);
            zusatzSprache.Add(tmp);
            ++i0;
            readOkay = XMLStreamHelper.moveToContentElement(reader);
            if (!readOkay) break;
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          } // while
        } // if
        // With decodeAllContent true, as decode passes it, any element left after the last step is
        // an error. Example: a Begehren element after the ZusatzSprache elements leaves readOkay
        // true here and throws XBUnexpectedElementException for Begehren.
        if (decodeAllContent && readOkay) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return readOkay;
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    } // decodeContent
    /// <summary>
    /// Writes children in the order decodeContent expects, skipping optional ones by null or
    /// presence flag, so decoding the output reads them back. FBErgebnis uses the namespace and
    /// prefix from _ErvFdbErgebnis; all other children use this file's namespace.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
      if (fBErgebnis == null) {
        throw new XBException("field fBErgebnis not set");
      }
      encoder.encodeStartElement("FBErgebnis", Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis._ErvFdbErgebnis.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis._ErvFdbErgebnis.NS_PREFIX);
      fBErgebnis.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      if (begehren != null) {
        encoder.encodeStartElement("Begehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        // The base64 alphabet has no characters that need XML escaping, so this text is written
        // unescaped; the checksum strings below go through encodeChars.
        String tmpBase64 = XBSimpleType.formatBase64BinaryToString(begehren);
        encoder.encodeCharsNoEscaping(tmpBase64);
        encoder.encodeEndElement();
      }
      if (_set_pruefsummeBegehren) {
        encoder.encodeStartElement("PruefsummeBegehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tmp = pruefsummeBegehren;
        encoder.encodeChars(tmp);
        encoder.encodeEndElement();
      }
      if (_set_pruefsummeAuszugPdf) {
        encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tmp = pruefsummeAuszugPdf;
        encoder.encodeChars(tmp);
        encoder.encodeEndElement();
      }
      if (_set_pruefsummeAntrag) {
        encoder.encodeStartElement("PruefsummeAntrag", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tmp = pruefsummeAntrag;
        encoder.encodeChars(tmp);
        encoder.encodeEndElement();
      }
      if (_set_pruefsummeAuszug) {
        encoder.encodeStartElement("PruefsummeAuszug", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tmp = pruefsummeAuszug;
        encoder.encodeChars(tmp);
        encoder.encodeEndElement();
      }
      if (visualisierung_Grp != null) {
        // The group writes its own elements directly into this element's content.
        visualisierung_Grp.encode(encoder, xbContext);
      }
      if (auszugPdf != null) {
        encoder.encodeStartElement("AuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
        String tmpBase64 = XBSimpleType.formatBase64BinaryToString(auszugPdf);
        encoder.encodeCharsNoEscaping(tmpBase64);
        encoder.encodeEndElement();
      }
      if (zusatzSprache != null) {
        // Each item gets its own ZusatzSprache start and end tag around its encoded content; an
        // empty list writes nothing.
        foreach (FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache item in zusatzSprache) {
          encoder.encodeStartElement("ZusatzSprache", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
          item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    } // encodeContent
    /// <summary>
    /// Order matters here: namespaces first, then the empty-tag check while the reader is still on
    /// the start tag, then attributes, then content.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
        String tmp = reader.Value;
        String nsURI = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;
        // xsi and xmlns attributes are skipped; every other attribute goes to decodeAttr, which
        // ignores it.
        if (nsURI.CompareTo(XBConstants.XSI_NS_URI) == 0 || nsURI.CompareTo(XBConstants.XMLNS_NS_URI) == 0)
          continue;
        decodeAttr(localName, nsURI, prefix, tmp, null, xbContext);
      } // for .. more
      validateAttrs(null);
      // A nilled element must be empty, so no content is read and all fields stay unset.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      // Passing true makes any leftover child element an error.
      decodeContent(reader, xbContext, /*decodeAllContent*/true);
    } // decode
    /// <summary>
    /// Writes namespace declarations and attributes into a start tag the caller has already opened,
    /// so it must be called after encodeStartElement and before encodeEndElement.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);
      if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // With ignoreContent set, xsi:nil="true" is written and no children follow, so the required
      // FBErgebnis is not checked in this case.
      if (ignoreContent) {
        encoder.encodeAttr("nil", XBConstants.XSI_NS_URI, XBConstants.XSI_NS_PREFIX, "true");
        return;
      }
      encodeContent(encoder, xbContext);
    } // encode
  } // class FBBegehrenVerarbeitungResponse_ELEM
  /// <summary>
  /// Document-level codec that owns the root element and the XBContext used by decodeDocument and
  /// encodeDocument.
  /// </summary>
  public class FBBegehrenVerarbeitungResponse_CC : XBDocumentCodec {
    /// <summary>
    /// Passed to every nested decode and encode, so schemaLocation attributes gathered while
    /// decoding a document are available when it is encoded again.
    /// </summary>
    public XBContext _xbContext = new XBContext(); 
    public FBBegehrenVerarbeitungResponse_CC() {} // class constructor
    protected bool elementEmpty;
    protected static Object[] particleInfo =
      {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse")};
    protected FBBegehrenVerarbeitungResponse_ELEM fBBegehrenVerarbeitungResponse;
    public FBBegehrenVerarbeitungResponse_ELEM getFBBegehrenVerarbeitungResponse () {
      if (fBBegehrenVerarbeitungResponse == null) {
        throw new XBException("field fBBegehrenVerarbeitungResponse not set");
      }
      return fBBegehrenVerarbeitungResponse;
    } // getFBBegehrenVerarbeitungResponse
    public bool isSetFBBegehrenVerarbeitungResponse () {
      return fBBegehrenVerarbeitungResponse != null;
    } // isSetFBBegehrenVerarbeitungResponse
    public void setFBBegehrenVerarbeitungResponse (FBBegehrenVerarbeitungResponse_ELEM value) {
      fBBegehrenVerarbeitungResponse = value;
    } // setFBBegehrenVerarbeitungResponse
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
    } // FBBegehrenVerarbeitungResponse
    /// <summary>
    /// beginDocumentDecode must run first so that the reader stands on the root element, which
    /// decode examines without moving.
    /// </summary>
    public void decodeDocument (XmlTextReader reader) {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    } // decodeDocument
    public void encodeDocument (XBXmlEncoder encoder) {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
    } // encodeDocument
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
      // Drops schemaLocation attributes left from an earlier document decoded with the same
      // context.
      xbContext.clearSchemaLocationAttrs();
      try {
        String localName = null;
        String nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        bool readOkay = true;
        // Only this one root name is accepted; any other root throws XBUnexpectedElementException.
        if (readOkay && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
          fBBegehrenVerarbeitungResponse = new FBBegehrenVerarbeitungResponse_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBBegehrenVerarbeitungResponse.decode(reader, xbContext, false, false);
          readOkay = XMLStreamHelper.moveToContentElement(reader);
        }
        else if (readOkay) {
          throw new XBUnexpectedElementException(nsURI, localName);
        }
        else {
          throw new XBOccurrencesException(0, "fBBegehrenVerarbeitungResponse");
        } // if .. else
        // Any content element found after the decoded root is rejected.
        if (readOkay) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    } // decode
    /// <summary>
    /// Refuses to write a document without a root element. Otherwise it writes the root start tag,
    /// then the collected schemaLocation attributes, then lets the element add its namespaces,
    /// attributes and children before the tag is closed.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
      if (fBBegehrenVerarbeitungResponse == null) {
        throw new XBException("field fBBegehrenVerarbeitungResponse not set");
      }
      encoder.encodeStartElement("FBBegehrenVerarbeitungResponse", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBBegehrenVerarbeitungResponse.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    } // encode
  } // class FBBegehrenVerarbeitungResponse_CC
  /// <summary>
  /// Namespace constants shared by both codec classes; NS_URI and NS_PREFIX are passed to
  /// encodeStartElement for every element in this namespace.
  /// </summary>
  public class _FdbBegehrenVerarbeitungResponse {
    /// <summary>
    /// Pairs each prefix with a namespace URI; the entry with the empty prefix marks the default
    /// namespace.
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
    public static readonly String NS_PREFIX = "fb";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat (); 
    public _FdbBegehrenVerarbeitungResponse() {} // class constructor
  } // class _FdbBegehrenVerarbeitungResponse
} // namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse
