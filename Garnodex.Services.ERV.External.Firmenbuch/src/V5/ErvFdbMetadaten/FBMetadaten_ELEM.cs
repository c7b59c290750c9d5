/*
 * Holds the document metadata carried under FBMetadaten and converts it to and from XML. DokDatum
 * and DokTyp are required. Bemerkung, BilanzStichtag, GroessenKlasse and ArtderEinreichung are
 * optional, and each pairs its value with a _set_ flag. UNTER is a list of FBMetadaten_ELEM_UNTER
 * items, each decoded and encoded by that class. decodeContent reads the children strictly in
 * particleInfo order, skipping absent optional ones. encodeContent writes them back in the same
 * order, skipping those whose flag is clear or, for UNTER, whose list is null. Length limits and
 * the Bemerkung pattern are checked on both decode and encode.
 */
using System;
using System.Xml;
using System.Numerics;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbMetadaten{
//<xs:complexType name="FBMetadaten_ELEM">
public class FBMetadaten_ELEM : XBComplexType
{
   public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM");
   /// <summary>
   /// Child names in the exact order decodeContent expects them. Index 4, UNTER, is the only one
   /// read in a loop.
   /// </summary>
   protected static Object[] particleInfo = new Object[]{
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","DokDatum"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","DokTyp"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","Bemerkung"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","BilanzStichtag"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","UNTER"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","GroessenKlasse"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","ArtderEinreichung")
   };
   /// <summary>
   /// Set by decode from the start tag. When true, decodeContent does not move the reader and
   /// throws because the required children are absent.
   /// </summary>
   protected bool elementEmpty;
   protected string dokDatum;
  public string getDokDatum(){ return dokDatum; }
   public void setDokDatum(string value){ dokDatum = value; }
   public string DokDatum
   {
    get{ return dokDatum; }
    set{ dokDatum = value; }
   }
   /// <summary>
   /// Parsed with XBSimpleType.parseUInt32 and written with ToString, so the value is exchanged as
   /// an unsigned decimal.
   /// </summary>
   protected uint dokTyp;
  public uint getDokTyp(){ return dokTyp; }
   public void setDokTyp(uint value){ dokTyp = value; }
   public uint DokTyp
   {
    get{ return dokTyp; }
    set{ dokTyp = value; }
   }
   private static XBPatternValidator bemerkung_patval;
   /// <summary>
   /// Builds the Bemerkung pattern validator once for the type. decodeContent and encodeContent
   /// call it on every Bemerkung value.
   /// </summary>
   static FBMetadaten_ELEM ()
  {
  bemerkung_patval = new XBPatternValidator ();
    bemerkung_patval.addPattern ("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'_/#|]*" );
  }
   //<xs:element name="Bemerkung" minOccurs="0">
   protected string bemerkung;
   /// <summary>
   /// Presence flag for the optional Bemerkung. The getters throw while it is false, and
   /// encodeContent writes the element only when it is true. The parameterless setBemerkung clears
   /// the flag without touching the stored string.
   /// </summary>
   protected bool _set_bemerkung = false;
  public string getBemerkung(){ if (!_set_bemerkung) throw new XBException("field bemerkung not set");return bemerkung; }
   public bool isSetBemerkung(){ return _set_bemerkung; }
   public void setBemerkung(string value){ bemerkung = value; _set_bemerkung = true; }
   public void setBemerkung(){ _set_bemerkung = false; }
   public string Bemerkung
   {
    get{ if (!_set_bemerkung) throw new XBException("field bemerkung not set");return bemerkung; }
    set{ bemerkung = value; _set_bemerkung = true; }
   }
   //<xs:element name="BilanzStichtag" minOccurs="0">
   protected string bilanzStichtag;
   /// <summary>
   /// Follows the same presence rule as Bemerkung. The value is whitespace-collapsed on decode but
   /// has no length or pattern check.
   /// </summary>
   protected bool _set_bilanzStichtag = false;
  public string getBilanzStichtag(){ if (!_set_bilanzStichtag) throw new XBException("field bilanzStichtag not set");return bilanzStichtag; }
   public bool isSetBilanzStichtag(){ return _set_bilanzStichtag; }
   public void setBilanzStichtag(string value){ bilanzStichtag = value; _set_bilanzStichtag = true; }
   public void setBilanzStichtag(){ _set_bilanzStichtag = false; }
   public string BilanzStichtag
   {
    get{ if (!_set_bilanzStichtag) throw new XBException("field bilanzStichtag not set");return bilanzStichtag; }
    set{ bilanzStichtag = value; _set_bilanzStichtag = true; }
   }
   /// <summary>
   /// Null means not set. getUNTER and UNTER create an empty list on first access, so after that
   /// isSetUNTER returns true and encodeContent iterates an empty list, writing nothing.
   /// </summary>
   protected IList<FBMetadaten_ELEM_UNTER> uNTER;
  public IList<FBMetadaten_ELEM_UNTER> getUNTER()
  {
    if (uNTER == null)
      uNTER = new List<FBMetadaten_ELEM_UNTER>();
    return uNTER;
  }
   public bool isSetUNTER()
  {
    return uNTER != null;
  }
   /// <summary>
   /// Setting the list back to null is the only way isSetUNTER becomes false again.
   /// </summary>
   public void unsetUNTER()
   {
    uNTER = null;
   }
   public IList<FBMetadaten_ELEM_UNTER> UNTER
   {
    get
    {
      if (uNTER == null)
      uNTER = new List<FBMetadaten_ELEM_UNTER>();
      return uNTER;
   }
   }
   //<xs:element name="GroessenKlasse" minOccurs="0">
   protected string groessenKlasse;
   /// <summary>
   /// Presence flag for GroessenKlasse. Its value may be at most one character, checked on decode
   /// and again on encode.
   /// </summary>
   protected bool _set_groessenKlasse = false;
  public string getGroessenKlasse(){ if (!_set_groessenKlasse) throw new XBException("field groessenKlasse not set");return groessenKlasse; }
   public bool isSetGroessenKlasse(){ return _set_groessenKlasse; }
   public void setGroessenKlasse(string value){ groessenKlasse = value; _set_groessenKlasse = true; }
   public void setGroessenKlasse(){ _set_groessenKlasse = false; }
   public string GroessenKlasse
   {
    get{ if (!_set_groessenKlasse) throw new XBException("field groessenKlasse not set");return groessenKlasse; }
    set{ groessenKlasse = value; _set_groessenKlasse = true; }
   }
   //<xs:element name="ArtderEinreichung" minOccurs="0">
   protected string artderEinreichung;
   /// <summary>
   /// Works like GroessenKlasse, including the one-character limit.
   /// </summary>
   protected bool _set_artderEinreichung = false;
  public string getArtderEinreichung(){ if (!_set_artderEinreichung) throw new XBException("field artderEinreichung not set");return artderEinreichung; }
   public bool isSetArtderEinreichung(){ return _set_artderEinreichung; }
   public void setArtderEinreichung(string value){ artderEinreichung = value; _set_artderEinreichung = true; }
   public void setArtderEinreichung(){ _set_artderEinreichung = false; }
   public string ArtderEinreichung
   {
    get{ if (!_set_artderEinreichung) throw new XBException("field artderEinreichung not set");return artderEinreichung; }
    set{ artderEinreichung = value; _set_artderEinreichung = true; }
   }
   protected virtual void validateAttrs(bool[] _attrPresenceFlags)
   {
   }
   /// <summary>
   /// Returns false for any attribute. decode does not look at the result.
   /// </summary>
   protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
   {
      // No valid attributes for this complex type.
      return false;
   }
   protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
  {
   }
   /// <summary>
   /// Reads the children in order and returns whether input remains. With decodeAllContent set,
   /// leftover input throws, so true comes back only when decodeAllContent is false. An empty
   /// element throws XBOccurrencesException(0) because DokDatum and DokTyp are required.
   /// </summary>
   protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
   try
   {
   bool moreInput;
   if (elementEmpty)
     moreInput = false;
    else
      moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
   {
   String xlocalName = null;
   String xnamespaceURI = null;
    xlocalName = reader.LocalName;
    xnamespaceURI = reader.NamespaceURI;
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
   // Leading and trailing whitespace is removed and inner runs are reduced to one space before
   // storing, so " a  b " becomes "a b".
   valueStr = XBSimpleType.whitespaceCollapse(valueStr);
   dokDatum = valueStr;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
     {
     xlocalName = reader.LocalName;
     xnamespaceURI = reader.NamespaceURI;
    }
   } // if
    else
    {
    if (moreInput)
               throw new XBUnexpectedElementException(xnamespaceURI, xlocalName);
    else
               throw new XBOccurrencesException(0, "dokDatum");
    }
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
   valueStr = XBSimpleType.whitespaceCollapse(valueStr);
   // Whitespace is collapsed before the unsigned parse, so text such as " 42 " is read as 42.
   dokTyp = XBSimpleType.parseUInt32(valueStr);
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
     {
     xlocalName = reader.LocalName;
     xnamespaceURI = reader.NamespaceURI;
    }
   } // if
    else
    {
    if (moreInput)
               throw new XBUnexpectedElementException(xnamespaceURI, xlocalName);
    else
               throw new XBOccurrencesException(0, "dokTyp");
    }
   // Optional: when the current element is not Bemerkung, nothing is read and the same cached name
   // is tested against the next particle.
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
   // The raw, uncollapsed text must match the pattern and be 1 to 410 characters long. An empty
   // Bemerkung element therefore fails the length check with XBLengthVioException(0).
   bemerkung_patval.validate (valueStr);
      bemerkung = valueStr;
      if (bemerkung.Length < 1 || bemerkung.Length > 410)
         throw new XBLengthVioException(bemerkung.Length);
   // The flag is set only after both checks pass, so a rejected value is left in bemerkung without
   // being marked present.
   _set_bemerkung = true;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
     {
     xlocalName = reader.LocalName;
     xnamespaceURI = reader.NamespaceURI;
    }
   } // if 
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
   valueStr = XBSimpleType.whitespaceCollapse(valueStr);
   bilanzStichtag = valueStr;
   _set_bilanzStichtag = true;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
     {
     xlocalName = reader.LocalName;
     xnamespaceURI = reader.NamespaceURI;
    }
   } // if 
   int howManyAllowed = 0;
   // The list is replaced on every decode, so no earlier items survive. After a decode, isSetUNTER
   // is true even when no UNTER element appeared.
   uNTER = new List<FBMetadaten_ELEM_UNTER>();
   if (moreInput)
   {
    // Consumes consecutive UNTER elements, any number including zero. Each item decodes its own
    // subtree, and the loop stops at the first other name or at end of input.
    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], xnamespaceURI, xlocalName))
     {
      FBMetadaten_ELEM_UNTER newElem;
      newElem = new FBMetadaten_ELEM_UNTER();
      xbContext.decodeSchemaLocationAttrs(reader);
      newElem.decode(reader, xbContext, false, false);
      uNTER.Add(newElem);
      howManyAllowed++;
      moreInput = XMLStreamHelper.moveToContentElement(reader);
      // At end of input the cached name is left unchanged, which is why each later check also
      // tests moreInput first.
      if (moreInput == false)
         break;
      xlocalName = reader.LocalName;
      xnamespaceURI = reader.NamespaceURI;
     } // while
   } // if
   // GroessenKlasse and ArtderEinreichung keep their text as-is and allow zero or one character.
   // An empty element is stored as an empty string and marked present, while "AB" throws
   // XBLengthVioException(2).
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
      groessenKlasse = valueStr;
      if (groessenKlasse.Length > 1)
         throw new XBLengthVioException(groessenKlasse.Length);
   _set_groessenKlasse = true;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
     {
     xlocalName = reader.LocalName;
     xnamespaceURI = reader.NamespaceURI;
    }
   } // if 
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
      artderEinreichung = valueStr;
      if (artderEinreichung.Length > 1)
         throw new XBLengthVioException(artderEinreichung.Length);
   _set_artderEinreichung = true;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   } // if 
   // Anything left after ArtderEinreichung, or a child out of order such as Bemerkung after UNTER,
   // reaches this check and is rejected.
   if (decodeAllContent && moreInput)
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
   }
   else
      throw new XBOccurrencesException(0);
   return moreInput;
   } // try
   catch (XmlException e)
   {
      // Parser errors from XmlTextReader are rewrapped, so callers handle only XBException.
      throw new XBException(e.ToString(), e);
   }
  } // decodeContent
   /// <summary>
   /// Writes DokDatum and DokTyp always, and each optional child only when its flag is set. The
   /// decode-time length and pattern checks are repeated, so an invalid value throws after its
   /// start tag but before its text is written.
   /// </summary>
   protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
  encoder.encodeStartElement("DokDatum", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
    String valueStr = dokDatum;
      encoder.encodeChars(valueStr);
    encoder.encodeEndElement();
   
  encoder.encodeStartElement("DokTyp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
    // The decimal form of a uint holds only digits, so it is written without escaping.
    valueStr = dokTyp.ToString();
      encoder.encodeCharsNoEscaping(valueStr);
    encoder.encodeEndElement();
   if (_set_bemerkung == true)
   {
   encoder.encodeStartElement("Bemerkung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      if (bemerkung.Length < 1 || bemerkung.Length > 410)
         throw new XBLengthVioException(bemerkung.Length);
      valueStr = bemerkung;
   bemerkung_patval.validate (valueStr);
      encoder.encodeChars(valueStr);
   encoder.encodeEndElement();
   } // if
   if (_set_bilanzStichtag == true)
   {
   encoder.encodeStartElement("BilanzStichtag", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      valueStr = bilanzStichtag;
      encoder.encodeChars(valueStr);
   encoder.encodeEndElement();
   } // if
   // Each item gets its own UNTER tag written here, with the item's encode called between the
   // start and end tags. A null list writes nothing.
   if (uNTER != null)
   {
    foreach(FBMetadaten_ELEM_UNTER currRef in uNTER)
   {
      encoder.encodeStartElement("UNTER", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      currRef.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
   } // foreach
   } // if
   if (_set_groessenKlasse == true)
   {
   encoder.encodeStartElement("GroessenKlasse", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      if (groessenKlasse.Length > 1)
         throw new XBLengthVioException(groessenKlasse.Length);
      valueStr = groessenKlasse;
      encoder.encodeChars(valueStr);
   encoder.encodeEndElement();
   } // if
   if (_set_artderEinreichung == true)
   {
   encoder.encodeStartElement("ArtderEinreichung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      if (artderEinreichung.Length > 1)
         throw new XBLengthVioException(artderEinreichung.Length);
      valueStr = artderEinreichung;
      encoder.encodeChars(valueStr);
   encoder.encodeEndElement();
   } // if
   }

  /// <summary>
  /// Attributes outside the xsi and xmlns namespaces go to decodeAttr. A nilled element must be
  /// empty and leaves every field untouched. Otherwise its content is decoded completely.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
      bool hasDefault)
 {
    decodeNamespaces(reader);
   elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
   for(bool hasAttr=reader.MoveToFirstAttribute(); hasAttr; hasAttr=reader.MoveToNextAttribute())
   {
      String attrValue = reader.Value;
      String nsuri = reader.NamespaceURI;
       String name = reader.LocalName;
       String prefix = reader.Prefix;
           if (!(nsuri.CompareTo(XBXsiAttributes.NS_XSI) == 0 || nsuri.CompareTo(XBXmlConstants.XMLNS_URI)==0)) 
               decodeAttr (name, nsuri, prefix, attrValue, null, xbContext);
   }
 validateAttrs((bool[])null);
   if (isNilled)
   {
     XMLStreamHelper.assertEmptyElement(reader);
   }
   else
      decodeContent(reader, xbContext, true);
 }
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
   encodeNamespaces(encoder);
   // xsi:type is written only when the caller names a declared type that differs from this one.
   // FBMetadaten_CC passes null, so none is written there.
   if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
   {
   encoder.encodeXsiType (XSD_TYPE);
   }
     encodeAttrs(encoder, xbContext);
     // With ignoreContent the element is marked xsi:nil after its attributes and no children are
     // written.
     if (ignoreContent == true)
     {
      encoder.encodeAttr("nil", XBXsiAttributes.NS_XSI, XBXsiAttributes.PREFIX, "true");
      return;
     }
     encodeContent(encoder, xbContext);
  }
}
}
