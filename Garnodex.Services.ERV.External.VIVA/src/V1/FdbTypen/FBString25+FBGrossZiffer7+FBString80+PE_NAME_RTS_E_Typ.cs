/*
 * Maps a name entry to and from XML. Three static codecs check a string against a maximum length
 * and a character pattern, then hand it back unchanged. PE_NAME_RTS_E_Typ is a choice that holds
 * either a PE_NAME_RTS_E_Typ_1 group of four elements in fixed order or one to eleven BEZEICHNUNG
 * strings, and _whichField records which branch is live. On reading, decode handles the
 * attributes, then decodeContent looks at the first child: TITELVOR hands the reader to the
 * group's decode, and BEZEICHNUNG starts a list loop. On writing, encode adds xsi type or nil
 * markers and encodeContent writes only the live branch. Each codec builds its pattern validator
 * once in a static constructor and shares it across all calls.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {


/// <summary>
/// This class represents a _Xml Schema Simple Type Primitive_, as defined by the W3C XML Schema standard.
/// See the standard for details.<p>
/// 
/// </summary>
public class FBString25 {
  /// <summary>
  /// Built once in the static constructor and shared by encode and decode, so every call checks
  /// against the same pattern.
  /// </summary>
  private static XBPatternValidator patternValidator;

  /// <summary>
  /// Constructor is private. Use XBClass.codec.encode(code) or XBClass.codec.decode(text) 
  /// to translate between the string and its XML text representation 
  /// </summary>
  private FBString25() {
  }


  static FBString25() {
    patternValidator = new XBPatternValidator();
    // Read as an XML Schema pattern, which matches the whole value, it accepts the empty string
    // through the final empty alternative, a single character from the first class, or a first and
    // last character from that class with any run of the middle class between them. Only the
    // middle class admits a space, so a value may contain spaces but not start or end with one.
    patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
  }

  /// <summary>
  /// Encodes a string in XML text format
  /// </summary>
  /// <param name="value">string to be encoded and validated</param> 
  /// <param name="xbContext">Context object for the code. Must be same as the context object used in decoding</param> 
  /// <returns>XML text form of the string</returns>
  /// <throws>XBException </throws>
  public static String encode(String value, XBContext xbContext) {
    // Length is counted in UTF-16 chars: a 25-char value passes and 26 throws XBLengthVioException
    // before the pattern is tried; a null value fails here on value.Length.
    if (value.Length > 25) {
      throw new XBLengthVioException(value.Length);
    }
    // Validation is the only work done: the same string comes back and xbContext is not used.
    patternValidator.validate(value);
    return value;
  }

  /// <summary>
  /// Decodes a string from XML text format
  /// </summary>
  /// <param name="text">text to be decoded and validated</param> 
  /// <param name="xbContext">Context object for the text. Must be same as the context object used in encoding</param> 
  /// <returns>string form of the text</returns>
  /// <throws>XBException </throws>
  public static String decode(String text, XBContext xbContext) {
  
    // Unlike encode, the pattern is checked before the length, so text that breaks both rules
    // meets the validator first.
    patternValidator.validate(text);
    if (text.Length > 25) {
      throw new XBLengthVioException(text.Length);
    }
      return text;
  }
}

/// <summary>
/// This class represents a _Xml Schema Simple Type Primitive_, as defined by the W3C XML Schema standard.
/// See the standard for details.<p>
/// 
/// </summary>
public class FBGrossZiffer7 {
  private static XBPatternValidator patternValidator;

  /// <summary>
  /// Constructor is private. Use XBClass.codec.encode(code) or XBClass.codec.decode(text) 
  /// to translate between the string and its XML text representation 
  /// </summary>
  private FBGrossZiffer7() {
  }


  static FBGrossZiffer7() {
    patternValidator = new XBPatternValidator();
    // Allows only digits and upper-case ASCII letters, any count including none; the 7-char cap is
    // enforced separately, e.g. "AB12" passes, "ab12" fails the pattern and "ABCDEFGH" fails the
    // length check.
    patternValidator.addPattern("[0-9A-Z]*");
  }

  /// <summary>
  /// Encodes a string in XML text format
  /// </summary>
  /// <param name="value">string to be encoded and validated</param> 
  /// <param name="xbContext">Context object for the code. Must be same as the context object used in decoding</param> 
  /// <returns>XML text form of the string</returns>
  /// <throws>XBException </throws>
  public static String encode(String value, XBContext xbContext) {
    // Length before pattern, as in FBString25; a null value fails on value.Length.
    if (value.Length > 7) {
      throw new XBLengthVioException(value.Length);
    }
    patternValidator.validate(value);
    return value;
  }

  /// <summary>
  /// Decodes a string from XML text format
  /// </summary>
  /// <param name="text">text to be decoded and validated</param> 
  /// <param name="xbContext">Context object for the text. Must be same as the context object used in encoding</param> 
  /// <returns>string form of the text</returns>
  /// <throws>XBException </throws>
  public static String decode(String text, XBContext xbContext) {
  
    patternValidator.validate(text);
    if (text.Length > 7) {
      throw new XBLengthVioException(text.Length);
    }
      return text;
  }
}

/// <summary>
/// This class represents a _Xml Schema Simple Type Primitive_, as defined by the W3C XML Schema standard.
/// See the standard for details.<p>
/// 
/// </summary>
public class FBString80 {
  private static XBPatternValidator patternValidator;

  /// <summary>
  /// Constructor is private. Use XBClass.codec.encode(code) or XBClass.codec.decode(text) 
  /// to translate between the string and its XML text representation 
  /// </summary>
  private FBString80() {
  }


  static FBString80() {
    patternValidator = new XBPatternValidator();
    // Same three-part shape of first, middle and last character classes as FBString25, so an empty
    // value is allowed and no leading or trailing space; only the length limit below differs.
    patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
  }

  /// <summary>
  /// Encodes a string in XML text format
  /// </summary>
  /// <param name="value">string to be encoded and validated</param> 
  /// <param name="xbContext">Context object for the code. Must be same as the context object used in decoding</param> 
  /// <returns>XML text form of the string</returns>
  /// <throws>XBException </throws>
  public static String encode(String value, XBContext xbContext) {
    // Example: an 80-char name passes, an 81-char one throws XBLengthVioException before the
    // pattern runs.
    if (value.Length > 80) {
      throw new XBLengthVioException(value.Length);
    }
    patternValidator.validate(value);
    return value;
  }

  /// <summary>
  /// Decodes a string from XML text format
  /// </summary>
  /// <param name="text">text to be decoded and validated</param> 
  /// <param name="xbContext">Context object for the text. Must be same as the context object used in encoding</param> 
  /// <returns>string form of the text</returns>
  /// <throws>XBException </throws>
  public static String decode(String text, XBContext xbContext) {
  
    patternValidator.validate(text);
    if (text.Length > 80) {
      throw new XBLengthVioException(text.Length);
    }
      return text;
  }
}


/// <summary>
/// Holds the four-part name group TITELVOR, VORNAME, NACHNAME, TITELNACH and reads or writes them
/// as consecutive child elements in that order, each one required.
/// </summary>
public class PE_NAME_RTS_E_Typ_1 {


  
    /// <summary>
    /// Query function that test is a particle can accept a particular element
    /// </summary>
  public static bool acceptsElem(String elemNs, String elemLocalName) {
    // Only the first particle, TITELVOR, is compared, so the whole group is recognised by its
    // leading element; the parent's decodeContent relies on this to pick the branch.
    if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
      return true;
    }
    return false;
  }

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_RTS_E_Typ_1");






  /// <summary>
  /// Element names in schema order; decode indexes entries 0 to 3 to check each expected element,
  /// so reordering them changes which element is expected where.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELVOR"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VORNAME"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "NACHNAME"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELNACH")
  };



  protected bool elementEmpty;





  /// <summary>
  /// TITELVOR and TITELNACH go through FBString40, while VORNAME and NACHNAME go through FBString80
  /// and are capped at 80 chars.
  /// </summary>
  protected String tITELVOR;

  protected String vORNAME;

  protected String nACHNAME;

  protected String tITELNACH;






  public String getTITELVOR() {
    return tITELVOR;
  }

  public void setTITELVOR(String value) {
    tITELVOR = value;
  }

  public String TITELVOR {
    get { return tITELVOR; }
    set { tITELVOR = value; }
  }




  /// <summary>
  /// Null is accepted here; encode would then fail in FBString80.encode on value.Length.
  /// </summary>
  public String getVORNAME() {
    return vORNAME;
  }

  public void setVORNAME(String value) {
    vORNAME = value;
  }

  public String VORNAME {
    get { return vORNAME; }
    set { vORNAME = value; }
  }




  public String getNACHNAME() {
    return nACHNAME;
  }

  public void setNACHNAME(String value) {
    nACHNAME = value;
  }

  public String NACHNAME {
    get { return nACHNAME; }
    set { nACHNAME = value; }
  }




  public String getTITELNACH() {
    return tITELNACH;
  }

  public void setTITELNACH(String value) {
    tITELNACH = value;
  }

  public String TITELNACH {
    get { return tITELNACH; }
    set { tITELNACH = value; }
  }






  /// <summary>
  /// Expects the reader already on the first child, as the parent's decodeContent leaves it; each
  /// of the four steps matches the current element against particleInfo, reads its text, validates
  /// it and advances.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext) {

    try {
      String localName = null;
      String ns = null;
      localName = reader.LocalName;
      ns = reader.NamespaceURI;

      // Starts true because the caller has already moved onto an element; afterwards it tells
      // whether another element follows.
      bool hasNext = true;
      if (hasNext &&
          XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String strValue0 = reader.ReadString();
        tITELVOR = FBString40.decode(strValue0, xbContext);
        // When nothing follows, localName and ns keep their old values, but hasNext false sends
        // the next step into its missing-element branch.
        hasNext = XMLStreamHelper.moveToContentElement(reader);
        if (hasNext) {
          localName = reader.LocalName;
          ns = reader.NamespaceURI;
        }
      } else {
        // A present but unexpected element gives XBUnexpectedElementException, and running out
        // gives XBOccurrencesException with count 0; e.g. content ending after VORNAME fails at
        // NACHNAME.
        if (hasNext) {
          throw new XBUnexpectedElementException(ns, localName);
        } else {
          throw new XBOccurrencesException(0, "tITELVOR");
        }
      }
      if (hasNext &&
          XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String strValue0 = reader.ReadString();
        vORNAME = FBString80.decode(strValue0, xbContext);
        hasNext = XMLStreamHelper.moveToContentElement(reader);
        if (hasNext) {
          localName = reader.LocalName;
          ns = reader.NamespaceURI;
        }
      } else {
        if (hasNext) {
          throw new XBUnexpectedElementException(ns, localName);
        } else {
          throw new XBOccurrencesException(0, "vORNAME");
        }
      }
      if (hasNext &&
          XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], ns, localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String strValue0 = reader.ReadString();
        nACHNAME = FBString80.decode(strValue0, xbContext);
        hasNext = XMLStreamHelper.moveToContentElement(reader);
        if (hasNext) {
          localName = reader.LocalName;
          ns = reader.NamespaceURI;
        }
      } else {
        if (hasNext) {
          throw new XBUnexpectedElementException(ns, localName);
        } else {
          throw new XBOccurrencesException(0, "nACHNAME");
        }
      }
      if (hasNext &&
          XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], ns, localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String strValue0 = reader.ReadString();
        tITELNACH = FBString40.decode(strValue0, xbContext);
        // The result is not needed: the group ends here, and the parent checks what follows via
        // isEndContent.
        XMLStreamHelper.moveToContentElement(reader);
      } else {
        if (hasNext) {
          throw new XBUnexpectedElementException(ns, localName);
        } else {
          throw new XBOccurrencesException(0, "tITELNACH");
        }
      }
    } catch (XmlException ioe) {
      // Wraps XmlException in XBException with the original kept as inner exception; the catch
      // covers XmlException only.
      throw new XBException(ioe.ToString(), ioe);
    }
  }

  /// <summary>
  /// Writes all four elements in schema order without checking for unset fields, so a null VORNAME
  /// or NACHNAME fails in FBString80.encode.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {




    encoder.encodeStartElement("TITELVOR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    String strValue0 = FBString40.encode(tITELVOR, xbContext);
    encoder.encodeChars(strValue0);
    encoder.encodeEndElement();

    encoder.encodeStartElement("VORNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    strValue0 = FBString80.encode(vORNAME, xbContext);
    encoder.encodeChars(strValue0);
    encoder.encodeEndElement();

    encoder.encodeStartElement("NACHNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    strValue0 = FBString80.encode(nACHNAME, xbContext);
    encoder.encodeChars(strValue0);
    encoder.encodeEndElement();

    encoder.encodeStartElement("TITELNACH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    strValue0 = FBString40.encode(tITELNACH, xbContext);
    encoder.encodeChars(strValue0);
    encoder.encodeEndElement();
  }
}


/// <summary>
/// One branch is live at a time, as recorded in _whichField; setting one branch does not clear the
/// other's field, it only moves _whichField.
/// </summary>
public class PE_NAME_RTS_E_Typ : XBComplexType {

  public enum Choice {
    /// <summary>
    /// None is the value of a new instance, and encodeContent rejects it.
    /// </summary>
    None = 0,
    pE_NAME_RTS_E_Typ_1 = 1,
    bEZEICHNUNG = 2
  };

  protected PE_NAME_RTS_E_Typ.Choice _whichField;


  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_RTS_E_Typ");






  /// <summary>
  /// Lists only BEZEICHNUNG; the group branch is recognised through PE_NAME_RTS_E_Typ_1.acceptsElem
  /// instead.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG")
  };



  /// <summary>
  /// Set by decode when the element has no content; decodeContent then skips reading and fails with
  /// XBOccurrencesException(0).
  /// </summary>
  protected bool elementEmpty;





  protected PE_NAME_RTS_E_Typ_1 pE_NAME_RTS_E_Typ_1;

  /// <summary>
  /// The backing array may be longer than its used part: decode allocates 11 slots, and only the
  /// first _length_bEZEICHNUNG are valid.
  /// </summary>
  protected String[] bEZEICHNUNG;
  protected int _length_bEZEICHNUNG;






  /// <summary>
  /// Throws XBException when the other branch or none is live, even if the field still holds an
  /// earlier value.
  /// </summary>
  public PE_NAME_RTS_E_Typ_1 getPE_NAME_RTS_E_Typ_1() {
    if (_whichField != PE_NAME_RTS_E_Typ.Choice.pE_NAME_RTS_E_Typ_1) {
      throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
    }
    return pE_NAME_RTS_E_Typ_1;
  }

  public bool isSetPE_NAME_RTS_E_Typ_1() {
    return _whichField == PE_NAME_RTS_E_Typ.Choice.pE_NAME_RTS_E_Typ_1;
  }

  /// <summary>
  /// Switches the choice to the group branch; a null value is accepted here and then fails in
  /// encodeContent when it calls encode on it.
  /// </summary>
  public void setPE_NAME_RTS_E_Typ_1(PE_NAME_RTS_E_Typ_1 value) {
    pE_NAME_RTS_E_Typ_1 = value;
    _whichField = PE_NAME_RTS_E_Typ.Choice.pE_NAME_RTS_E_Typ_1;
  }

  public PE_NAME_RTS_E_Typ_1 PE_NAME_RTS_E_Typ_1 {
    get { 
    if (_whichField != PE_NAME_RTS_E_Typ.Choice.pE_NAME_RTS_E_Typ_1) {
      throw new XBException("field pE_NAME_RTS_E_Typ_1 not set");
    }
    return pE_NAME_RTS_E_Typ_1;
     } 
    set { 
    pE_NAME_RTS_E_Typ_1 = value;
    _whichField = PE_NAME_RTS_E_Typ.Choice.pE_NAME_RTS_E_Typ_1;
     } 
  }




  /// <summary>
  /// Returns a copy trimmed to the used length, e.g. 3 decoded names in the 11-slot array give a
  /// 3-element array; changes to it do not reach this object.
  /// </summary>
  public String[] getBEZEICHNUNG() {
    if (_whichField != PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG) {
      throw new XBException("field bEZEICHNUNG not set");
    }
    String[] copiedArray = new String[_length_bEZEICHNUNG];
    Array.Copy(bEZEICHNUNG, copiedArray, _length_bEZEICHNUNG);
    return copiedArray;
  }

  public String getBEZEICHNUNG(int index) {
    if (_whichField != PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG) {
      throw new XBException("field bEZEICHNUNG not set");
    }
    // Checks the index against the used length, not the array size, so the unused slots of the
    // 11-slot array stay out of reach.
    if (index >= _length_bEZEICHNUNG) { 
      throw new XBArrayException(index);
    }
    return bEZEICHNUNG[index];
  }

  public int getBEZEICHNUNGLength() {
    if (_whichField != PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG) {
      throw new XBException("field bEZEICHNUNG not set");
    }
    return _length_bEZEICHNUNG;
  }

  public bool isSetBEZEICHNUNG() {
    return _whichField == PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG;
  }

  /// <summary>
  /// Copies the array so later changes by the caller do not reach this object; a null array throws
  /// on value.Length. The count is not checked here; encodeContent enforces 1 to 11.
  /// </summary>
  public void setBEZEICHNUNG(String[] value) {
    bEZEICHNUNG = new String[value.Length];
    value.CopyTo(bEZEICHNUNG, 0);
    _length_bEZEICHNUNG = value.Length;

    _whichField = PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG;
  }

  /// <summary>
  /// Requires a live BEZEICHNUNG branch and an index below the current length, set up e.g. by
  /// setBEZEICHNUNG(int length) first.
  /// </summary>
  public void setBEZEICHNUNG(int index, String value) {
    if (_whichField != PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG) {
      throw new XBException("field bEZEICHNUNG not set");
    }
    if (index >= _length_bEZEICHNUNG) {
      throw new XBArrayException(index);
    }
    bEZEICHNUNG[index] = value;
  }

  /// <summary>
  /// Allocates length empty slots and makes this branch live; the slots stay null until filled
  /// through setBEZEICHNUNG(index, value).
  /// </summary>
  public void setBEZEICHNUNG(int length) {
    _length_bEZEICHNUNG = length;
    bEZEICHNUNG = new String[length];

    _whichField = PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG;
  }

  public String[] BEZEICHNUNG {
    get { 
    if (_whichField != PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG) {
      throw new XBException("field bEZEICHNUNG not set");
    }
    String[] copiedArray = new String[_length_bEZEICHNUNG];
    Array.Copy(bEZEICHNUNG, copiedArray, _length_bEZEICHNUNG);
    return copiedArray;
     } 
    set { 
    // The stored array is replaced by a copy two lines down, so the caller's array is not kept.
    bEZEICHNUNG = value;
    _whichField = PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG;
    bEZEICHNUNG = new String[value.Length];
    value.CopyTo(bEZEICHNUNG, 0);
    _length_bEZEICHNUNG = value.Length;
     } 
  }




  public PE_NAME_RTS_E_Typ.Choice getWhichField() {
    return _whichField;
  }
  /// <summary>
  /// Attribute hooks: this type has no attributes, so they do nothing and decodeAttr reports each
  /// attribute as not handled; subclasses can override them.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }

  protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {

    return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  /// <summary>
  /// Reads the choice content and returns whether more content follows; with decodeAllContent true,
  /// any leftover element raises an error instead.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {

    try {
      bool hasNext;
      // An empty element has no children to move to, so reading is skipped and the required choice
      // fails below.
      if (elementEmpty) {
        hasNext = false;
      } else {
        hasNext = XMLStreamHelper.moveToContentElement(reader);
      }
      if (hasNext) {
        String localName = null;
        String ns = null;
        localName = reader.LocalName;
        ns = reader.NamespaceURI;





        // A leading TITELVOR selects the group branch; the group consumes its four elements, and
        // hasNext reports whether anything besides the end of this element remains.
        if (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PE_NAME_RTS_E_Typ_1.acceptsElem(ns, localName)) {
          pE_NAME_RTS_E_Typ_1 = new PE_NAME_RTS_E_Typ_1();
          pE_NAME_RTS_E_Typ_1.decode(reader, xbContext);
          _whichField = PE_NAME_RTS_E_Typ.Choice.pE_NAME_RTS_E_Typ_1;
          hasNext = !XMLStreamHelper.isEndContent(reader);
        } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, localName)) {
          _length_bEZEICHNUNG = 0;
          // At most 11 BEZEICHNUNG values are read, so the array is sized once to that maximum.
          bEZEICHNUNG = new String[11];
          do {
            xbContext.decodeSchemaLocationAttrs(reader);
            String strValue0 = reader.ReadString();
            bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(strValue0, xbContext);
            _whichField = PE_NAME_RTS_E_Typ.Choice.bEZEICHNUNG;
            ++_length_bEZEICHNUNG;
            hasNext = XMLStreamHelper.moveToContentElement(reader);
            // The loop stops when content runs out, the 11th value is stored, or the next element
            // has another name. Example: 12 BEZEICHNUNG children stop after the 11th with hasNext
            // true, so the check below throws XBUnexpectedElementException for the 12th when
            // decodeAllContent is set.
            if (!hasNext || _length_bEZEICHNUNG >= 11) {
              break;
            }
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          } while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, localName));
        } else {
          // A first child other than TITELVOR or BEZEICHNUNG fits neither branch of the choice.
          throw new XBException ("Unexpected element: " + XBQualifiedName.toString(ns, localName));
        }

        if (decodeAllContent && hasNext) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else {
        // No child at all: the choice requires one branch, so zero occurrences is an error.
        throw new XBOccurrencesException(0);
      }


      return hasNext;
    } catch (XmlException ioe) {
      throw new XBException(ioe.ToString(), ioe);
    }
  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // Writes only the live branch; the other branch's field is ignored even if it holds data.
    switch (_whichField) {
      case Choice.None:
      throw new XBException("no field set in choice group");
      case Choice.pE_NAME_RTS_E_Typ_1:
        pE_NAME_RTS_E_Typ_1.encode(encoder, xbContext);
      break;
      case Choice.bEZEICHNUNG:
      // The count must be 1 to 11; e.g. setBEZEICHNUNG(0) or a 12-element array throws
      // XBOccurrencesException with that count before anything is written.
      if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1 || (_length_bEZEICHNUNG > 11)) {
        throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG);
      }
      if (bEZEICHNUNG != null) {
        for (int fieldIdx0 = 0; fieldIdx0 < _length_bEZEICHNUNG; ++fieldIdx0) {
          encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          String strValue0 = FBString38.encode(bEZEICHNUNG[fieldIdx0], xbContext);
          encoder.encodeChars(strValue0);
          encoder.encodeEndElement();
        }
      }
      break;
      default:
      throw new XBException("no field set for choice group");
      }
  }
  /// <summary>
  /// Entry point for reading this element: namespaces first, then attributes, then either the nil
  /// check or a full content decode.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

    decodeNamespaces(reader);

    // Taken while the reader is still on the element node, before the loop below moves it onto
    // attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
      String strValue = reader.Value;
      String ns = reader.NamespaceURI;
      String localName = reader.LocalName;
      String prefix = reader.Prefix;
      // Attributes in the xsi namespace, such as type or nil, and namespace declarations are
      // skipped; any other attribute goes to decodeAttr, whose result is ignored, so unknown
      // attributes are dropped without error here.
      if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

        decodeAttr(localName, ns, prefix, strValue, null, xbContext);

      }
    }
    validateAttrs(null);

    // A nilled element must have no content; otherwise content is decoded with decodeAllContent
    // true, so trailing children after the chosen branch are rejected.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    } else {
      decodeContent(reader, xbContext, true);
    }
  }

  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

    encodeNamespaces(encoder);

    // xsi:type is written only when the element was declared with a different type; with a null or
    // equal declared type nothing is added.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);

    if (ignoreContent) {





      // Nil output replaces the content entirely, so the choice is not checked here and may still
      // be None.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
      encodeContent(encoder, xbContext);
    }
  }
}
} /* namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen */
