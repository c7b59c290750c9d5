/*
 * Maps an XML element that holds exactly one of two string children, PNR or PNRneu, to and from
 * objects. KEY_PER_Typ_1 models the choice: a Choice tag records which child is present, its
 * decode reads whichever of the two names the reader is on, and its encode writes the matching
 * child element with start tag, converted text and end tag. KEY_PER_Typ wraps that choice. Its
 * decode handles the enclosing element's namespaces and attributes, then hands its single required
 * child to KEY_PER_Typ_1. Its encode writes namespaces, an optional xsi:type and either xsi:nil or
 * the choice. Element text passes through FB__A for PNR and FBZifferGenau3 for PNRneu in both
 * directions.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class KEY_PER_Typ_1 {

  /// <summary>
  /// Tag for the active branch. A new instance starts at None because the field defaults to 0, and
  /// the getters of both branches throw until a setter or decode assigns one.
  /// </summary>
  public enum Choice {
    None = 0,
    pNR = 1,
    pNRneu = 2
  }

  // Static data members 

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Typ_1");
  /// <summary>
  /// Element names in choice order: index 0 is PNR and index 1 is PNRneu. acceptsElem and decode
  /// compare the reader's current namespace and local name against these entries.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNR"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")
  };

  /// <summary>
  /// Only one branch counts at a time, though both string fields keep whatever was last stored.
  /// Setting PNRneu after PNR leaves the old pNR string in place but makes getPNR throw.
  /// </summary>
  protected Choice _whichField;

  protected Boolean elementEmpty;

  // Element: PNR
  protected String pNR;

  // Element: PNRneu
  protected String pNRneu;

  /// <summary>
  /// Lets the owning type test whether the current element starts this choice before creating an
  /// instance. Returns true for either of the two names and false for anything else.
  /// </summary>
  public static bool acceptsElem(String elemNs, String elemLocalName) {
    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
      return true;
    }
    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
      return true;
    }
    return false;
  }

  public String getPNR() {
    if (_whichField != Choice.pNR) {
      throw new XBException("field pNR not set");
    }
    return pNR;
  }

  public Boolean isSetPNR() {
    return (_whichField == Choice.pNR);
  }

  public void setPNR(String value) {
    pNR = value; _whichField = Choice.pNR;
  }

  /// <summary>
  /// This clearing overload resets the tag to None without touching pNR. Because it sets None
  /// unconditionally, it also clears an active PNRneu selection, and encode then throws until a
  /// branch is set again.
  /// </summary>
  public void setPNR() {
    _whichField = Choice.None;
  }

  // Accessor property for element PNR
  public String PNR { get { if (_whichField != Choice.pNR) { throw new XBException("field pNR not set"); } return pNR; } set { pNR = value; _whichField = Choice.pNR; } }

  public String getPNRneu() {
    if (_whichField != Choice.pNRneu) {
      throw new XBException("field pNRneu not set");
    }
    return pNRneu;
  }

  public Boolean isSetPNRneu() {
    return (_whichField == Choice.pNRneu);
  }

  public void setPNRneu(String value) {
    pNRneu = value; _whichField = Choice.pNRneu;
  }

  /// <summary>
  /// Resets to None even when PNR is the active branch, so it clears whichever branch was selected.
  /// </summary>
  public void setPNRneu() {
    _whichField = Choice.None;
  }

  // Accessor property for element PNRneu
  public String PNRneu { get { if (_whichField != Choice.pNRneu) { throw new XBException("field pNRneu not set"); } return pNRneu; } set { pNRneu = value; _whichField = Choice.pNRneu; } }

  public Choice getWhichField() {
    return _whichField;
  }

  /// <summary>
  /// Expects the reader on the child element itself, not on a wrapper. Exactly one child is
  /// consumed, so a following sibling is left for the caller to handle.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext) {
    try {
      String _localName = null;
      String _ns = null;

      // Decode Element: PNR
      _localName = reader.LocalName;
      _ns = reader.NamespaceURI;
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], _ns, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        // The converted string is stored, and the tag set, only after FB__A.decode returns. A
        // conversion that throws therefore leaves both pNR and _whichField as they were.
        String _words = reader.ReadString();
        pNR = FB__A.decode(_words, xbContext);
        _whichField = Choice.pNR;
        // Moves past the consumed element to the next content element, so the caller sees the
        // following sibling or the parent's end.
        XMLStreamHelper.moveToContentElement(reader);
      }
      else
      // Decode Element: PNRneu
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)1], _ns, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String _words = reader.ReadString();
        pNRneu = FBZifferGenau3.decode(_words, xbContext);
        _whichField = Choice.pNRneu;
        XMLStreamHelper.moveToContentElement(reader);
      }
      else
      {
        // Any name other than the two choice elements ends decoding here. KEY_PER_Typ calls
        // acceptsElem first, so through that path this is reached only on direct calls.
        throw new XBException("Unexpected element: " + XBQualifiedName.toString(_ns, _localName));
      }
    }
    catch (XmlException e) {
      // Reader errors are rewrapped, keeping the original as the inner exception, so callers only
      // need to handle XBException.
      throw new XBException(e.ToString(), e);
    }
  }

  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
    // Refuses to write an empty choice, for example after calling setPNR() with no argument.
    if (_whichField == Choice.None) {
      throw new XBException("no field set in choice group");
    }
    switch (_whichField) {
      case Choice.pNR: {
        // Encode Element: PNR
        encoder.encodeStartElement("PNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String _elemStr;
        _elemStr = FB__A.encode(pNR, xbContext);
        encoder.encodeChars(_elemStr);
        encoder.encodeEndElement(  );
        break;
      }
      case Choice.pNRneu: {
        // Encode Element: PNRneu
        encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String _elemStr;
        _elemStr = FBZifferGenau3.encode(pNRneu, xbContext);
        encoder.encodeChars(_elemStr);
        encoder.encodeEndElement(  );
        break;
      }
      default: {
        throw new XBException("no field set for choice group");
      }
    }
  }
}

/// <summary>
/// Wrapper for the PNR/PNRneu choice with no attributes of its own. particleInfo is empty because
/// the child names live in KEY_PER_Typ_1.
/// </summary>
public class KEY_PER_Typ : XBComplexType {

  // Static data members 

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Typ");
  protected static object[] particleInfo = {
  };

  protected Boolean elementEmpty;

  // Element: KEY_PER_Typ_1
  protected KEY_PER_Typ_1 kEY_PER_Typ_1;

  public KEY_PER_Typ_1 getKEY_PER_Typ_1() {
    if (kEY_PER_Typ_1 == null) {
      throw new XBException("field kEY_PER_Typ_1 not set");
    }
    return kEY_PER_Typ_1;
  }

  public Boolean isSetKEY_PER_Typ_1() {
    return (kEY_PER_Typ_1 != null);
  }

  public void setKEY_PER_Typ_1(KEY_PER_Typ_1 value) {
    kEY_PER_Typ_1 = value;
  }

  // Accessor property for element KEY_PER_Typ_1
  public KEY_PER_Typ_1 KEY_PER_Typ_1 { get { if (kEY_PER_Typ_1 == null) { throw new XBException("field kEY_PER_Typ_1 not set"); } return kEY_PER_Typ_1; } set { kEY_PER_Typ_1 = value;} }

  protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
  }

  protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
    try {
      Boolean beforeContent;
      // A self-closing element has no content, so beforeContent is false and the final else throws
      // XBOccurrencesException with count 0, because the choice is required.
      if (elementEmpty) beforeContent = false; else beforeContent = XMLStreamHelper.moveToContentElement(reader);
      if (beforeContent) {
        String localName = null;
        String ns = null;
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        // A recognised name creates a new choice object, replacing any earlier one, and passes the
        // reader to it while it is on that child.
        if (beforeContent && KEY_PER_Typ_1.acceptsElem(ns, localName)) {
          kEY_PER_Typ_1 = new KEY_PER_Typ_1();
          kEY_PER_Typ_1.decode(reader, xbContext);
          // Any content left before the parent's end tag is an extra element. With
          // decodeAllContent set it is rejected: for <PNR/><PNRneu/>, the PNRneu element raises
          // XBUnexpectedElementException.
          beforeContent = !XMLStreamHelper.isEndContent(reader);
        }
        else {
          if (beforeContent) throw new XBUnexpectedElementException(ns, localName); else throw new XBOccurrencesException((Int64)0, "kEY_PER_Typ_1");
        }
        if (decodeAllContent && beforeContent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else throw new XBOccurrencesException((Int64)0);
      return beforeContent;
    }
    catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    if (kEY_PER_Typ_1 == null) {
      throw new XBException("field kEY_PER_Typ_1 not set");
    }
    kEY_PER_Typ_1.encode(encoder, xbContext);
  }

  /// <summary>
  /// Emptiness is captured while the reader is still on the element node, before the loop below
  /// moves it onto attributes. decodeContent relies on that flag.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (Boolean moreAttrs = reader.MoveToFirstAttribute() ; moreAttrs ; moreAttrs = reader.MoveToNextAttribute()) {
      String text = reader.Value;
      String ns = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      // Schema-instance attributes and namespace declarations are skipped. Every other attribute
      // goes to decodeAttr, which here accepts none and returns false.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      decodeAttr(name, ns, prefix, text, null, xbContext);
    }
    validateAttrs(null);
    // A nilled element must be empty and leaves kEY_PER_Typ_1 null, so a later encode without
    // ignoreContent would throw.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }

  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
    encodeNamespaces(encoder);
    // xsi:type is written only when the caller passes a declared type different from this one.
    // PER_Typ passes null for KEY, so no xsi:type appears there.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // When ignoreContent is set, xsi:nil="true" is written and the choice child is omitted
    // entirely.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }
}

} // End Namespace FdbTypen
