//
// Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten
// Definitions from schema ErvFdbMetadaten.xsd
//
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.Firmenbuch.V2.XML;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten {
// Class FBStringTypErweitert
public class FBStringTypErweitert {
  static FBStringTypErweitert () {
    // Safe in the static constructor because static field initializers run before the static
    // constructor body, so patternValidator already exists here.
    patternValidator.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");
  }

  private static XBPatternValidator patternValidator = new XBPatternValidator ();
  private FBStringTypErweitert () {
  }

  public static string encode (string value, XBContext xbContext) {
    patternValidator.validate (value);

    return value;
  }

  public static string decode (string text, XBContext xbContext) {
    patternValidator.validate (text);

    return text;
  }
}

// Class Alphanumerisch38erweitert
public class Alphanumerisch38erweitert {
  static Alphanumerisch38erweitert () {
    patternValidator.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");
  }

  private static XBPatternValidator patternValidator = new XBPatternValidator ();
  private Alphanumerisch38erweitert () {
  }

  public static string encode (string value, XBContext xbContext) {
    // On encode the length is checked before the pattern; decode checks the pattern first. With a
    // null value, value.Length throws.
    if ((value.Length < 1) || (value.Length > 38)) {
      throw new XBLengthVioException (value.Length);
    }

    patternValidator.validate (value);

    return value;
  }

  public static string decode (string text, XBContext xbContext) {
    patternValidator.validate (text);

    if ((text.Length < 1) || (text.Length > 38)) {
      throw new XBLengthVioException (text.Length);
    }

    return text;
  }
}

// Class FBMetadaten_ELEM_UNTER_F_Name_Komp
public class FBMetadaten_ELEM_UNTER_F_Name_Komp : XBComplexType {
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6","FBMetadaten_ELEM_UNTER_F_Name_Komp");

  protected static Object[] particleInfo = {
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Z")
  };

  protected bool elementEmpty = false;

  /// <summary>
  /// The array may be longer than the logical count; only the first _length_z entries are valid.
  /// </summary>
  protected string[] z;
  protected int _length_z;

  public string[] getZ () {
    // test whether omittable, fixed, or nillable
    if (z == null) {
      throw new XBException ("field z not set");
    }

    // derived class overrides virtual methods
    string[] z__ = new string[_length_z];

    System.Array.Copy (z, z__, _length_z);
    return z__;
  }

  public string getZ (int index) {
    // test whether omittable, fixed, or nillable
    if (z == null) {
      throw new XBException ("field z not set");
    }

    // derived class overrides virtual methods
    if (index >= _length_z) {
      throw new XBArrayException (index);
    }

    return z[index];
  }

  public int getZLength () {
    // test whether omittable, fixed, or nillable
    if (z == null) {
      throw new XBException ("field z not set");
    }

    return _length_z;
  }

  public bool isSetZ () {
    return z != null;
  }

  /// <summary>
  /// Copies the input, so later changes to the caller's array do not show through. A null value
  /// throws.
  /// </summary>
  public void setZ (String[] value) {
    // test if fixed and whether value differs
    // derived class overrides virtual methods
    z = new string[value.Length];
    value.CopyTo (z, 0);
    _length_z = value.Length;
  }

  public void setZ (int index,
    string value) {
    // test if fixed and whether value differs
    // derived class overrides virtual methods
    if (z == null) {
      throw new XBException ("field z not set");
    }

    if (index >= _length_z) {
      throw new XBArrayException (index);
    }

    z[index] = value;
  }

  /// <summary>
  /// Allocates length empty slots and counts them all as present. Each slot must be filled before
  /// encode, or Alphanumerisch38erweitert.encode fails on null.
  /// </summary>
  public void setZ (int length) {
    _length_z = length;
    z = new string[length];
  }

  public string[] Z {
    get {
      // test whether omittable, fixed, or nillable
      if (z == null) {
        throw new XBException ("field z not set");
      }

      // derived class overrides virtual methods
      string[] z__ = new string[_length_z];

      System.Array.Copy (z, z__, _length_z);
      return z__;
    }
    set {
      // test if fixed and whether value differs
      // derived class overrides virtual methods
      z = value;
      // derived class overrides virtual methods
      z = new string[value.Length];
      value.CopyTo (z, 0);
      _length_z = value.Length;
    }
  }

  protected virtual void validateAttrs (
    bool[] _attrPresenceFlags)  {
  }

  protected virtual bool decodeAttr (
    string name,
    string ns,
    string prefix,
    string text,
    bool[] _attrPresenceFlags,
    XBContext xbContext) {
    return false;
  }

  protected virtual void encodeAttrs (
    XBXmlEncoder encoder,
    XBContext xbContext) {
  }

  // Returns true if characters may be ignorable but no
  // further decoding will be done.
  protected virtual bool decodeContent (
    XmlTextReader reader,
    XBContext xbContext,
    bool decodeAllContent) {
    try {
      bool moreElems;
      if (elementEmpty) {
        moreElems = false;
      }
      else {
        moreElems = 
          XMLStreamHelper.moveToContentElement (reader);
      }

      if (moreElems) {
        string localName = null;
        string nsURI = null;

        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        _length_z = 0;
        // The buffer has room for the schema maximum of 11. The loop stops at 11, so it never
        // writes past the end.
        z = new string[11];

        // particle: particle -> schemaelement
        if (moreElems) {
          while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], 
            nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            string tmpValue = 
              reader.ReadString ();
            z[_length_z] = 
              Alphanumerisch38erweitert.decode (tmpValue, xbContext);
            _length_z++;
            moreElems = XMLStreamHelper.moveToContentElement (reader);

            // On reaching 11 the loop stops without reading the next name. A 12th Z is then
            // rejected as unexpected by the decodeAllContent check.
            if (! moreElems || ( _length_z >= 11)) {
              break;
            }

            // reader.getName() deprecated as of XmlPull 1.0
            // since reader.getName() is not guaranteed to be constant
            // for start/end element and processing
            // instructions/start tags (e.g. name may be nonnull for end tag).
            // Unspecified for ignorable whitespace, comments, and
            // document type declarations.
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }

        // At least one Z is required. Here the content ended with none.
        if (_length_z < 1 && ! moreElems) {
          throw new XBOccurrencesException (_length_z,
            "z");
        }

        // Here a child is present but it is not Z, so it is reported as unexpected.
        if (_length_z == 0 && moreElems) {
          throw new XBUnexpectedElementException (nsURI, localName);
        }

        if (decodeAllContent && moreElems) {
          throw new XBUnexpectedElementException (reader.NamespaceURI, 
            reader.LocalName);
        }
      }
      else {
        throw new XBOccurrencesException (0);
      }

      return moreElems;
    } catch (XmlException e) {
      throw new XBException (e.ToString (), e);
    }
  }

  protected virtual void encodeContent (
    XBXmlEncoder encoder,
    XBContext xbContext) {
    // encode array z
    if ((z == null) || ((_length_z < 1) ||         (_length_z > 11))) {
      throw new XBOccurrencesException ((z == null) ? 0 : _length_z);

    }

    if (z != null) {
      for (int i = 0; i < _length_z; i++) {
        encoder.encodeStartElement ("Z", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
        string z__ = 
          Alphanumerisch38erweitert.encode (z[i], xbContext);
        encoder.encodeChars (z__);
        encoder.encodeEndElement ();
      }
    }
  }

  // XML decoding for FBMetadaten_ELEM_UNTER_F_Name_Komp
  public virtual void decode (XmlTextReader reader,
    XBContext xbContext,
    bool isNilled,
    bool hasDefault) {
    // decode namespace decls
    decodeNamespaces (reader);

    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    for (bool moreAttrs = reader.MoveToFirstAttribute (); moreAttrs; moreAttrs = reader.MoveToNextAttribute ()) {
      string attrValue = reader.Value;
      string attrNS = reader.NamespaceURI;
      string attrName = reader.LocalName;
      string attrPrefix = reader.Prefix;

      // skip any attributes in XMLSchema-instance NS
      if ((attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
        // call virtual decodeAttr
        decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
      }
    }

    // call virtual validateAttrs
    validateAttrs (null);

    if (isNilled) {
      // reader.next () deprecated as of XmlPull 1.0
      XMLStreamHelper.assertEmptyElement (reader); // just to skip
      return;
    }

    // decode elements
    decodeContent (reader, xbContext, true);
  }

  // Encode (XML elements and attributes) in < > brackets
  public virtual void encode (XBXmlEncoder encoder,
    XBContext xbContext,
    XBQualifiedName elemDeclType,
    bool ignoreContent) {
    // encode namespace prototypes
    encodeNamespaces (encoder);

    // encode attributes with xsi:type only if current object of base type
    if ((elemDeclType != null) && 
        (! FBMetadaten_ELEM_UNTER_F_Name_Komp.XSD_TYPE.equals (elemDeclType))) { // derived obj
      encoder.encodeXsiType (XSD_TYPE);
    }

    encodeAttrs (encoder, xbContext);

    if (ignoreContent) {
      encoder.encodeAttr ("nil", 
        "http://www.w3.org/2001/XMLSchema-instance",
        "xsi",
        "true");

      return; // no content if XML attribute nil="true"
    }

    encodeContent (encoder, xbContext);
  }
}

// Class FBStringTypOhneName
public class FBStringTypOhneName {
  static FBStringTypOhneName () {
    patternValidator.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");
  }

  private static XBPatternValidator patternValidator = new XBPatternValidator ();
  private FBStringTypOhneName () {
  }

  public static string encode (string value, XBContext xbContext) {
    patternValidator.validate (value);

    return value;
  }

  public static string decode (string text, XBContext xbContext) {
    patternValidator.validate (text);

    return text;
  }
}

// Class Alphanumerisch38
public class Alphanumerisch38 {
  static Alphanumerisch38 () {
    patternValidator.addPattern ("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");
  }

  private static XBPatternValidator patternValidator = new XBPatternValidator ();
  private Alphanumerisch38 () {
  }

  public static string encode (string value, XBContext xbContext) {
    if ((value.Length < 1) || (value.Length > 38)) {
      throw new XBLengthVioException (value.Length);
    }

    patternValidator.validate (value);

    return value;
  }

  public static string decode (string text, XBContext xbContext) {
    patternValidator.validate (text);

    if ((text.Length < 1) || (text.Length > 38)) {
      throw new XBLengthVioException (text.Length);
    }

    return text;
  }
}

}
/*************************************************/
