/*
 * Converts one XML complex type between an XmlTextReader or XBXmlEncoder and eight child fields:
 * four required elements (KEY, ZWL_NAME, ZWL_ADRESSE, ZWL_SITZ), three optional ones and a
 * repeating RECHTSTATSACHE list. decode reads the element's namespaces and attributes and then
 * calls decodeContent. decodeContent walks the children strictly in particleInfo order and hands
 * each child to that child type's own decode. encode writes namespaces, an xsi:type if needed, and
 * then either xsi:nil or encodeContent, which writes the children in the same order. The
 * elementEmpty flag is the only state decode hands to decodeContent, so decodeContent relies on
 * decode having run first on the same reader.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {


/// <summary>
/// Represents the XML Schema complex type <code>ZWL_Gruendung_Typ</code>.
/// </summary>
///

public class ZWL_Gruendung_Typ : XBComplexType {
  /// <summary>
  /// Set by decode before the attribute loop. When true, decodeContent never moves into content, so
  /// an empty element ends in XBOccurrencesException(0) because KEY is required.
  /// </summary>
  protected      bool elementEmpty;

  /// <summary>
  /// Required child. getKEY, the KEY getter and encodeContent all throw XBException while it is
  /// null, and isSetKEY is the only check that does not throw.
  /// </summary>
  protected KEY_ZWL_Gruendung_Typ kEY;
  public KEY_ZWL_Gruendung_Typ getKEY() {
    if (kEY == null){
      throw new XBException("field kEY not set");
    }
    return kEY;
  }
  public bool isSetKEY() {
    return kEY != null;
  }
  public void setKEY(KEY_ZWL_Gruendung_Typ value) {
    kEY = value;
  }
  public KEY_ZWL_Gruendung_Typ KEY {
    get {
      if (kEY == null){
        throw new XBException("field kEY not set");
      }
      return kEY;
    }
    set {
      kEY = value;
    }
  }


  /// <summary>
  /// Required like kEY. If the element after KEY is not ZWL_NAME, decodeContent throws
  /// XBUnexpectedElementException; if nothing follows KEY, it throws XBOccurrencesException naming
  /// this field.
  /// </summary>
  protected ZW_DKZ02_E_Typ zWL_NAME;
  public ZW_DKZ02_E_Typ getZWL_NAME() {
    if (zWL_NAME == null){
      throw new XBException("field zWL_NAME not set");
    }
    return zWL_NAME;
  }
  public bool isSetZWL_NAME() {
    return zWL_NAME != null;
  }
  public void setZWL_NAME(ZW_DKZ02_E_Typ value) {
    zWL_NAME = value;
  }
  public ZW_DKZ02_E_Typ ZWL_NAME {
    get {
      if (zWL_NAME == null){
        throw new XBException("field zWL_NAME not set");
      }
      return zWL_NAME;
    }
    set {
      zWL_NAME = value;
    }
  }


  /// <summary>
  /// Required. decodeContent builds it through DKZ03_E_Typ.createObject from the xsi:type read off
  /// the element rather than with new. encodeContent passes DKZ03_E_Typ.XSD_TYPE as the declared
  /// type, where ZWL_NAME gets null.
  /// </summary>
  protected DKZ03_E_Typ zWL_ADRESSE;
  public DKZ03_E_Typ getZWL_ADRESSE() {
    if (zWL_ADRESSE == null){
      throw new XBException("field zWL_ADRESSE not set");
    }
    return zWL_ADRESSE;
  }
  public bool isSetZWL_ADRESSE() {
    return zWL_ADRESSE != null;
  }
  public void setZWL_ADRESSE(DKZ03_E_Typ value) {
    zWL_ADRESSE = value;
  }
  public DKZ03_E_Typ ZWL_ADRESSE {
    get {
      if (zWL_ADRESSE == null){
        throw new XBException("field zWL_ADRESSE not set");
      }
      return zWL_ADRESSE;
    }
    set {
      zWL_ADRESSE = value;
    }
  }


  /// <summary>
  /// Optional, yet its getters still throw while it is null, so test isSetZWL_UNTERNEHMENSDAUER
  /// first. decodeContent does not assign it when the element is absent, and encodeContent leaves
  /// it out when it is null.
  /// </summary>
  protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;
  public DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER() {
    if (zWL_UNTERNEHMENSDAUER == null){
      throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
    }
    return zWL_UNTERNEHMENSDAUER;
  }
  public bool isSetZWL_UNTERNEHMENSDAUER() {
    return zWL_UNTERNEHMENSDAUER != null;
  }
  public void setZWL_UNTERNEHMENSDAUER(DKZ04_E_Typ value) {
    zWL_UNTERNEHMENSDAUER = value;
  }
  public DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER {
    get {
      if (zWL_UNTERNEHMENSDAUER == null){
        throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
      }
      return zWL_UNTERNEHMENSDAUER;
    }
    set {
      zWL_UNTERNEHMENSDAUER = value;
    }
  }


  /// <summary>
  /// Optional like zWL_UNTERNEHMENSDAUER. It is created with plain new rather than createObject and
  /// is encoded with a null declared type.
  /// </summary>
  protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;
  public ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG() {
    if (zWL_GESCHAEFTSZWEIG == null){
      throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
    }
    return zWL_GESCHAEFTSZWEIG;
  }
  public bool isSetZWL_GESCHAEFTSZWEIG() {
    return zWL_GESCHAEFTSZWEIG != null;
  }
  public void setZWL_GESCHAEFTSZWEIG(ZW_DKZ05_E_Typ value) {
    zWL_GESCHAEFTSZWEIG = value;
  }
  public ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG {
    get {
      if (zWL_GESCHAEFTSZWEIG == null){
        throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
      }
      return zWL_GESCHAEFTSZWEIG;
    }
    set {
      zWL_GESCHAEFTSZWEIG = value;
    }
  }


  /// <summary>
  /// Required. decodeContent checks for it only after the two optional children before it have been
  /// skipped or read.
  /// </summary>
  protected DKZ06_E_Typ zWL_SITZ;
  public DKZ06_E_Typ getZWL_SITZ() {
    if (zWL_SITZ == null){
      throw new XBException("field zWL_SITZ not set");
    }
    return zWL_SITZ;
  }
  public bool isSetZWL_SITZ() {
    return zWL_SITZ != null;
  }
  public void setZWL_SITZ(DKZ06_E_Typ value) {
    zWL_SITZ = value;
  }
  public DKZ06_E_Typ ZWL_SITZ {
    get {
      if (zWL_SITZ == null){
        throw new XBException("field zWL_SITZ not set");
      }
      return zWL_SITZ;
    }
    set {
      zWL_SITZ = value;
    }
  }


  /// <summary>
  /// Optional and the last single child, built through createObject and encoded with
  /// DKZ17_E_Typ.XSD_TYPE.
  /// </summary>
  protected DKZ17_E_Typ zWL_AUSLSITZ;
  public DKZ17_E_Typ getZWL_AUSLSITZ() {
    if (zWL_AUSLSITZ == null){
      throw new XBException("field zWL_AUSLSITZ not set");
    }
    return zWL_AUSLSITZ;
  }
  public bool isSetZWL_AUSLSITZ() {
    return zWL_AUSLSITZ != null;
  }
  public void setZWL_AUSLSITZ(DKZ17_E_Typ value) {
    zWL_AUSLSITZ = value;
  }
  public DKZ17_E_Typ ZWL_AUSLSITZ {
    get {
      if (zWL_AUSLSITZ == null){
        throw new XBException("field zWL_AUSLSITZ not set");
      }
      return zWL_AUSLSITZ;
    }
    set {
      zWL_AUSLSITZ = value;
    }
  }


  /// <summary>
  /// Null means unset. Calling getRECHTSTATSACHE or the property creates an empty list, after which
  /// isSetRECHTSTATSACHE returns true. Each successful decodeContent replaces the list with a new
  /// one, even when no such element appears.
  /// </summary>
  protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
  public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
    if (rECHTSTATSACHE == null) {
      rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>(); 
    }
    return rECHTSTATSACHE;
  }
  public bool isSetRECHTSTATSACHE() {
    return rECHTSTATSACHE != null;
  }
  public void unsetRECHTSTATSACHE() {
    rECHTSTATSACHE = null;
  }
  /// <summary>
  /// There is no setter, so callers fill the returned list in place; unsetRECHTSTATSACHE is the
  /// only way to set the field back to null.
  /// </summary>
  public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
    get {
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>(); 
      }
      return rECHTSTATSACHE;
    }
  }


  /// <summary>
  /// Does nothing for this type. decode calls it with null because it collects no presence flags.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

  /// <summary>
  ///  Decodes an attribute defined in the XML Schema.  If the
  /// attribute is not recognized then <code>false</code>
  /// is returned.
  ///
  /// @param name the local name of the attribute
  /// @param ns the namespace URI of the attribute
  /// @param prefix the namespace prefix of the attribute
  /// @param text the value of the attribute
  /// @param _attrPresenceFlags Array to set Attribute presence info
  /// @param xbContext the <code>XBContext</code>
  /// (not <code>null)</code> for the message encoding/decoding process
  /// </summary>
  protected virtual bool decodeAttr(string name, string ns, string prefix,
  string text, bool[] _attrPresenceFlags, XBContext xbContext)
       {
    // Every attribute is reported as unrecognized. decode ignores the result, so such attributes
    // raise no error.
    return false;
  }


  /// <summary>
  /// Encodes defined attributes in the XML Schema. This method should
  /// only be called from the encode method.
  ///
  /// @param encoder the message encoder
  /// @param xbContext the <code>XBContext</code>
  /// (not <code>null)</code> for the message encoding/decoding process
  /// @exception XBException if there is an error encoding
  /// the message
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      {
  }


  /// <summary>
  /// Returns whether sibling content remains after the last consumed child. decode passes
  /// decodeAllContent as true, so any leftover element throws and the method then only ever returns
  /// false.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader,
  XBContext xbContext, bool decodeAllContent) {
    try {
      bool moreContent;
      if (elementEmpty) moreContent = false;
      else moreContent = XMLStreamHelper.moveToContentElement(reader);

      if (moreContent){
        string ln = null, ns = null;
        ln = reader.LocalName; ns = reader.NamespaceURI;
        // After each matched child, the reader is advanced and ln and ns are refreshed only when
        // content remains. Every later check tests moreContent first, so stale names are never
        // matched.
        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                                                    ns, ln)) {
          kEY = new KEY_ZWL_Gruendung_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          kEY.decode(reader, xbContext, false, false);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            ln = reader.LocalName; ns = reader.NamespaceURI;
          }
        }
        else {
          // A required child that is missing is reported as an unexpected element if some other
          // element stands in its place, and as an occurrences error naming the field if the
          // content has ended.
          if (moreContent)
            throw new XBUnexpectedElementException(ns, ln);
          throw new XBOccurrencesException(0, "kEY");
        }

        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                                                    ns, ln)) {
          zWL_NAME = new ZW_DKZ02_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_NAME.decode(reader, xbContext, false, false);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            ln = reader.LocalName; ns = reader.NamespaceURI;
          }
        }
        else {
          if (moreContent)
            throw new XBUnexpectedElementException(ns, ln);
          throw new XBOccurrencesException(0, "zWL_NAME");
        }

        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
                                                    ns, ln)) {
          // The concrete instance comes from createObject, given the xsi:type read from the
          // current element. decode is then called on whatever object it returns.
          zWL_ADRESSE = DKZ03_E_Typ.createObject(
            XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_ADRESSE.decode(reader, xbContext, false, false);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            ln = reader.LocalName; ns = reader.NamespaceURI;
          }
        }
        else {
          if (moreContent)
            throw new XBUnexpectedElementException(ns, ln);
          throw new XBOccurrencesException(0, "zWL_ADRESSE");
        }

        // Optional children have no else branch, so a non-matching element falls through to the
        // next check. With children KEY, ZWL_NAME, ZWL_ADRESSE, ZWL_SITZ, the checks at indices 3
        // and 4 fail silently and ZWL_SITZ matches particleInfo[5].
        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
                                                    ns, ln)) {
          zWL_UNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(
            XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            ln = reader.LocalName; ns = reader.NamespaceURI;
          }
        }

        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
                                                    ns, ln)) {
          zWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            ln = reader.LocalName; ns = reader.NamespaceURI;
          }
        }

        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
                                                    ns, ln)) {
          zWL_SITZ = DKZ06_E_Typ.createObject(
            XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_SITZ.decode(reader, xbContext, false, false);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            ln = reader.LocalName; ns = reader.NamespaceURI;
          }
        }
        else {
          // If ZWL_SITZ is absent and, for example, a RECHTSTATSACHE element follows ZWL_ADRESSE,
          // decoding stops here with XBUnexpectedElementException.
          if (moreContent)
            throw new XBUnexpectedElementException(ns, ln);
          throw new XBOccurrencesException(0, "zWL_SITZ");
        }

        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],
                                                    ns, ln)) {
          zWL_AUSLSITZ = DKZ17_E_Typ.createObject(
            XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_AUSLSITZ.decode(reader, xbContext, false, false);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            ln = reader.LocalName; ns = reader.NamespaceURI;
          }
        }

        int _occurs = 0;
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        if (moreContent) {
          // Consumes consecutive RECHTSTATSACHE elements, from zero upward. The break handles end
          // of content; any other element ends the loop with moreContent still true, which the
          // check below turns into an error.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],
                                             ns, ln)) {
            RECHTSTATSACHE_Gruendung_Typ _element1439 = new RECHTSTATSACHE_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            _element1439.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(_element1439);

            _occurs++;
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (!moreContent) break;
            ln = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }

        // Single & has the same result here as && because both operands are plain bools.
        if (decodeAllContent & moreContent)
          throw new XBUnexpectedElementException(
            reader.NamespaceURI, reader.LocalName);
      }
      else
        throw new XBOccurrencesException(0);
      return moreContent;
    }
    catch (XmlException e) {
      // XML parse errors from the reader are rethrown as XBException, carrying the original
      // exception's text and the exception itself.
      throw new XBException(e.ToString(), e);
    }
  }


  /// <summary>
  /// Writes the children in the same order as particleInfo, so its output matches what
  /// decodeContent expects. Elements already written stay in the encoder's output when a later
  /// required field throws.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder,
  XBContext xbContext) {
    if (kEY == null){
      throw new XBException("field kEY not set");
    }
    encoder.encodeStartElement("KEY",
      _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    kEY.encode(encoder, xbContext, (XBQualifiedName) null, false);
    encoder.encodeEndElement();
    if (zWL_NAME == null){
      throw new XBException("field zWL_NAME not set");
    }
    encoder.encodeStartElement("ZWL_NAME",
      _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    zWL_NAME.encode(encoder, xbContext, (XBQualifiedName) null, false);
    encoder.encodeEndElement();
    if (zWL_ADRESSE == null){
      throw new XBException("field zWL_ADRESSE not set");
    }
    encoder.encodeStartElement("ZWL_ADRESSE",
      _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // Each child built through createObject on decode gets its static XSD_TYPE here as the
    // declared type. Children built with new get null.
    zWL_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
    encoder.encodeEndElement();
    if (zWL_UNTERNEHMENSDAUER != null) {
      encoder.encodeStartElement("ZWL_UNTERNEHMENSDAUER",
        _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      zWL_UNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
    }
    if (zWL_GESCHAEFTSZWEIG != null) {
      encoder.encodeStartElement("ZWL_GESCHAEFTSZWEIG",
        _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      zWL_GESCHAEFTSZWEIG.encode(encoder, xbContext, (XBQualifiedName) null, false);
      encoder.encodeEndElement();
    }
    if (zWL_SITZ == null){
      throw new XBException("field zWL_SITZ not set");
    }
    encoder.encodeStartElement("ZWL_SITZ",
      _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    zWL_SITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
    encoder.encodeEndElement();
    if (zWL_AUSLSITZ != null) {
      encoder.encodeStartElement("ZWL_AUSLSITZ",
        _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      zWL_AUSLSITZ.encode(encoder, xbContext, DKZ17_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
    }
    // A null list and an empty list both write nothing, so a decode followed by an encode
    // round-trips zero RECHTSTATSACHE elements.
    if (rECHTSTATSACHE != null) {
      foreach (RECHTSTATSACHE_Gruendung_Typ _element1439 in rECHTSTATSACHE) {
        encoder.encodeStartElement("RECHTSTATSACHE",
                  _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        _element1439.encode(encoder, xbContext, (XBQualifiedName) null, false);
        encoder.encodeEndElement();
      }
    }
  }


  /// <summary>
  /// Reads one element whose start tag the reader is on. Attributes in the XML Schema instance and
  /// xmlns namespaces are filtered out, so namespace declarations and xsi attributes never reach
  /// decodeAttr.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext,
  bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool attrMoreFlag = reader.MoveToFirstAttribute();
      attrMoreFlag;
      attrMoreFlag = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0)
       && (ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
        )
      {
      decodeAttr(name, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    // A nilled element must be empty. The method then returns without touching any field, so
    // values set before the call are kept.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }


  /// <summary>
  /// xsi:type is written only when a declared type is passed and it differs from XSD_TYPE. With
  /// ignoreContent, xsi:nil="true" replaces the children and the required-field checks in
  /// encodeContent are skipped.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
  XBQualifiedName elemDeclType, bool ignoreContent)
       {


    encodeNamespaces(encoder);
    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
     encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);
    if (ignoreContent)
      encoder.encodeAttr("nil",
        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    else
      encodeContent(encoder, xbContext);
  }


  public ZWL_Gruendung_Typ() {
  }

  /// <summary>
  /// Qualified name of this type. encode compares it against the declared type it is given to
  /// decide whether xsi:type must be written.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
      "ZWL_Gruendung_Typ");
  /// <summary>
  /// The index order is the child order decodeContent requires: 0 KEY through 6 ZWL_AUSLSITZ, then
  /// 7 for the repeating RECHTSTATSACHE. Reordering entries changes which element each check in
  /// decodeContent accepts.
  /// </summary>
  protected static object[] particleInfo = {new
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),new 
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_NAME"),new 
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_ADRESSE"),new 
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_UNTERNEHMENSDAUER"),new 
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_GESCHAEFTSZWEIG"),new 
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_SITZ"),new 
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_AUSLSITZ"),new 
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
}
}
