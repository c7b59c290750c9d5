/*
 * Maps an address element with children Strasse, Postleitzahl, Ort and an optional Staat to an
 * object and back, checking the values on both read and write. Strasse has its own type, which
 * decodes and encodes itself; Postleitzahl and Ort are strings with length limits; Staat is a
 * string checked against a pattern of three capital letters and tracked by a separate presence
 * flag. decode reads attributes and then calls decodeContent, which walks the children in schema
 * order. encode writes namespaces, an xsi:type when needed, and either xsi:nil or encodeContent's
 * output.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
public class AnschriftTyp : com.objsys.xbinder.runtime.XBComplexType
{
  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AnschriftTyp");

  /// <summary>
  /// Child names in document order; decodeContent tests index 0 to 3 in turn, so reordering here
  /// changes which element is expected where.
  /// </summary>
  protected static object[] particleInfo = {
                                             new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Strasse"),
                                             new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Postleitzahl"),
                                             new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Ort"),
                                             new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Staat")
                                           };
  /// <summary>
  /// Shared by all instances and set up once by the static constructor; decodeContent and
  /// encodeContent both run Staat values through it.
  /// </summary>
  private static com.objsys.xbinder.runtime.XBPatternValidator staat_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
  static AnschriftTyp()
  {
    // Matches values such as "AUT" but not "AT" or "aut".
    AnschriftTyp.staat_patval.addPattern("[A-Z]{3}");
  }

  protected bool elementEmpty;
  protected AnschriftTyp_Strasse strasse;
  protected string postleitzahl;
  protected string ort;
  protected string staat;
  /// <summary>
  /// Staat's presence lives in this flag instead of a null check, so setStaat(null) still counts as
  /// set and getStaat then returns null.
  /// </summary>
  protected bool _set_staat;

  public AnschriftTyp_Strasse getStrasse()
  {
    if (this.strasse == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field strasse not set");
    }
    return strasse;
  }
  public bool isSetStrasse()
  {
    return this.strasse != null;
  }
  public void setStrasse(AnschriftTyp_Strasse value)
  {
    this.strasse = value;
  }
  public AnschriftTyp_Strasse Strasse
  {
    get
    {
      if (this.strasse == null)
      {
        throw new com.objsys.xbinder.runtime.XBException("field strasse not set");
      }
      return strasse;
    }
    set
    {
      this.strasse = value;
    }
  }
  /// <summary>
  /// Postleitzahl and Ort have no presence check: the getters and properties return null if nothing
  /// was set or decoded.
  /// </summary>
  public string getPostleitzahl()
  {
    return postleitzahl;
  }
  public void setPostleitzahl(string value)
  {
    this.postleitzahl = value;
  }
  public string Postleitzahl
  {
    get
    {
      return postleitzahl;
    }
    set
    {
      this.postleitzahl = value;
    }
  }
  public string getOrt()
  {
    return ort;
  }
  public void setOrt(string value)
  {
    this.ort = value;
  }
  public string Ort
  {
    get
    {
      return ort;
    }
    set
    {
      this.ort = value;
    }
  }
  public string getStaat()
  {
    if (_set_staat == false)
    {
      throw new com.objsys.xbinder.runtime.XBException("field staat not set");
    }
    return staat;
  }
  public bool isSetStaat()
  {
    return _set_staat;
  }
  public void setStaat(string value)
  {
    this.staat = value;
    this._set_staat = true;
  }
  /// <summary>
  /// Clears only the presence flag and leaves the old string in staat; getStaat then throws and
  /// encodeContent omits the Staat element.
  /// </summary>
  public void setStaat()
  {
    this._set_staat = false;
  }
  public string Staat
  {
    get
    {
      if (_set_staat == false)
      {
        throw new com.objsys.xbinder.runtime.XBException("field staat not set");
      }
      return staat;
    }
    set
    {
      this.staat = value;
      this._set_staat = true;
    }
  }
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
  /// Reads Strasse, Postleitzahl and Ort in that order, each required, then Staat only if the next
  /// element matches it, and returns whether another element follows. For example, Strasse,
  /// Postleitzahl "1010" and Ort "Linz" with no Staat decode fine, leave _set_staat false and
  /// return false.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
  {
    string str0;
    string str1;
    bool __moveToNext;

    try
    {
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
          this.strasse = new AnschriftTyp_Strasse();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.strasse.decode(reader, xbContext, false, false);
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
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "strasse");
          }
        }
        if ((__moveToNext == true ) && (XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], str1, str0)))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString takes the element's text; the length check runs after assignment. "1234567"
          // has 7 characters and throws XBLengthVioException(7), while an empty value passes
          // because there is no lower limit.
          string typedValue = reader.ReadString();
          this.postleitzahl = typedValue;
          if (this.postleitzahl.Length > 6)
          {
            throw new com.objsys.xbinder.runtime.XBLengthVioException(postleitzahl.Length);
          }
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
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "postleitzahl");
          }
        }
        if ((__moveToNext == true ) && (XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], str1, str0)))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          string typedValue = reader.ReadString();
          this.ort = typedValue;
          // Ort must be 1 to 30 characters; an empty Ort element gives length 0 and throws
          // XBLengthVioException(0).
          if (this.ort.Length > 30 || this.ort.Length < 1)
          {
            throw new com.objsys.xbinder.runtime.XBLengthVioException(ort.Length);
          }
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
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "ort");
          }
        }
        // There is no else branch because Staat is optional: a missing or different element falls
        // through to the trailing-content check below.
        if ((__moveToNext == true ) && (XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], str1, str0)))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          string typedValue = reader.ReadString();
          AnschriftTyp.staat_patval.validate(typedValue);
          this.staat = typedValue;
          this._set_staat = true;
          __moveToNext = XMLStreamHelper.moveToContentElement(reader);
        }
        // decode passes true, so an element after the last child read is rejected, such as an
        // unknown element after Ort or anything following Staat.
        if (decodeAllContent == true && __moveToNext == true )
        {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      else
      {
        // An empty or childless address is an error because Strasse is required.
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
  /// Writes the children in schema order and repeats the decode limits, so values set through the
  /// setters obey the same 6 and 1 to 30 character rules. The Postleitzahl start tag is already
  /// written when its length check throws, and Staat is written only while its flag is set.
  /// </summary>
  protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
    if (this.strasse == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field strasse not set");
    }
    encoder.encodeStartElement("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    this.strasse.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    encoder.encodeStartElement("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    if (postleitzahl.Length > 6)
    {
      throw new com.objsys.xbinder.runtime.XBLengthVioException(postleitzahl.Length);
    }
    string typedValue = this.postleitzahl;
    encoder.encodeChars(typedValue);
    encoder.encodeEndElement();
    encoder.encodeStartElement("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    if (ort.Length > 30 || ort.Length < 1)
    {
      throw new com.objsys.xbinder.runtime.XBLengthVioException(ort.Length);
    }
    typedValue = this.ort;
    encoder.encodeChars(typedValue);
    encoder.encodeEndElement();
    if (_set_staat == true)
    {
      encoder.encodeStartElement("Staat", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      typedValue = this.staat;
      AnschriftTyp.staat_patval.validate(typedValue);
      encoder.encodeChars(typedValue);
      encoder.encodeEndElement();
    }
  }
  /// <summary>
  /// Attributes outside the xsi and xmlns namespaces go to decodeAttr, which ignores them here;
  /// with isNilled the element must be empty and every field stays unset.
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
  /// xsi:type is written only for a given, different declared type; ignoreContent writes
  /// xsi:nil="true" and skips encodeContent with all its checks.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
  {

    this.encodeNamespaces(encoder);
    if ( elemDeclType != null && ! AnschriftTyp.XSD_TYPE.equals(elemDeclType) )
    {
      encoder.encodeXsiType(AnschriftTyp.XSD_TYPE);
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
