using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch
{
	namespace V1
	{
		namespace ErvFdbAusgang
		{

public  class AdresseTyp : XBComplexType 
{

  /// <summary>
  /// Qualified schema name of this type. encode compares it with the declared element type to
  /// decide whether to write xsi:type, and createObject compares it with a requested type.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE
      = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp");


  /// <summary>
  /// Expected child element names, in the only order decodeContent accepts them. Index 0 is
  /// Bezeichnung and index 4 is DVR, and decodeContent refers to each entry by these positions.
  /// </summary>
  protected static Object [] particleInfo = {
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezeichnung")
    ,
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Ort")
    ,
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Strasse")
    ,
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Postleitzahl")
    ,
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "DVR")
    ,
  };
  /// <summary>
  /// Picks the concrete class for a qualified type name, such as one read from xsi:type. A null
  /// name or this type's own name gives a plain AdresseTyp. The two other known names give
  /// GerichtsdatenTyp or EmpfaengerTyp, which must derive from AdresseTyp because they are returned
  /// as one. Any other name throws XBValidationException.
  /// </summary>
  public static AdresseTyp createObject (XBQualifiedName type)
  {
    if (type == null || type.equals (XSD_TYPE)) {
      return new AdresseTyp ();
    }
    else if (type.equals (GerichtsdatenTyp.XSD_TYPE)) {
      return new GerichtsdatenTyp ();
    }
    else if (type.equals (EmpfaengerTyp.XSD_TYPE)) {
      return new EmpfaengerTyp ();
    }
    else {
      throw new XBValidationException ("unknown type:" + type);
    }
  }
  /// <summary>
  /// One static validator is shared by all instances and filled once by the static constructor.
  /// Decode and encode both check Postleitzahl against it.
  /// </summary>
  static XBPatternValidator postleitzahl_patval = new XBPatternValidator ();
  static AdresseTyp ()
  {
    // The first digit must be 1-9 and three more digits follow. "1010" passes, and "0123" fails on
    // its leading zero.
    postleitzahl_patval.addPattern ("[1-9][0-9]{3}");
  }
  /// <summary>
  /// Set by decode from the start tag; an empty element means decodeContent must not look for
  /// children.
  /// </summary>
  protected bool elementEmpty = false;
  /// <summary>
  /// Required child object; null means not set, so no separate flag is needed.
  /// </summary>
  protected AdresseTyp_Bezeichnung bezeichnung;
  protected string ort;
  protected AdresseTyp_Strasse strasse;
  protected string postleitzahl;
  protected string dVR;
  /// <summary>
  /// Tracks whether the optional DVR is present. It is separate from dVR itself, so the value may
  /// be null or empty and still count as set.
  /// </summary>
  protected bool _set_dVR;

  /// <summary>
  /// Throws instead of returning null, so callers should check isSetBezeichnung first when the
  /// field may be missing.
  /// </summary>
  public AdresseTyp_Bezeichnung getBezeichnung ()
  {
    if (bezeichnung == null) {
      throw new XBException ("field bezeichnung not set");
    }
    return bezeichnung;
  }

  public bool isSetBezeichnung ()
  {
    return bezeichnung != null;

  }

  public void setBezeichnung (AdresseTyp_Bezeichnung value)
  {
    bezeichnung = value;
  }

  /// <summary>
  /// Property form of getBezeichnung/setBezeichnung. It throws the same way when unset.
  /// </summary>
  public AdresseTyp_Bezeichnung Bezeichnung {
    get {
      if (bezeichnung == null) {
        throw new XBException ("field bezeichnung not set");
      }
      return bezeichnung;
    }
    set { bezeichnung = value; }
  }

  /// <summary>
  /// No presence check here: Ort is required, but an unset value comes back as null.
  /// </summary>
  public string getOrt ()
  {
    return ort;

  }

  public void setOrt (string value)
  {
    ort = value;
  }

  public string Ort {
    get { return ort; }
    set { ort = value; }
  }

  public AdresseTyp_Strasse getStrasse ()
  {
    if (strasse == null) {
      throw new XBException ("field strasse not set");
    }
    return strasse;
  }

  public bool isSetStrasse ()
  {
    return strasse != null;

  }

  public void setStrasse (AdresseTyp_Strasse value)
  {
    strasse = value;
  }

  public AdresseTyp_Strasse Strasse {
    get {
      if (strasse == null) {
        throw new XBException ("field strasse not set");
      }
      return strasse;
    }
    set { strasse = value; }
  }

  public string getPostleitzahl ()
  {
    return postleitzahl;

  }

  public void setPostleitzahl (string value)
  {
    postleitzahl = value;
  }

  public string Postleitzahl {
    get { return postleitzahl; }
    set { postleitzahl = value; }
  }

  /// <summary>
  /// Throws while _set_dVR is false, even if dVR still holds an earlier value.
  /// </summary>
  public string getDVR ()
  {
    if (!_set_dVR) {
      throw new XBException ("field dVR not set");
    }
    return dVR;
  }

  public bool isSetDVR ()
  {
    return _set_dVR;
  }

  /// <summary>
  /// Assigning any value, null included, marks DVR as present, so encodeContent will write it.
  /// </summary>
  public void setDVR (string value)
  {
    dVR = value;
    _set_dVR = true;
  }

  /// <summary>
  /// The overload without arguments clears the presence flag. It leaves the stored string as it is,
  /// yet both getDVR and encodeContent then treat DVR as absent.
  /// </summary>
  public void setDVR ()
  {
    _set_dVR = false;
  }

  /// <summary>
  /// Same flag rules as getDVR and setDVR(string): reading throws while unset, and writing marks
  /// the field as present.
  /// </summary>
  public string DVR {
    get {
      if (!_set_dVR) {
        throw new XBException ("field dVR not set");
      }
      return dVR;
    }
    set {
      dVR = value;
      _set_dVR = true;
    }
  }

  /// <summary>
  /// This type has no attributes, so there is nothing to check; subclasses may override it.
  /// </summary>
  protected virtual void validateAttrs (bool[] _attrPresenceFlags)
  {

  }

  /// <summary>
  /// Returns false to show the attribute was not consumed. decode ignores the result, so unknown
  /// attributes are dropped without error.
  /// </summary>
  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
  {
    return false;
  }

  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
  {

  }

  /// <summary>
  /// Reads the children in particleInfo order. Bezeichnung, Ort, Strasse and Postleitzahl are
  /// required, and DVR is optional. If a required child is out of order,
  /// XBUnexpectedElementException is thrown. If the content ends before it, XBOccurrencesException
  /// names it. For example, Strasse found where Ort is expected throws unexpected-element, and
  /// input that stops after Ort throws occurrences for strasse. Returns whether the reader is still
  /// on an element after the last child.
  /// </summary>
  protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
    try {
      bool contentFound;
      // An empty start tag has no children to read, so contentFound stays false and the outer else
      // raises the occurrences error.
      if (elementEmpty) {
        contentFound = false;
      }
      else {
        contentFound = XMLStreamHelper.moveToContentElement (reader);
      }
      if (contentFound) {
        string childName = null;
        string childNS = null;
          childName = reader.LocalName;
          childNS = reader.NamespaceURI;
          // The contentFound test repeats the outer check, so each block has the same shape; here
          // it is always true.
          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], childNS, childName)) {
            bezeichnung = new AdresseTyp_Bezeichnung ();
            // Reads xsi:schemaLocation-style attributes on the child before the child object
            // decodes itself.
            xbContext.decodeSchemaLocationAttrs (reader);
            bezeichnung.decode (reader, xbContext, false, false);

            // Moves on to the next element and caches its name and namespace for the next block to
            // test. When the content ends, the stale name stays but contentFound is false.
            contentFound = XMLStreamHelper.moveToContentElement (reader);
            if (contentFound) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
          }
          else {
            if (contentFound) {
              throw new XBUnexpectedElementException (childNS, childName);
            }
            else {
              throw new XBOccurrencesException (0, "bezeichnung");
            }
          }

          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], childNS, childName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            // ReadString consumes the element's text, so moveToContentElement then continues from
            // after it.
            string tmp_ort = reader.ReadString ();
            ort = tmp_ort;
            // The stored value is checked after it is assigned. Allowed lengths are 1 to 30, so
            // "Wien" (4) passes and an empty element (0) throws XBLengthVioException.
            if (ort.Length < 1 || ort.Length > 30) {
              throw new XBLengthVioException (ort.Length);
            }

            contentFound = XMLStreamHelper.moveToContentElement (reader);
            if (contentFound) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
          }
          else {
            if (contentFound) {
              throw new XBUnexpectedElementException (childNS, childName);
            }
            else {
              throw new XBOccurrencesException (0, "ort");
            }
          }

          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], childNS, childName)) {
            strasse = new AdresseTyp_Strasse ();
            xbContext.decodeSchemaLocationAttrs (reader);
            strasse.decode (reader, xbContext, false, false);

            contentFound = XMLStreamHelper.moveToContentElement (reader);
            if (contentFound) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
          }
          else {
            if (contentFound) {
              throw new XBUnexpectedElementException (childNS, childName);
            }
            else {
              throw new XBOccurrencesException (0, "strasse");
            }
          }

          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], childNS, childName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            string tmp_postleitzahl = reader.ReadString ();
            // The pattern check runs before the length check. With the pattern allowing only four
            // digits, the later length test rejects nothing that the pattern already passed.
            postleitzahl_patval.validate (tmp_postleitzahl);
            postleitzahl = tmp_postleitzahl;
            if (postleitzahl.Length < 4 || postleitzahl.Length > 4) {
              throw new XBLengthVioException (postleitzahl.Length);
            }

            contentFound = XMLStreamHelper.moveToContentElement (reader);
            if (contentFound) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
          }
          else {
            if (contentFound) {
              throw new XBUnexpectedElementException (childNS, childName);
            }
            else {
              throw new XBOccurrencesException (0, "postleitzahl");
            }
          }

          // There is no else branch: if the next element is not DVR, the field stays unset, and
          // the trailing check below decides whether that element is allowed.
          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4], childNS, childName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            string tmp_dVR = reader.ReadString ();
            dVR = tmp_dVR;
            // Only a maximum of 10 is enforced, so an empty DVR element is accepted and marked as
            // set.
            if(dVR.Length > 10) {
              throw new XBLengthVioException (dVR.Length);
            }
            _set_dVR = true;
            contentFound = XMLStreamHelper.moveToContentElement (reader);
          }

          // decode passes true here, so any element left after DVR (or after Postleitzahl when DVR
          // is absent) is rejected. With false, the caller gets contentFound back and can handle
          // the extra elements itself.
          if (decodeAllContent && contentFound) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
          }

      }
      else {
        // This branch is reached for an empty element, or one with no child elements. Because
        // Bezeichnung is required, this is an occurrences error.
        throw new XBOccurrencesException (0);
      }
      return contentFound;
    }
    catch (XmlException except) {
      throw new XBException (except.ToString (), except);
    }
  }

  /// <summary>
  /// Writes the children in the same order decodeContent expects them, so encoded output can be
  /// decoded again. A missing Bezeichnung or Strasse throws. Ort and Postleitzahl are
  /// length-checked, Postleitzahl is also pattern-checked, and DVR is written only when its flag is
  /// set.
  /// </summary>
  protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
  {
    if (bezeichnung == null) {
      throw new XBException ("field bezeichnung not set");
    }
    encoder.encodeStartElement ("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    bezeichnung.encode (encoder, xbContext, null, false);
    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    // The start tag has already been emitted, so a length failure here leaves the encoder with an
    // open Ort element.
    if (ort.Length < 1 || ort.Length > 30) {
      throw new XBLengthVioException (ort.Length);
    }
    object tmp_ort = (object)ort;
    encoder.encodeChars (tmp_ort);
    encoder.encodeEndElement ();

    if (strasse == null) {
      throw new XBException ("field strasse not set");
    }
    encoder.encodeStartElement ("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    strasse.encode (encoder, xbContext, null, false);
    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
    // Here length is checked before the pattern, the reverse of decodeContent. Either check can
    // reject a value such as "123".
    if (postleitzahl.Length < 4 || postleitzahl.Length > 4) {
      throw new XBLengthVioException (postleitzahl.Length);
    }
    object tmp_postleitzahl = (object)postleitzahl;
    postleitzahl_patval.validate ((string)tmp_postleitzahl);
    encoder.encodeChars (tmp_postleitzahl);
    encoder.encodeEndElement ();

    // Presence comes from the flag, not from the value: after setDVR() without arguments, nothing
    // is written even if dVR holds text.
    if (_set_dVR) {
      encoder.encodeStartElement ("DVR", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      if(dVR.Length > 10) {
        throw new XBLengthVioException (dVR.Length);
      }
      object tmp_dVR = (object)dVR;
      encoder.encodeChars (tmp_dVR);
      encoder.encodeEndElement ();
    }
  }

  /// <summary>
  /// Entry point for reading one element. It registers namespace declarations, records whether the
  /// element is empty, and passes each ordinary attribute to decodeAttr. Then it either expects no
  /// content (nilled) or reads all children with no trailing elements allowed.
  /// </summary>
  public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
    decodeNamespaces (reader);
    // Captured while the reader is still on the element node, before the attribute loop moves it
    // onto the attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    for (bool validAttr = reader.MoveToFirstAttribute(); validAttr; validAttr = reader.MoveToNextAttribute()) {
        string attrVal = reader.Value;
        string attrNS = reader.NamespaceURI;
        string attrLocalName = reader.LocalName;
        string prefix = reader.Prefix;
        // xsi attributes, such as type and nil, and xmlns declarations are handled elsewhere, so
        // they are not passed to decodeAttr.
        if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) {
      continue;
    }
    if (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") == 0) {
      continue;
    }
    decodeAttr (attrLocalName, attrNS, prefix, attrVal, null, xbContext);
  }
  validateAttrs (null);
  // A nilled element must have no content; otherwise every required child is decoded.
  if (isNilled) {
    XMLStreamHelper.assertEmptyElement (reader);
  }
  else {
    decodeContent (reader, xbContext, true);
  }
}

/// <summary>
/// Writes namespaces, the optional xsi:type and attributes, then either xsi:nil="true" or the child
/// elements. The caller writes the surrounding start and end tags.
/// </summary>
public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
{
  encodeNamespaces (encoder);
  // xsi:type is written only when the element is declared with a different type, so a reader can
  // call createObject with this type's name.
  if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
    encoder.encodeXsiType (XSD_TYPE);
  }
  encodeAttrs (encoder, xbContext);

  if (ignoreContent) {
    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
  }
  else {
    encodeContent (encoder, xbContext);
  }
}
}

}


		namespace ErvFdbAusgang
		{

/// <summary>
/// Holds no data: a private constructor and two static methods check a three-character code that
/// travels as a plain string.
/// </summary>
public class GerichtscodeTyp
{
  static XBPatternValidator patternValidator = new XBPatternValidator ();
  static GerichtscodeTyp ()
  {
    patternValidator.addPattern ("[0-9]{3}");
  }

  private GerichtscodeTyp() {}

  /// <summary>
  /// The length is checked first, then the pattern. "12" fails on length with XBLengthVioException,
  /// and "12a" passes length but fails the pattern. A valid value is returned unchanged.
  /// </summary>
  public static string encode (string value , XBContext xbContext)
  {
    if (value.Length < 3 || value.Length > 3) {
      throw new XBLengthVioException (value.Length);
    }
    patternValidator.validate (value);
    return value;
  }

  /// <summary>
  /// Same checks as encode, but the pattern runs first, so "12" is reported by the pattern
  /// validator rather than as a length error.
  /// </summary>
  public static string decode (string text, XBContext xbContext)
  {
    patternValidator.validate (text);
    if (text.Length < 3 || text.Length > 3) {
      throw new XBLengthVioException (text.Length);
    }
    return text;
  }
}

}


		namespace ErvFdbAusgang
		{

public  class BankverbindungTyp : XBComplexType 
{

  public static readonly XBQualifiedName XSD_TYPE
      = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BankverbindungTyp");


  /// <summary>
  /// Child names in the order decodeContent accepts them. All four are optional, but those present
  /// must keep this order.
  /// </summary>
  protected static Object [] particleInfo = {
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankleitzahl")
    ,
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kontonummer")
    ,
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "IBAN")
    ,
    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BIC")
    ,
  };
  static XBPatternValidator bankleitzahl_patval = new XBPatternValidator ();
  static XBPatternValidator kontonummer_patval = new XBPatternValidator ();
  static XBPatternValidator iBAN_patval = new XBPatternValidator ();
  static XBPatternValidator bIC_patval = new XBPatternValidator ();
  static BankverbindungTyp ()
  {
    // [0-9]* also accepts an empty string, but the 1-5 and 1-11 length checks in decode and encode
    // reject it.
    bankleitzahl_patval.addPattern ("[0-9]*");
    kontonummer_patval.addPattern ("[0-9]*");
    // For IBAN and BIC, the counts inside the pattern are the only length limit. There are no
    // separate length checks for these two, unlike the other two fields.
    iBAN_patval.addPattern ("[0-9A-Z]{5,34}");
    bIC_patval.addPattern ("[0-9A-Z]{8,11}");
  }
  /// <summary>
  /// Set by decode and read by decodeContent, as in AdresseTyp.
  /// </summary>
  protected bool elementEmpty = false;
  protected string bankleitzahl;
  protected bool _set_bankleitzahl;
  protected string kontonummer;
  protected bool _set_kontonummer;
  protected string iBAN;
  protected bool _set_iBAN;
  protected string bIC;
  protected bool _set_bIC;

  public string getBankleitzahl ()
  {
    if (!_set_bankleitzahl) {
      throw new XBException ("field bankleitzahl not set");
    }
    return bankleitzahl;
  }

  public bool isSetBankleitzahl ()
  {
    return _set_bankleitzahl;
  }

  /// <summary>
  /// Marks the field as present even for null. encodeContent would then read its Length.
  /// </summary>
  public void setBankleitzahl (string value)
  {
    bankleitzahl = value;
    _set_bankleitzahl = true;
  }

  /// <summary>
  /// Clears presence without clearing the value, so both the getter and encodeContent then treat
  /// Bankleitzahl as missing.
  /// </summary>
  public void setBankleitzahl ()
  {
    _set_bankleitzahl = false;
  }

  public string Bankleitzahl {
    get {
      if (!_set_bankleitzahl) {
        throw new XBException ("field bankleitzahl not set");
      }
      return bankleitzahl;
    }
    set {
      bankleitzahl = value;
      _set_bankleitzahl = true;
    }
  }

  public string getKontonummer ()
  {
    if (!_set_kontonummer) {
      throw new XBException ("field kontonummer not set");
    }
    return kontonummer;
  }

  public bool isSetKontonummer ()
  {
    return _set_kontonummer;
  }

  public void setKontonummer (string value)
  {
    kontonummer = value;
    _set_kontonummer = true;
  }

  public void setKontonummer ()
  {
    _set_kontonummer = false;
  }

  public string Kontonummer {
    get {
      if (!_set_kontonummer) {
        throw new XBException ("field kontonummer not set");
      }
      return kontonummer;
    }
    set {
      kontonummer = value;
      _set_kontonummer = true;
    }
  }

  public string getIBAN ()
  {
    if (!_set_iBAN) {
      throw new XBException ("field iBAN not set");
    }
    return iBAN;
  }

  public bool isSetIBAN ()
  {
    return _set_iBAN;
  }

  public void setIBAN (string value)
  {
    iBAN = value;
    _set_iBAN = true;
  }

  public void setIBAN ()
  {
    _set_iBAN = false;
  }

  public string IBAN {
    get {
      if (!_set_iBAN) {
        throw new XBException ("field iBAN not set");
      }
      return iBAN;
    }
    set {
      iBAN = value;
      _set_iBAN = true;
    }
  }

  public string getBIC ()
  {
    if (!_set_bIC) {
      throw new XBException ("field bIC not set");
    }
    return bIC;
  }

  public bool isSetBIC ()
  {
    return _set_bIC;
  }

  public void setBIC (string value)
  {
    bIC = value;
    _set_bIC = true;
  }

  public void setBIC ()
  {
    _set_bIC = false;
  }

  public string BIC {
    get {
      if (!_set_bIC) {
        throw new XBException ("field bIC not set");
      }
      return bIC;
    }
    set {
      bIC = value;
      _set_bIC = true;
    }
  }

  protected virtual void validateAttrs (bool[] _attrPresenceFlags)
  {

  }

  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
  {
    return false;
  }

  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
  {

  }

  /// <summary>
  /// Every child is optional. Each block consumes its element only if the name matches and
  /// otherwise falls through to the next. Order still matters: Bankleitzahl, IBAN, Kontonummer
  /// passes the first two blocks, but Kontonummer is left over when BIC is tested and the trailing
  /// check throws XBUnexpectedElementException. Unlike AdresseTyp, an empty element is valid:
  /// contentFound stays false and nothing is thrown.
  /// </summary>
  protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
    try {
      bool contentFound;
      if (elementEmpty) {
        contentFound = false;
      }
      else {
        contentFound = XMLStreamHelper.moveToContentElement (reader);
      }
      if (contentFound) {
        string childName = null;
        string childNS = null;
          childName = reader.LocalName;
          childNS = reader.NamespaceURI;
          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], childNS, childName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            string tmp_bankleitzahl = reader.ReadString ();
            // The pattern is checked before the length. "12000" passes both, while "123456" passes
            // the pattern and then fails the 1-5 length check.
            bankleitzahl_patval.validate (tmp_bankleitzahl);
            bankleitzahl = tmp_bankleitzahl;
            if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
              throw new XBLengthVioException (bankleitzahl.Length);
            }
            _set_bankleitzahl = true;
            contentFound = XMLStreamHelper.moveToContentElement (reader);
            if (contentFound) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
          }

          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], childNS, childName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            string tmp_kontonummer = reader.ReadString ();
            kontonummer_patval.validate (tmp_kontonummer);
            kontonummer = tmp_kontonummer;
            // Allows 1 to 11 digits: "12345678901" passes and a twelfth digit throws.
            if (kontonummer.Length < 1 || kontonummer.Length > 11) {
              throw new XBLengthVioException (kontonummer.Length);
            }
            _set_kontonummer = true;
            contentFound = XMLStreamHelper.moveToContentElement (reader);
            if (contentFound) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
          }

          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], childNS, childName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            string tmp_iBAN = reader.ReadString ();
            // A failed pattern check throws before the field or its flag changes, so a bad IBAN
            // leaves the earlier state as it was.
            iBAN_patval.validate (tmp_iBAN);
            iBAN = tmp_iBAN;
            _set_iBAN = true;
            contentFound = XMLStreamHelper.moveToContentElement (reader);
            if (contentFound) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
          }

          if (contentFound && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], childNS, childName)) {
            xbContext.decodeSchemaLocationAttrs (reader);
            string tmp_bIC = reader.ReadString ();
            bIC_patval.validate (tmp_bIC);
            bIC = tmp_bIC;
            _set_bIC = true;
            contentFound = XMLStreamHelper.moveToContentElement (reader);
          }

          // With decodeAllContent true, as decode passes it, anything after the last matched
          // child, such as an element out of order, is rejected.
          if (decodeAllContent && contentFound) {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
          }

      }
      return contentFound;
    }
    catch (XmlException except) {
      throw new XBException (except.ToString (), except);
    }
  }

  /// <summary>
  /// Writes each field only when its flag is set, in schema order, and repeats the decode checks.
  /// The length checks run before the pattern checks for Bankleitzahl and Kontonummer.
  /// </summary>
  protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
  {
    if (_set_bankleitzahl) {
      encoder.encodeStartElement ("Bankleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
        throw new XBLengthVioException (bankleitzahl.Length);
      }
      object tmp_bankleitzahl = (object)bankleitzahl;
      bankleitzahl_patval.validate ((string)tmp_bankleitzahl);
      encoder.encodeChars (tmp_bankleitzahl);
      encoder.encodeEndElement ();
    }

    if (_set_kontonummer) {
      encoder.encodeStartElement ("Kontonummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      if (kontonummer.Length < 1 || kontonummer.Length > 11) {
        throw new XBLengthVioException (kontonummer.Length);
      }
      object tmp_kontonummer = (object)kontonummer;
      kontonummer_patval.validate ((string)tmp_kontonummer);
      encoder.encodeChars (tmp_kontonummer);
      encoder.encodeEndElement ();
    }

    if (_set_iBAN) {
      encoder.encodeStartElement ("IBAN", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      object tmp_iBAN = (object)iBAN;
      iBAN_patval.validate ((string)tmp_iBAN);
      encoder.encodeChars (tmp_iBAN);
      encoder.encodeEndElement ();
    }

    if (_set_bIC) {
      encoder.encodeStartElement ("BIC", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
      object tmp_bIC = (object)bIC;
      bIC_patval.validate ((string)tmp_bIC);
      encoder.encodeChars (tmp_bIC);
      encoder.encodeEndElement ();
    }
  }

  /// <summary>
  /// Same steps as AdresseTyp.decode. Here decodeContent raises no occurrence errors, so an empty
  /// or nilled element simply leaves every flag false.
  /// </summary>
  public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
    decodeNamespaces (reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
    for (bool validAttr = reader.MoveToFirstAttribute(); validAttr; validAttr = reader.MoveToNextAttribute()) {
        string attrVal = reader.Value;
        string attrNS = reader.NamespaceURI;
        string attrLocalName = reader.LocalName;
        string prefix = reader.Prefix;
        if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) {
      continue;
    }
    if (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") == 0) {
      continue;
    }
    decodeAttr (attrLocalName, attrNS, prefix, attrVal, null, xbContext);
  }
  validateAttrs (null);
  if (isNilled) {
    XMLStreamHelper.assertEmptyElement (reader);
  }
  else {
    decodeContent (reader, xbContext, true);
  }
}

/// <summary>
/// Same as AdresseTyp.encode. xsi:type names this type when the declared type differs, and
/// ignoreContent writes xsi:nil="true" in place of the children.
/// </summary>
public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
{
  encodeNamespaces (encoder);
  if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
    encoder.encodeXsiType (XSD_TYPE);
  }
  encodeAttrs (encoder, xbContext);

  if (ignoreContent) {
    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
  }
  else {
    encodeContent (encoder, xbContext);
  }
}
}

}

	}
}
