using Complex = com.objsys.xbinder.runtime.XBComplexType;
using System.Xml;
using XBContext = com.objsys.xbinder.runtime.XBContext;
using StreamHelper = com.objsys.xbinder.runtime.XMLStreamHelper;
using QName = com.objsys.xbinder.runtime.XBQualifiedName;
using XBXmlEncoder = com.objsys.xbinder.runtime.XBXmlEncoder;
using XBOccurrencesException = com.objsys.xbinder.runtime.XBOccurrencesException;
using XBValidationException = com.objsys.xbinder.runtime.XBValidationException;
using XBException = com.objsys.xbinder.runtime.XBException;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {


/// <summary>
/// Class to represent the XML schema type FUN_BW_Gruendung_Typ which maps to the
/// ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen#FUN_BW_Gruendung_Typ schema type.
///  
/// Schema Type Definition: FUN_BW_Gruendung_Typ
///   &lt;complexType name="FUN_BW_Gruendung_Typ">
///     &lt;sequence>
///         &lt;element ref="FdbTypen:KEY"/>
///         &lt;element ref="FdbTypen:FUN_FUNKTIONSDATEN"/>
///         &lt;element maxOccurs="unbounded" minOccurs="0" ref="FdbTypen:RECHTSTATSACHE"/>
///     &lt;/sequence>
/// &lt;/complexType>
/// 
/// 
/// 
/// 05.08.2025 09:19:50
/// </summary>
public class FUN_BW_Gruendung_Typ : Complex {
  public FUN_BW_Gruendung_Typ() {
  } // FUN_BW_Gruendung_Typ constructor

  public static readonly QName XSD_TYPE = new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_BW_Gruendung_Typ");

  /// <summary>
  /// Child names in schema order: KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE. decodeContent indexes
  /// into this array.
  /// </summary>
  protected static object[] particleInfo = new object[] {new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new QName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

  protected bool elementEmpty;

  protected KEY_FUN_Gruendung_Typ kEY;

  protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;

  /// <summary>
  /// Created on demand. Null and empty lists both encode as zero RECHTSTATSACHE elements.
  /// </summary>
  protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;


  public KEY_FUN_Gruendung_Typ getKEY() {
    if (kEY == null) {
      throw new XBException("field kEY not set");
    } //if
    return kEY;
  } //getKEY


  public bool isSetKEY() {
    return kEY != null;
  } //isSetKEY


  public void setKEY(KEY_FUN_Gruendung_Typ value) {
    kEY = value;
  } //setKEY


  public KEY_FUN_Gruendung_Typ KEY {
    get {
      if (kEY == null) {
        throw new XBException("field kEY not set");
      } //if
      return kEY;
    } //get

    set {
      kEY = value;
    } //set
  } //KEY


  public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN() {
    if (fUN_FUNKTIONSDATEN == null) {
      throw new XBException("field fUN_FUNKTIONSDATEN not set");
    } //if
    return fUN_FUNKTIONSDATEN;
  } //getFUN_FUNKTIONSDATEN


  public bool isSetFUN_FUNKTIONSDATEN() {
    return fUN_FUNKTIONSDATEN != null;
  } //isSetFUN_FUNKTIONSDATEN


  public void setFUN_FUNKTIONSDATEN(FU_DKZ10_BW_Typ value) {
    fUN_FUNKTIONSDATEN = value;
  } //setFUN_FUNKTIONSDATEN


  public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN {
    get {
      if (fUN_FUNKTIONSDATEN == null) {
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
      } //if
      return fUN_FUNKTIONSDATEN;
    } //get

    set {
      fUN_FUNKTIONSDATEN = value;
    } //set
  } //FUN_FUNKTIONSDATEN


  /// <summary>
  /// Creates the list when it is missing so callers can add to it. After that, isSetRECHTSTATSACHE
  /// returns true even if the list is empty.
  /// </summary>
  public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
    if (rECHTSTATSACHE == null) {
      rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
    } //if
    return rECHTSTATSACHE;
  } //getRECHTSTATSACHE


  public bool isSetRECHTSTATSACHE() {
    return rECHTSTATSACHE != null;
  } //isSetRECHTSTATSACHE


  /// <summary>
  /// Returns the field to null. Encoding then writes no RECHTSTATSACHE elements, the same as an
  /// empty list.
  /// </summary>
  public void unsetRECHTSTATSACHE() {
    rECHTSTATSACHE = null;
  } //unsetRECHTSTATSACHE


  /// <summary>
  /// There is no setter. Entries are changed through the returned list.
  /// </summary>
  public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
    get {
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
      } //if
      return rECHTSTATSACHE;
    } //get
  } //RECHTSTATSACHE


  /// <summary>
  /// Placeholder method which allows user to specify extra validation code when attributes
  /// are being decoded. Called automatically from decode method. By default does nothing.
  ///  
  /// _attrPresenceFlags[] contains a presence flag for each enumerated (optional or default) attribute.
  /// The elements of the array are set to true if the decoded XML document has the corresponding
  /// attribute and to false if it doesn't.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  } //validateAttrs

  /// <summary>
  /// Placeholder method which allows user to specify extra attribute decoding code when
  /// decoding an unknown attribute.
  /// Called automatically from decode method. By default always returns false.
  /// 
  /// Returns false if attribute is unknown, true if known.
  /// </summary>
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, [System.Runtime.InteropServices.OptionalAttribute, System.Runtime.InteropServices.DefaultParameterValue(null)] bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  } //decodeAttr

  /// <summary>
  /// Placeholder method which allows user to specify extra attribute encoding code.
  /// Called automatically from encode method. By default does nothing.
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  } //encodeAttrs

  /// <summary>
  /// Decodes the child elements of this type. Called automatically from decode method.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
      bool success;
      if (elementEmpty) {
        success = false;
      } //if
      else {
        success = StreamHelper.moveToContentElement(reader);
      } //else
      if (success) {
        string localName = null;
        string ns = null;
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        //element kEY
        if (success && QName.namesMatch((QName)particleInfo[0], ns, localName)) {
          // A new child is made on each decode. The child's decode consumes that element's own
          // content.
          kEY = new KEY_FUN_Gruendung_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          kEY.decode(reader, xbContext, false, false);
          // After the child has been decoded, this moves to the next sibling element.
          success = StreamHelper.moveToContentElement(reader);
          if (success) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          } //if
        } //if
        else {
          if (success) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
          } //if
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
          } //throw
        } //else
        //element fUN_FUNKTIONSDATEN
        if (success && QName.namesMatch((QName)particleInfo[1], ns, localName)) {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
          success = StreamHelper.moveToContentElement(reader);
          if (success) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          } //if
        } //if
        else {
          if (success) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
          } //if
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
          } //throw
        } //else
        // Counted but not used afterwards. The list itself holds the result.
        int _length_rECHTSTATSACHE = 0;
        // Decoding replaces the list, so earlier entries are dropped even if no RECHTSTATSACHE
        // follows.
        rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
        //element rECHTSTATSACHE
        if (success) {
          // Zero occurrences are allowed. Unlike TXTVERTR, there is no upper limit and no minimum
          // check.
          for (; QName.namesMatch((QName)particleInfo[2], ns, localName); localName = reader.LocalName, ns = reader.NamespaceURI) {
            RECHTSTATSACHE_Gruendung_Typ elemValue = new RECHTSTATSACHE_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            elemValue.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(elemValue);
            _length_rECHTSTATSACHE++;
            success = StreamHelper.moveToContentElement(reader);
            if (!success) {
              break;
            } //if
          } //loop
        } //if
        // Anything left after the RECHTSTATSACHE run is rejected when decoding the whole element.
        if (decodeAllContent & success) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } //if
      } //if
      else {
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
      } //else
      return success;
    } //try

    catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    } //catch
  } //decodeContent

  /// <summary>
  /// Encodes the child elements of this type. Called automatically from encode method.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // KEY and FUN_FUNKTIONSDATEN are required. If only the second is missing, KEY has already been
    // written when this throws.
    if (kEY == null) {
      throw new XBException("field kEY not set");
    } //if
    //encode element kEY
    encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // A null declared type means the child never writes xsi:type.
    kEY.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (fUN_FUNKTIONSDATEN == null) {
      throw new XBException("field fUN_FUNKTIONSDATEN not set");
    } //if
    //encode element fUN_FUNKTIONSDATEN
    encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (rECHTSTATSACHE != null) {
      // Elements are written in list order.
      for (System.Collections.Generic.IEnumerator<RECHTSTATSACHE_Gruendung_Typ> iter = rECHTSTATSACHE.GetEnumerator(); iter.MoveNext();) {
        //encode element rECHTSTATSACHE
        encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        RECHTSTATSACHE_Gruendung_Typ elemValue = iter.Current;
        elemValue.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      } //loop
    } //if
  } //encodeContent

  /// <summary>
  /// Decode this complex type from the reader.  This method is intended for use by other,
  /// generated content model code only, not by end-consumer code.  To deserialize an object
  /// from an XML document, see the Codec class.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    //decode namespace declarations first 
    decodeNamespaces(reader);

    elementEmpty = StreamHelper.checkEmptyElement(reader);

    //decode attributes
    for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string localName = reader.LocalName;
      string prefix = reader.Prefix;
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(localName, ns, prefix, text, null, xbContext);
      } //if
    } //for
    validateAttrs(null);

    if (isNilled) {
      StreamHelper.assertEmptyElement(reader);
    } //if
    else {
      decodeContent(reader, xbContext, true);
    } //else
  } //decode

  /// <summary>
  /// Encode this complex type to the specified writer.  This method is intended for use by other,
  /// generated content model code only, not by end-consumer code.  To serialize an object to an
  /// XML document, see the Codec class.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, QName elemDeclType, bool ignoreContent) {
    //encode namespace declarations
    encodeNamespaces(encoder);

    //encode xsi:type    
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    } //if

    //encode attributes
    encodeAttrs(encoder, xbContext);

    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } //if
    else {
      encodeContent(encoder, xbContext);
    } //else
  } //encode
} //FUN_BW_Gruendung_Typ

} //Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
