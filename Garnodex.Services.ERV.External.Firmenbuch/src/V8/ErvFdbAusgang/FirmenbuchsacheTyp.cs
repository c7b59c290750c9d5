/*
 * Binds an XML element that holds up to four optional child elements in a fixed order to an
 * object, reading them from an XmlTextReader and writing them back through an XBXmlEncoder. decode
 * handles namespaces and attributes, records whether the element is empty, and then hands off to
 * decodeContent. decodeContent matches each child in turn against particleInfo and delegates to
 * the child type's own decode. encodeContent writes only the children that are set, in the same
 * order. The elementEmpty field is written by decode and read by decodeContent, so decode must run
 * first on each element.
 */
using System;
using System.Xml;


namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang {

public  class FirmenbuchsacheTyp
    : com.objsys.xbinder.runtime.XBComplexType
{
  /// <summary>
  /// Compared in encode against the element's declared type to decide whether an xsi:type attribute
  /// has to be written.
  /// </summary>
  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "FirmenbuchsacheTyp");

  /// <summary>
  /// Expected child names in schema order; decodeContent reads index 0 to 3 in sequence, so this
  /// order must stay in step with the if-blocks there and in encodeContent.
  /// </summary>
  protected static object[] particleInfo =
  {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Firmenwortlaut"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Anschrift"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Sitz"),
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Rechtsform")
  };

  /// <summary>
  /// Set by decode from checkEmptyElement; when true, decodeContent does not advance the reader and
  /// reads no children.
  /// </summary>
  protected bool elementEmpty;
  /// <summary>
  /// A child field stays null when its element was absent from the input or was never set, and
  /// encodeContent treats null as "omit this element".
  /// </summary>
  protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;
  protected AnschriftTyp anschrift;
  protected FirmenbuchsacheTyp_Sitz sitz;
  protected FirmenbuchsacheTyp_Rechtsform rechtsform;

  /// <summary>
  /// Throws XBException instead of returning null, so a caller that may face a missing child should
  /// test isSetFirmenwortlaut first. The other three getters follow the same rule.
  /// </summary>
  public  FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut()
  {
    if (firmenwortlaut == null) {
      throw new com.objsys.xbinder.runtime.XBException("field firmenwortlaut not set");
    }
    return firmenwortlaut;
  }

  public  bool isSetFirmenwortlaut()
  {
    return firmenwortlaut != null;
  }

  /// <summary>
  /// Passing null clears the child, so it is left out on the next encode.
  /// </summary>
  public  void  setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut value)
  {
    firmenwortlaut = value;
  }

  public  FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut
  {
    set {
      firmenwortlaut = value;
    }
    get {
      if (firmenwortlaut == null) {
        throw new com.objsys.xbinder.runtime.XBException("field firmenwortlaut not set");
      }
      return firmenwortlaut;
    }
  }

  public  AnschriftTyp getAnschrift()
  {
    if (anschrift == null) {
      throw new com.objsys.xbinder.runtime.XBException("field anschrift not set");
    }
    return anschrift;
  }

  public  bool isSetAnschrift()
  {
    return anschrift != null;
  }

  public  void  setAnschrift(AnschriftTyp value)
  {
    anschrift = value;
  }

  public  AnschriftTyp Anschrift
  {
    set {
      anschrift = value;
    }
    get {
      if (anschrift == null) {
        throw new com.objsys.xbinder.runtime.XBException("field anschrift not set");
      }
      return anschrift;
    }
  }

  public  FirmenbuchsacheTyp_Sitz getSitz()
  {
    if (sitz == null) {
      throw new com.objsys.xbinder.runtime.XBException("field sitz not set");
    }
    return sitz;
  }

  public  bool isSetSitz()
  {
    return sitz != null;
  }

  public  void  setSitz(FirmenbuchsacheTyp_Sitz value)
  {
    sitz = value;
  }

  public  FirmenbuchsacheTyp_Sitz Sitz
  {
    set {
      sitz = value;
    }
    get {
      if (sitz == null) {
        throw new com.objsys.xbinder.runtime.XBException("field sitz not set");
      }
      return sitz;
    }
  }

  public  FirmenbuchsacheTyp_Rechtsform getRechtsform()
  {
    if (rechtsform == null) {
      throw new com.objsys.xbinder.runtime.XBException("field rechtsform not set");
    }
    return rechtsform;
  }

  public  bool isSetRechtsform()
  {
    return rechtsform != null;
  }

  public  void  setRechtsform(FirmenbuchsacheTyp_Rechtsform value)
  {
    rechtsform = value;
  }

  public  FirmenbuchsacheTyp_Rechtsform Rechtsform
  {
    set {
      rechtsform = value;
    }
    get {
      if (rechtsform == null) {
        throw new com.objsys.xbinder.runtime.XBException("field rechtsform not set");
      }
      return rechtsform;
    }
  }

  /// <summary>
  /// This type has no attributes: validateAttrs does nothing and decodeAttr returns false for every
  /// name, so any data attribute that decode passes in is ignored rather than rejected.
  /// </summary>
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

  /// <summary>
  /// Returns true if content is still left after the four optional slots; decode always calls it
  /// with decodeAllContent true, which turns such leftovers into an error.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               bool decodeAllContent)
  {
    try {
      bool hasMoreContent;

      // A self-closing element has no children to move to, so the reader must not be advanced
      // here.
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


          // Every child is optional. A name that does not match falls through to the next check,
          // so input holding only Sitz and Rechtsform leaves firmenwortlaut and anschrift null.
          // Because the checks run once each and in order, a Sitz before an Anschrift leaves
          // Anschrift unread as leftover content.
          if (hasMoreContent &&
                com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0],
                              nextElementNs,
                              nextElement))
          {
            firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut();
            // Schema-location attributes on the child are handed to the context before the child's
            // decode consumes the element.
            xbContext.decodeSchemaLocationAttrs(reader);
            firmenwortlaut.decode(reader, xbContext, false, false);
            // Moves to the next sibling and refreshes the name pair, so the next check compares
            // against the following element and not the one just consumed.
            hasMoreContent =
                     com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasMoreContent)
            {
              nextElement = reader.LocalName;
              nextElementNs = reader.NamespaceURI;
            }
          }

          if (hasMoreContent &&
                com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1],
                              nextElementNs,
                              nextElement))
          {
            anschrift = new AnschriftTyp();
            xbContext.decodeSchemaLocationAttrs(reader);
            anschrift.decode(reader, xbContext, false, false);
            hasMoreContent =
                     com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasMoreContent)
            {
              nextElement = reader.LocalName;
              nextElementNs = reader.NamespaceURI;
            }
          }

          if (hasMoreContent &&
                com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2],
                              nextElementNs,
                              nextElement))
          {
            sitz = new FirmenbuchsacheTyp_Sitz();
            xbContext.decodeSchemaLocationAttrs(reader);
            sitz.decode(reader, xbContext, false, false);
            hasMoreContent =
                     com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasMoreContent)
            {
              nextElement = reader.LocalName;
              nextElementNs = reader.NamespaceURI;
            }
          }

          if (hasMoreContent &&
                com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3],
                              nextElementNs,
                              nextElement))
          {
            rechtsform = new FirmenbuchsacheTyp_Rechtsform();
            xbContext.decodeSchemaLocationAttrs(reader);
            rechtsform.decode(reader, xbContext, false, false);
            hasMoreContent =
                     com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }

        // Anything still present after the fourth slot, such as an unknown or out-of-order
        // element, raises XBUnexpectedElementException with that element's name.
        if (decodeAllContent && hasMoreContent)
        {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      return hasMoreContent;
    } catch (XmlException xxe) {
      // Wraps the parser's XmlException in the runtime's exception type and keeps the original as
      // the inner exception.
      throw new com.objsys.xbinder.runtime.XBException(xxe.ToString(), xxe);
    }
  }

  /// <summary>
  /// Writes each set child inside its own start and end tag in the namespace from _ErvFdbAusgang.
  /// An object with nothing set produces an element with no children.
  /// </summary>
  protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                       com.objsys.xbinder.runtime.XBContext xbContext)
  {
      if (firmenwortlaut != null) {
        encoder.encodeStartElement("Firmenwortlaut", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        firmenwortlaut.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      if (anschrift != null) {
        encoder.encodeStartElement("Anschrift", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        anschrift.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      if (sitz != null) {
        encoder.encodeStartElement("Sitz", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        sitz.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      if (rechtsform != null) {
        encoder.encodeStartElement("Rechtsform", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        rechtsform.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
  }

  /// <summary>
  /// Expects the reader on the element's start tag. Emptiness is checked before the attribute loop
  /// because, once the reader moves onto an attribute, IsEmptyElement no longer describes the
  /// element.
  /// </summary>
  public virtual void decode(XmlTextReader reader,
                     com.objsys.xbinder.runtime.XBContext xbContext,
                     bool isNilled,
                     bool hasDefault)
  {
    decodeNamespaces(reader);
    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string val = reader.Value;
      string uri = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;

      // Attributes in the XML Schema instance and xmlns namespaces are skipped; only other
      // attributes reach decodeAttr.
      if ((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
        decodeAttr(name, uri, prefix, val, null, xbContext);
      }
    }

    validateAttrs(null);

    // A nilled element must have no content: assertEmptyElement enforces this, and all four
    // children stay null.
    if (isNilled) {
      com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }

  /// <summary>
  /// Writes the attributes and content of an element whose start tag the caller has already opened,
  /// as encodeContent does for each child.
  /// </summary>
  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                     com.objsys.xbinder.runtime.XBContext xbContext,
                     com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                     bool ignoreContent)
  {
    encodeNamespaces(encoder);
    // Writes xsi:type only when a declared type is given and it differs from XSD_TYPE; with a null
    // elemDeclType no xsi:type is written.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // With ignoreContent set, only xsi:nil="true" is written and no children, even if fields are
    // set.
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
