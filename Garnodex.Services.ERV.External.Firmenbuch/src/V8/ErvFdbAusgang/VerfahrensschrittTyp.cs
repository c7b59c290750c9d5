/*
 * Binds an XML element whose content is exactly two required text children, VSCode followed by
 * VSBezeichnung, and checks their restrictions both when decoding and when encoding. VSCode must
 * be one to three characters long and match the pattern registered in the static constructor.
 * VSBezeichnung may be at most 80 characters long. decode handles attributes and emptiness and
 * then calls decodeContent, which throws if either child is missing, misplaced or invalid.
 * encodeContent writes both children unconditionally, so both fields must be non-null before
 * encoding.
 */
using System;
using System.Xml;


namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang {

public  class VerfahrensschrittTyp : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>
    /// Compared in encode against the declared element type to decide whether xsi:type is written.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "VerfahrensschrittTyp");
    /// <summary>
    /// Child names in required order; decodeContent checks index 0 and then index 1.
    /// </summary>
    protected static object[] particleInfo =
    {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "VSCode"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "VSBezeichnung")
  
    };

      
    /// <summary>
    /// A single static validator shared by all instances, used both in decodeContent and in
    /// encodeContent.
    /// </summary>
    private static com.objsys.xbinder.runtime.XBPatternValidator vSCode_patval = new com.objsys.xbinder.runtime.XBPatternValidator();

    

    protected bool elementEmpty;
    protected string vSCode;
    protected string vSBezeichnung;
    /// <summary>
    /// Registers the pattern once, before the type is first used. The pattern also matches an empty
    /// string, so the minimum length of 1 is enforced only by the separate length checks.
    /// </summary>
    static  VerfahrensschrittTyp() {
    vSCode_patval.addPattern("[A-Z]*");
    }
    
  /// <summary>
  /// Getters return null when unset and setters do no validation; length and pattern are checked
  /// only during decode and encode.
  /// </summary>
  public  string getVSCode()
  {
    return vSCode;
  }

  public  void  setVSCode(string value)
  {
    vSCode = value;
  }

  public  string VSCode
  {
    set {
      vSCode = value;
    }
    get {
      return vSCode;
    }
  }

  
  public  string getVSBezeichnung()
  {
    return vSBezeichnung;
  }

  public  void  setVSBezeichnung(string value)
  {
    vSBezeichnung = value;
  }

  public  string VSBezeichnung
  {
    set {
      vSBezeichnung = value;
    }
    get {
      return vSBezeichnung;
    }
  }

  
  protected virtual void validateAttrs(bool[] _attrPresenceFlags)
  {
  }

  protected virtual bool decodeAttr(string name, string ns, string prefix,
                            string text, bool[] _attrPresenceFlags,
                            com.objsys.xbinder.runtime.XBContext xbContext)
  {
    return false;
  }

  protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                             com.objsys.xbinder.runtime.XBContext xbContext)
  {
  }

  protected virtual bool decodeContent(XmlTextReader reader,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               bool decodeAllContent)
  {
    try {
      bool hasMoreContent;

      // For an empty element hasMoreContent is false, which leads to the final else branch and an
      // XBOccurrencesException, because both children are required.
      if (elementEmpty)
      {
        hasMoreContent = false;
      }
      else
      {
        hasMoreContent =
            com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      }

      string nextElement = null;
      string nextElementNs = null;

      if (hasMoreContent)
      {
        nextElement = reader.LocalName;
        nextElementNs = reader.NamespaceURI;
      
        if (hasMoreContent &&
            com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0],
                              nextElementNs,
                              nextElement))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString collects the text content of the VSCode element.
          string tmpVSCode = reader.ReadString();
          // The pattern is checked before the length. For example, "ab" fails the pattern, "ABCD"
          // passes the pattern and then fails the length check with XBLengthVioException(4), and
          // "" passes the pattern but fails the length check with 0.
          vSCode_patval.validate(tmpVSCode);
          vSCode = tmpVSCode;
          int vSCodeLen = vSCode.Length;
          if ((vSCodeLen < 1) || (vSCodeLen > 3)) {
            throw new com.objsys.xbinder.runtime.XBLengthVioException(vSCodeLen);
          }
          hasMoreContent= com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          
          if (hasMoreContent)
          {
            nextElement = reader.LocalName;
            nextElementNs = reader.NamespaceURI;
          }
        }
        else
        {
          // A first child other than VSCode raises XBUnexpectedElementException naming that
          // element.
          if (hasMoreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
              nextElementNs, nextElement
            );
          } else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vSCode");
          }
        }

          // VSBezeichnung is required as well: if VSCode was the last child, decoding fails with
          // XBOccurrencesException for vSBezeichnung.
          if (hasMoreContent &&
                com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1],
                              nextElementNs,
                              nextElement))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            string tmpVSBezeichnung = reader.ReadString();
            vSBezeichnung = tmpVSBezeichnung;
            int vSBezeichnungLen = vSBezeichnung.Length;
            // Only an upper bound applies, so empty text is accepted; 81 characters throws
            // XBLengthVioException(81).
            if (vSBezeichnungLen > 80) {
              throw new com.objsys.xbinder.runtime.XBLengthVioException(vSBezeichnungLen);
            }
            hasMoreContent= com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            
          }
          else
          {
            if (hasMoreContent) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                nextElementNs, nextElement
              );
            } else {
              throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vSBezeichnung");
            }
          }

        // A third child element, or any element after VSBezeichnung, is rejected.
        if (decodeAllContent && hasMoreContent)
        {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else {
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
      }
      return hasMoreContent;
    } catch (XmlException xxe) {
      throw new com.objsys.xbinder.runtime.XBException(xxe.ToString(), xxe);
    }
  }


  /// <summary>
  /// Each start tag is written before its value is checked, so a failed check throws after the
  /// element has been partly written to the encoder.
  /// </summary>
  protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                       com.objsys.xbinder.runtime.XBContext xbContext)
  {
      
    encoder.encodeStartElement("VSCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    // Here the length is checked before the pattern, the reverse of decodeContent. For example,
    // "ABCD" fails on length, and "ab" passes length but fails the pattern.
    int strVSCodeLen = vSCode.Length;
    if ((strVSCodeLen < 1) || (strVSCodeLen > 3)) {
      throw new com.objsys.xbinder.runtime.XBLengthVioException(strVSCodeLen);
    }
    string strVSCode = vSCode;
    vSCode_patval.validate(strVSCode);
    encoder.encodeChars(strVSCode);
    encoder.encodeEndElement();
      

    encoder.encodeStartElement("VSBezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    int strVSBezeichnungLen = vSBezeichnung.Length;
    if (strVSBezeichnungLen > 80) {
      throw new com.objsys.xbinder.runtime.XBLengthVioException(strVSBezeichnungLen);
    }
    string strVSBezeichnung = vSBezeichnung;
    encoder.encodeChars(strVSBezeichnung);
    encoder.encodeEndElement();
      
  }

  public virtual void decode(XmlTextReader reader,
                     com.objsys.xbinder.runtime.XBContext xbContext,
                     bool isNilled,
                     bool hasDefault)
  {
    decodeNamespaces(reader);
    // Emptiness must be captured while the reader is still on the element, before the loop moves
    // it onto the attributes.
    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string val = reader.Value;
      string uri = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;

      // Only attributes outside the xsi and xmlns namespaces are passed to decodeAttr, which
      // accepts none of them.
      if ((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
        decodeAttr(name, uri, prefix, val, null, xbContext);
      }
    }

    validateAttrs(null);

    // A nilled element skips decodeContent, so the required-children checks do not apply and both
    // fields stay null.
    if (isNilled) {
      com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }

  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                     com.objsys.xbinder.runtime.XBContext xbContext,
                     com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                     bool ignoreContent)
  {
    encodeNamespaces(encoder);
    // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // With ignoreContent set, only xsi:nil="true" is written, so encodeContent's null and length
    // checks are skipped.
    if (ignoreContent) {
      encoder.encodeAttr(
        "nil",
        "http://www.w3.org/2001/XMLSchema-instance",
        "xsi",
        "true"
      );
      return;
    }
    encodeContent(encoder, xbContext);
  }


}

}
