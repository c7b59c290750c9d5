/*
 * Maps an XML complex type with two required child elements, Bezeichnung then Anschrift, to an
 * object and back. createObject picks the concrete class from a schema type name, and the get/set
 * pairs and properties hold the two children. decode reads the attributes of the reader's current
 * element and then calls decodeContent to read the children in order. encode writes namespaces, an
 * xsi:type when needed, and then either an xsi:nil attribute or encodeContent's output, which
 * refuses to write while either child is unset.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
public class AdresseTyp : com.objsys.xbinder.runtime.XBComplexType
{
  /// <summary>
  /// Returns the base class for a null or matching type name and GerichtsdatenTyp or EmpfaengerTyp
  /// for their own names; any other name throws XBValidationException, so a new subtype needs its
  /// own branch here.
  /// </summary>
  static public AdresseTyp createObject(XBQualifiedName type)
  {
    if (type == null || type.equals(AdresseTyp.XSD_TYPE))
    {
      return new AdresseTyp();
    }
    else
    if (type.equals(GerichtsdatenTyp.XSD_TYPE))
    {
      return new GerichtsdatenTyp();
    }
    else
    if (type.equals(EmpfaengerTyp.XSD_TYPE))
    {
      return new EmpfaengerTyp();
    }
      else
    {
      throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
    }
  }

  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AdresseTyp");

  /// <summary>
  /// Expected child names in document order; decodeContent tests the current element against index
  /// 0 and then index 1, so this order must match the order read there.
  /// </summary>
  protected static object[] particleInfo = {
                                             new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bezeichnung"),
                                             new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Anschrift")
                                           };
  /// <summary>
  /// Set by decode before decodeContent runs; when true, decodeContent does not advance the reader
  /// and reports the missing first child.
  /// </summary>
  protected bool elementEmpty;
  protected AdresseTyp_Bezeichnung bezeichnung;
  protected AnschriftTyp anschrift;

  /// <summary>
  /// Throws XBException rather than returning null when the child was never set or decoded;
  /// isSetBezeichnung lets callers test first.
  /// </summary>
  public AdresseTyp_Bezeichnung getBezeichnung()
  {
    if (this.bezeichnung == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field bezeichnung not set");
    }
    return bezeichnung;
  }
  public bool isSetBezeichnung()
  {
    return this.bezeichnung != null;
  }
  public void setBezeichnung(AdresseTyp_Bezeichnung value)
  {
    this.bezeichnung = value;
  }
  /// <summary>
  /// Same check as getBezeichnung; the setter accepts null, which makes isSetBezeichnung false
  /// again.
  /// </summary>
  public AdresseTyp_Bezeichnung Bezeichnung
  {
    get
    {
      if (this.bezeichnung == null)
      {
        throw new com.objsys.xbinder.runtime.XBException("field bezeichnung not set");
      }
      return bezeichnung;
    }
    set
    {
      this.bezeichnung = value;
    }
  }
  public AnschriftTyp getAnschrift()
  {
    if (this.anschrift == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field anschrift not set");
    }
    return anschrift;
  }
  public bool isSetAnschrift()
  {
    return this.anschrift != null;
  }
  public void setAnschrift(AnschriftTyp value)
  {
    this.anschrift = value;
  }
  public AnschriftTyp Anschrift
  {
    get
    {
      if (this.anschrift == null)
      {
        throw new com.objsys.xbinder.runtime.XBException("field anschrift not set");
      }
      return anschrift;
    }
    set
    {
      this.anschrift = value;
    }
  }
  /// <summary>
  /// These attribute hooks are virtual so subclasses can handle attributes; this type declares
  /// none, so every attribute decode passes in is ignored and nothing is written.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags)
  {
  }
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
  {
    return false;
  }
  protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
  }
  /// <summary>
  /// Reads the two children strictly in order and returns whether the reader stands on a further
  /// element afterwards. A wrong first element throws XBUnexpectedElementException with that
  /// element's namespace and name; no element at all throws XBOccurrencesException.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
  {
    string str0;
    string str1;
    bool __moveToNext;

    try
    {
      // An empty start tag has no children, so the reader is not moved and the required-child
      // error below follows.
      if (elementEmpty == true )
      {
        __moveToNext = false;
      }
      else
      {
        __moveToNext = XMLStreamHelper.moveToContentElement(reader);
      }
      if ( __moveToNext == true )
      {
        str0 = null;
        str1 = null;
        str0 = reader.LocalName;
        str1 = reader.NamespaceURI;
        if ((__moveToNext == true ) && (XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], str1, str0)))
        {
          this.bezeichnung = new AdresseTyp_Bezeichnung();
          xbContext.decodeSchemaLocationAttrs(reader);
          // Each child decodes itself from the reader; moveToContentElement then advances to the
          // next element, and str0/str1 are refreshed so the next comparison sees it.
          this.bezeichnung.decode(reader, xbContext, false, false);
          str0 = null;
          str1 = null;
          __moveToNext = XMLStreamHelper.moveToContentElement(reader);
          if (__moveToNext == true )
          {
            str0 = reader.LocalName;
            str1 = reader.NamespaceURI;
          }
        }
        else
        {
          if (__moveToNext == true)
          {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(str1, str0);
          }
          else
          {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "bezeichnung");
          }
        }
        // If the reader ran out after Bezeichnung, __moveToNext is false and the else branch
        // reports anschrift as missing.
        if ((__moveToNext == true ) && (XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], str1, str0)))
        {
          this.anschrift = new AnschriftTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.anschrift.decode(reader, xbContext, false, false);
          __moveToNext = XMLStreamHelper.moveToContentElement(reader);
        }
        else
        {
          if (__moveToNext == true)
          {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(str1, str0);
          }
          else
          {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "anschrift");
          }
        }
        // decode passes true, so any element left after Anschrift is rejected; a caller passing
        // false instead gets true back and can read that element itself.
        if (decodeAllContent == true && __moveToNext == true )
        {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      else
      {
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
      }
    }
    catch (XmlException e)
    {
      throw new XBException(e.ToString(), e);
    }
    return __moveToNext;
  }
  /// <summary>
  /// Each required child is checked just before it is written, so a missing Anschrift throws after
  /// the Bezeichnung element has already gone to the encoder.
  /// </summary>
  protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
    if (this.bezeichnung == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field bezeichnung not set");
    }
    encoder.encodeStartElement("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.bezeichnung.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.anschrift == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field anschrift not set");
    }
    encoder.encodeStartElement("Anschrift", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.anschrift.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }
  /// <summary>
  /// Namespace declarations are taken first, then every attribute outside the xsi and xmlns
  /// namespaces goes to decodeAttr. With isNilled the element must be empty and both children stay
  /// unset; otherwise decodeContent must find both.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
    string text;
    string namespaceURI;
    string localName;
    string prefix;

    this.decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    bool __moveToNext = reader.MoveToFirstAttribute();
    while (__moveToNext == true)
    {
      text = reader.Value;
      namespaceURI = reader.NamespaceURI;
      localName = reader.LocalName;
      prefix = reader.Prefix;
      if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      {
        this.decodeAttr(localName, namespaceURI, prefix, text, null, xbContext);
      }
      __moveToNext = reader.MoveToNextAttribute();
    }
    this.validateAttrs(null);
    if (isNilled == true)
    {
      XMLStreamHelper.assertEmptyElement(reader);
    }
    else
    {
      decodeContent(reader, xbContext, true);
    }
  }
  /// <summary>
  /// xsi:type is written only when elemDeclType is given and differs from this type's name; null or
  /// AdresseTyp.XSD_TYPE writes none. ignoreContent writes xsi:nil="true" and skips the content, so
  /// the children need not be set.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
  {

    this.encodeNamespaces(encoder);
    if ( elemDeclType != null && ! AdresseTyp.XSD_TYPE.equals(elemDeclType) )
    {
      encoder.encodeXsiType(AdresseTyp.XSD_TYPE);
    }
    this.encodeAttrs(encoder, xbContext);
    if (ignoreContent)
    {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    else
    {
      encodeContent(encoder, xbContext);
    }
  }
}
}
