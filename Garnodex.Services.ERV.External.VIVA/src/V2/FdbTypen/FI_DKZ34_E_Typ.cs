/*
 * Binds an XML complex type to fields that code can read and set: two nillable string elements,
 * REVVON then REVBIS, followed by one or two REVJJJJ values. decode reads namespaces, skips xsi
 * and xmlns attributes and records whether the element is empty, then hands off to decodeContent.
 * decodeContent walks the child elements strictly in the order held in particleInfo. encode writes
 * namespaces, an xsi:type when the declared type differs, and then either xsi:nil or
 * encodeContent's elements in the same order. Each REVJJJJ value passes through FBZiffer4 in both
 * directions, getters throw XBException for unset fields, and encoding refuses missing or
 * out-of-range data.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  public class FI_DKZ34_E_Typ : XBComplexType {

  /// <summary>
  /// Set by decode before decodeContent runs; when true, decodeContent does no child matching and
  /// fails at once, because REVVON is required.
  /// </summary>
  protected bool elementEmpty;

  //
  // REVVON element
  //
  public XBNillableElem<string> getREVVON() {
    // The object cast forces a reference comparison, so the unset test holds regardless of any ==
    // overload on XBNillableElem.
    if ((object)rEVVON == null) {
      throw new XBException("field " + "rEVVON" + " not set");
    }
    return rEVVON;
  }

  public bool isSetREVVON() {
    return (object)rEVVON != null;
  }

  public void setREVVON(XBNillableElem<string> value) {
    // Accepts null, which makes the field unset again, so isSetREVVON returns false and
    // encodeContent throws.
    rEVVON = value;
  }

  public XBNillableElem<string> REVVON {
    // The getter throws when the field is unset; check isSetREVVON first.
    get { return getREVVON(); }
    set { rEVVON = value; }
  }

  protected XBNillableElem<string> rEVVON;

  //
  // REVBIS element
  //
  public XBNillableElem<string> getREVBIS() {
    if ((object)rEVBIS == null) {
      throw new XBException("field " + "rEVBIS" + " not set");
    }
    return rEVBIS;
  }

  public bool isSetREVBIS() {
    return (object)rEVBIS != null;
  }

  public void setREVBIS(XBNillableElem<string> value) {
    rEVBIS = value;
  }

  public XBNillableElem<string> REVBIS {
    get { return getREVBIS(); }
    set { rEVBIS = value; }
  }

  protected XBNillableElem<string> rEVBIS;

  //
  // REVJJJJ element
  //
  public string[] getREVJJJJ() {
    if (rEVJJJJ == null) {
      throw new XBException("field " + "rEVJJJJ" + " not set");
    }
    // Returns a copy trimmed to the used length, so a two-slot decode buffer holding one value
    // yields a one-element array, and callers cannot change the stored array through it.
    string[] result = new string[_length_rEVJJJJ];
    Array.Copy(rEVJJJJ, result, _length_rEVJJJJ);
    return result;
  }

  public string getREVJJJJ(int index) {
    if (rEVJJJJ == null) {
      throw new XBException("field " + "rEVJJJJ" + " not set");
    }
    // Compares against the logical length, not the array size: after decoding one value the buffer
    // has two slots, but index 1 is rejected here.
    if (index >= _length_rEVJJJJ) {
        throw new XBArrayException(index);
    }
    return rEVJJJJ[index];
  }

  public int getREVJJJJLength() {
    if (rEVJJJJ == null) {
      throw new XBException("field " + "rEVJJJJ" + " not set");
    }
    return _length_rEVJJJJ;
  }

  public bool isSetREVJJJJ() {
    return rEVJJJJ != null;
  }

  public void setREVJJJJ(string[] value) {
    // Copies the caller's array, so later changes to it do not reach this object; a null value
    // throws NullReferenceException at value.Length.
    rEVJJJJ = new string[value.Length];
    value.CopyTo(rEVJJJJ, 0);
    _length_rEVJJJJ = value.Length;
  }

  public void setREVJJJJ(int index, string value) {
    if (rEVJJJJ == null) {
      throw new XBException("field " + "rEVJJJJ" + " not set");
    }
    if (index >= _length_rEVJJJJ) {
        throw new XBArrayException(index);
    }
    rEVJJJJ[index] = value;
  }

  /// <summary>
  /// Allocates length empty slots to be filled by setREVJJJJ(index, value); any slot not filled
  /// stays null.
  /// </summary>
  public void setREVJJJJ(int length) {
    _length_rEVJJJJ = length;
    rEVJJJJ = new string[length];
  }

  public string[] REVJJJJ {
    get { return getREVJJJJ(); }
    set { setREVJJJJ(value); }
  }

  /// <summary>
  /// Backing buffer; after decoding it can be longer than _length_rEVJJJJ, so only the first
  /// _length_rEVJJJJ entries are meaningful.
  /// </summary>
  protected string[] rEVJJJJ;
  protected int _length_rEVJJJJ;


  //
  // XBComplexType methods
  //
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    // No XML attributes to process
  }

  protected virtual bool decodeAttr(string name, string ns,
                               string prefix, string text,
                               bool[] _attrPresenceFlags, XBContext xbContext) {
    // No XML attributes to process
    return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    // No XML attributes to process
  }

  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                  bool decodeAllContent) {
    bool matchedContent;
    string localName = null;
    string namespaceURI = null;

    try {
      // REVVON
      //
      if (elementEmpty) {
        // An empty element has no children to move to, so matching is skipped and the
        // required-REVVON check below throws.
        matchedContent = false;
      }
      else {
        matchedContent = XMLStreamHelper.moveToContentElement(reader);
      }
      if (!matchedContent) {
        // REVVON is mandatory, so an element with no child content fails here with zero
        // occurrences.
        throw new XBOccurrencesException(0);
      }
      localName = reader.LocalName;
      namespaceURI = reader.NamespaceURI;
      // matchedContent is always true at this point; the name check decides between reading REVVON
      // and rejecting an unexpected first child.
      if (matchedContent &&
          XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
        rEVVON = new XBNillableElem<string>();
        // The nil state is taken while the reader is still on the start tag, before ReadString
        // reads the text.
        rEVVON.isNilled = XMLStreamHelper.isElementNilled(reader);
        xbContext.decodeSchemaLocationAttrs(reader);
        string str = reader.ReadString();
        if (rEVVON.isNilled){
          // A nilled element must be empty; even a single character of text is rejected.
          if (str.Length != 0){
              throw new XBException("nilled element contains content");
          }
        } else {
          // Collapsing turns tabs and newlines into spaces, merges runs of spaces and trims both
          // ends before storing; encoding writes the stored value unchanged.
          str = XBSimpleType.whitespaceCollapse(str);
          rEVVON.elemValue = str;
        }
        // REVBIS
        //
        matchedContent = XMLStreamHelper.moveToContentElement(reader);
        // Names are refreshed only when another child exists, so a missing REVBIS reaches the
        // checks below with matchedContent false.
        if (matchedContent) {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else if (matchedContent) {
        throw new XBUnexpectedElementException(namespaceURI, localName);
      }
      else {
        throw new XBOccurrencesException(0, "rEVVON");
      }
      // REVBIS is required just like REVVON: a wrong name raises an unexpected-element error, and
      // running out of children raises an occurrence error naming rEVBIS.
      if (matchedContent &&
          XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
        rEVBIS = new XBNillableElem<string>();
        rEVBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
        xbContext.decodeSchemaLocationAttrs(reader);
        string str = reader.ReadString();
        if (rEVBIS.isNilled){
          if (str.Length != 0){
              throw new XBException("nilled element contains content");
          }
        } else {
          str = XBSimpleType.whitespaceCollapse(str);
          rEVBIS.elemValue = str;
        }
        // REVJJJJ
        //
        matchedContent = XMLStreamHelper.moveToContentElement(reader);
        if (matchedContent) {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      else if (matchedContent) {
        throw new XBUnexpectedElementException(namespaceURI, localName);
      }
      else {
        throw new XBOccurrencesException(0, "rEVBIS");
      }
      _length_rEVJJJJ = 0;
      // The buffer is sized to the maximum of two REVJJJJ values, and _length_rEVJJJJ counts how
      // many were filled.
      rEVJJJJ = new string[2];
      if (matchedContent) {
        for (;;) {
          // The loop stops at the first child that is not REVJJJJ and leaves it current for the
          // checks below.
          if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
            break;
          }
          xbContext.decodeSchemaLocationAttrs(reader);
          string str = reader.ReadString();
          // Each value is converted by FBZiffer4 and stored in the next free slot.
          rEVJJJJ[_length_rEVJJJJ] = (string) FBZiffer4.decode(str, xbContext);
          _length_rEVJJJJ++;
          matchedContent = XMLStreamHelper.moveToContentElement(reader);
          // Stopping at two keeps the index inside the two-slot buffer. Example: three REVJJJJ
          // children give length 2 with matchedContent still true, and the decodeAllContent check
          // then raises an unexpected-element error.
          if (!matchedContent || _length_rEVJJJJ >= 2) {
            break;
          }
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      // At least one REVJJJJ is required; with none read and no further child, a count of zero is
      // reported.
      if (_length_rEVJJJJ < 1 && ! matchedContent) {
        throw new XBOccurrencesException(_length_rEVJJJJ, "rEVJJJJ");
      }
      // If no REVJJJJ was read but another element is present, that element is out of place.
      if (_length_rEVJJJJ == 0 & matchedContent) {
        throw new XBUnexpectedElementException(namespaceURI, localName);
      }
      // When all content must be consumed, any remaining child is an error; decode passes true.
      if (decodeAllContent && matchedContent) {
        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                               reader.LocalName);
      }
    }
    catch(XmlException xmlEx) {
      // XML parse errors are rethrown as XBException with the original as the inner exception, so
      // callers handle a single exception family.
      throw new XBException(xmlEx.ToString(), xmlEx);
    }
    // Returns whether the reader is left on an unconsumed child element; after a full decode with
    // decodeAllContent true, this is false.
    return matchedContent;
  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // REVVON
    //
    if ((object)rEVVON == null) {
      throw new XBException("field " + "rEVVON" + " not set");
    }
    encoder.encodeStartElement("REVVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    if (rEVVON.isNilled) {
      // A nilled value is written as an empty element carrying xsi:nil="true" instead of text.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                         "xsi", "true");
    }
    else {
      encoder.encodeChars(rEVVON.elemValue);
    }
    encoder.encodeEndElement();
    // REVBIS
    //
    if ((object)rEVBIS == null) {
      throw new XBException("field " + "rEVBIS" + " not set");
    }
    encoder.encodeStartElement("REVBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    if (rEVBIS.isNilled) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                         "xsi", "true");
    }
    else {
      encoder.encodeChars(rEVBIS.elemValue);
    }
    encoder.encodeEndElement();
    // REVJJJJ
    //
    if (rEVJJJJ == null || _length_rEVJJJJ < 1 || _length_rEVJJJJ > 2) {
      // Enforces one to two REVJJJJ values. REVVON and REVBIS have already been written by then,
      // and a length of 3 set through setREVJJJJ(string[]) is reported as 3 occurrences.
      throw new XBOccurrencesException(rEVJJJJ == null ? 0 : _length_rEVJJJJ);
    }
    if (rEVJJJJ != null) {
      // Only the first _length_rEVJJJJ entries are written, each converted by FBZiffer4.encode.
      for(int i = 0; i < _length_rEVJJJJ; i++) {
        encoder.encodeStartElement("REVJJJJ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string str = (string)FBZiffer4.encode(rEVJJJJ[i], xbContext);
        encoder.encodeChars(str);
        encoder.encodeEndElement();
      }
    }
  }

  //
  // public API
  //
  public virtual void decode(XmlTextReader reader, XBContext xbContext,
                     bool isNilled, bool hasDefault) {
    base.decodeNamespaces(reader);
    // Captured before the attribute loop moves the reader off the start tag, and read by
    // decodeContent to skip child matching.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // xsi and namespace-declaration attributes are skipped. Every other attribute goes to
        // decodeAttr, which in this type ignores it and returns false, so it does not cause an
        // error.
        if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
           ns.CompareTo("http://www.w3.org/2000/xmlns/")             != 0) {
          decodeAttr(name, ns, prefix, text, null, xbContext);
        }
    }
    validateAttrs(null);
    // A nilled element must have no content; otherwise its children are decoded with
    // decodeAllContent true, so leftover elements fail.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    }
    else {
      decodeContent(reader, xbContext, true);
    }
  }

  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                     XBQualifiedName elemDeclType, bool ignoreContent) {
    base.encodeNamespaces(encoder);
    // xsi:type is written only when a declared type is given and differs from this one, so the
    // receiving side learns the actual type.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // ignoreContent writes the element as nil and skips encodeContent, so unset fields raise no
    // error in that case.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                         "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }

  /// <summary>
  /// Qualified name of this schema type, compared in encode and written as the xsi:type value.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ34_E_Typ");

  /// <summary>
  /// Expected child names in sequence order; decodeContent uses index 0 for REVVON, 1 for REVBIS
  /// and 2 for REVJJJJ.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVVON"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVBIS"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVJJJJ"),
  };
  }
}
