/*
 * Binds an XML complex type to an array that code can read and set; its content is a sequence of
 * one to thirteen TEXT strings, each converted through FBString60. decode handles namespaces,
 * skips xsi and xmlns attributes, notes whether the element is empty and then calls decodeContent.
 * decodeContent fills a thirteen-slot buffer and keeps the number of used slots in a separate
 * count. encode writes namespaces, an xsi:type when the declared type differs, and then either
 * xsi:nil or encodeContent, which rejects counts outside one to thirteen.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  public class FI_DKZ40_E_Typ : XBComplexType {

  /// <summary>
  /// Set by decode; when true, decodeContent does no child matching and fails because at least one
  /// TEXT is required.
  /// </summary>
  protected bool elementEmpty;

  //
  // TEXT element
  //
  public string[] getTEXT() {
    if (tEXT == null) {
      throw new XBException("field " + "tEXT" + " not set");
    }
    // Returns a copy trimmed to the used count; for example, a thirteen-slot decode buffer holding
    // 4 values gives a 4-element array.
    string[] result = new string[_length_tEXT];
    Array.Copy(tEXT, result, _length_tEXT);
    return result;
  }

  public string getTEXT(int index) {
    if (tEXT == null) {
      throw new XBException("field " + "tEXT" + " not set");
    }
    // Checks against the logical count, not the buffer size, so unused decode slots cannot be
    // read.
    if (index >= _length_tEXT) {
        throw new XBArrayException(index);
    }
    return tEXT[index];
  }

  public int getTEXTLength() {
    if (tEXT == null) {
      throw new XBException("field " + "tEXT" + " not set");
    }
    return _length_tEXT;
  }

  public bool isSetTEXT() {
    return tEXT != null;
  }

  public void setTEXT(string[] value) {
    // Stores a copy of the caller's array; a null value throws NullReferenceException at
    // value.Length.
    tEXT = new string[value.Length];
    value.CopyTo(tEXT, 0);
    _length_tEXT = value.Length;
  }

  public void setTEXT(int index, string value) {
    if (tEXT == null) {
      throw new XBException("field " + "tEXT" + " not set");
    }
    if (index >= _length_tEXT) {
        throw new XBArrayException(index);
    }
    tEXT[index] = value;
  }

  /// <summary>
  /// Allocates empty slots to be filled by setTEXT(index, value); slots not filled stay null.
  /// </summary>
  public void setTEXT(int length) {
    _length_tEXT = length;
    tEXT = new string[length];
  }

  public string[] TEXT {
    get { return getTEXT(); }
    set { setTEXT(value); }
  }

  /// <summary>
  /// Buffer and used-slot count; after decoding the buffer holds thirteen slots whatever the count.
  /// </summary>
  protected string[] tEXT;
  protected int _length_tEXT;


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
      // TEXT
      //
      if (elementEmpty) {
        // With no children, matching is skipped and the check below reports zero occurrences.
        matchedContent = false;
      }
      else {
        matchedContent = XMLStreamHelper.moveToContentElement(reader);
      }
      if (!matchedContent) {
        throw new XBOccurrencesException(0);
      }
      localName = reader.LocalName;
      namespaceURI = reader.NamespaceURI;
      _length_tEXT = 0;
      // Sized to the maximum of thirteen TEXT values.
      tEXT = new string[13];
      if (matchedContent) {
        for (;;) {
          // Collection stops at the first child that is not TEXT, which is then handled by the
          // checks below.
          if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
            break;
          }
          xbContext.decodeSchemaLocationAttrs(reader);
          string str = reader.ReadString();
          tEXT[_length_tEXT] = (string) FBString60.decode(str, xbContext);
          _length_tEXT++;
          matchedContent = XMLStreamHelper.moveToContentElement(reader);
          // The thirteenth value ends the loop so the index stays in bounds; a fourteenth TEXT
          // stays current and fails the decodeAllContent check.
          if (!matchedContent || _length_tEXT >= 13) {
            break;
          }
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
      }
      // Zero TEXT values with no further child is reported as an occurrence error.
      if (_length_tEXT < 1 && ! matchedContent) {
        throw new XBOccurrencesException(_length_tEXT, "tEXT");
      }
      // A first child that is not TEXT is reported as unexpected.
      if (_length_tEXT == 0 & matchedContent) {
        throw new XBUnexpectedElementException(namespaceURI, localName);
      }
      // decode passes true, so any child left after the TEXT run is an error.
      if (decodeAllContent && matchedContent) {
        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                               reader.LocalName);
      }
    }
    catch(XmlException xmlEx) {
      // XML parse errors are rethrown as XBException, keeping the original as the inner exception.
      throw new XBException(xmlEx.ToString(), xmlEx);
    }
    return matchedContent;
  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // TEXT
    //
    if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13) {
      // Requires one to thirteen values before anything is written; for example, 14 set through
      // setTEXT(string[]) is reported as 14 occurrences.
      throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
    }
    if (tEXT != null) {
      for(int i = 0; i < _length_tEXT; i++) {
        encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        string str = (string)FBString60.encode(tEXT[i], xbContext);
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
    // Read before the attribute loop moves the reader off the start tag.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // Every attribute outside the xsi and xmlns namespaces goes to decodeAttr, which here
        // ignores it without error.
        if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
           ns.CompareTo("http://www.w3.org/2000/xmlns/")             != 0) {
          decodeAttr(name, ns, prefix, text, null, xbContext);
        }
    }
    validateAttrs(null);
    // A nilled element must be empty; otherwise all content is decoded and leftovers fail.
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
    // xsi:type is written only when a declared type is given and differs from this one.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // Writes xsi:nil and skips encodeContent, so an unset TEXT raises no error.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                         "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }

  public static readonly XBQualifiedName XSD_TYPE =
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ40_E_Typ");

  /// <summary>
  /// Holds the single expected child name; decodeContent uses index 0.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT"),
  };
  }
}
