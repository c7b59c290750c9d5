/*
 * Maps one XML complex type onto objects: an optional SACHVERHALT, a required FIRMA and FUNKTION,
 * any number of ZWEIGNIEDERLASSUNG entries, one or more PERSON entries, and an optional PRUEFSUMME
 * attribute. decode reads namespaces and attributes, then hands off to decodeContent, which reads
 * child elements strictly in the order held in particleInfo. encode writes attributes, then
 * encodeContent emits the children in that same order. Single-valued children count as set when
 * non-null, while PRUEFSUMME has its own flag. The elementEmpty field carries state from decode to
 * decodeContent, so decodeContent must only run after decode has inspected the same element.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU {

public class FBAntrag_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
  /// <summary>
  /// Meaningful only while _set_pRUEFSUMME is true; both getters check the flag, not the value.
  /// </summary>
  protected string pRUEFSUMME;
  protected bool _set_pRUEFSUMME;
  /// <summary>
  /// Written by decode before any child is read; when true, decodeContent reads no children and
  /// fails because FIRMA is required.
  /// </summary>
  protected bool elementEmpty;
  /// <summary>
  /// Expected child names, indexed 0 to 4 in the order decodeContent tests them (SACHVERHALT,
  /// FIRMA, FUNKTION, ZWEIGNIEDERLASSUNG, PERSON); the indexes used in decodeContent depend on this
  /// order.
  /// </summary>
  protected static object[] particleInfo = new object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHVERHALT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUNKTION"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWEIGNIEDERLASSUNG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PERSON") };
  protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
  protected FIRMA_Gruendung_Typ fIRMA;
  protected FUN_Gruendung_Typ fUNKTION;
  protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
  protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ> pERSON;
  /// <summary>
  /// Hides the base XSD_TYPE; encode compares it with the declared element type to decide whether
  /// to write xsi:type.
  /// </summary>
  public new readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag_Gruendung_Typ");
  /// <summary>
  /// Throws instead of returning null when the attribute was never set or has been cleared by the
  /// parameterless setPRUEFSUMME.
  /// </summary>
  public string getPRUEFSUMME() {
    if (!this._set_pRUEFSUMME) {
      throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
    }
    return this.pRUEFSUMME;
  }
  
  public bool isSetPRUEFSUMME() {
    return this._set_pRUEFSUMME;
  }
  
  /// <summary>
  /// Passing null still marks the attribute as set, so the getters return null rather than throwing
  /// and encodeAttrs still hands the value to the encoder.
  /// </summary>
  public void setPRUEFSUMME(string value) {
    this.pRUEFSUMME = value;
    this._set_pRUEFSUMME = true;
  }
  
  /// <summary>
  /// Clears only the flag; the old string stays stored but cannot be read through the getters until
  /// a value is set again.
  /// </summary>
  public void setPRUEFSUMME() {
    this._set_pRUEFSUMME = false;
  }
  
  public string PRUEFSUMME {
    get {
      if (!this._set_pRUEFSUMME) {
        throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
      }
      return this.pRUEFSUMME;
    } set {
      this.pRUEFSUMME = value;
      this._set_pRUEFSUMME = true;
    }
  }
  
  /// <summary>
  /// Null is the unset state here, so setSACHVERHALT(null) or the property setter with null unsets
  /// the element.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
    if (this.sACHVERHALT == null) {
      throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
    }
    return this.sACHVERHALT;
  }
  
  public bool isSetSACHVERHALT() {
    return this.sACHVERHALT != null;
  }
  
  public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ value) {
    this.sACHVERHALT = value;
  }
  
  public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
    get {
      if (this.sACHVERHALT == null) {
        throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
      }
      return this.sACHVERHALT;
    } set {
      this.sACHVERHALT = value;
    }
  }
  
  /// <summary>
  /// FIRMA is required: encodeContent throws the same kind of exception when this field is null.
  /// </summary>
  public FIRMA_Gruendung_Typ getFIRMA() {
    if (this.fIRMA == null) {
      throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
    }
    return this.fIRMA;
  }
  
  public bool isSetFIRMA() {
    return this.fIRMA != null;
  }
  
  public void setFIRMA(FIRMA_Gruendung_Typ value) {
    this.fIRMA = value;
  }
  
  public FIRMA_Gruendung_Typ FIRMA {
    get {
      if (this.fIRMA == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
      }
      return this.fIRMA;
    } set {
      this.fIRMA = value;
    }
  }
  
  public FUN_Gruendung_Typ getFUNKTION() {
    if (this.fUNKTION == null) {
      throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
    }
    return this.fUNKTION;
  }
  
  public bool isSetFUNKTION() {
    return this.fUNKTION != null;
  }
  
  public void setFUNKTION(FUN_Gruendung_Typ value) {
    this.fUNKTION = value;
  }
  
  public FUN_Gruendung_Typ FUNKTION {
    get {
      if (this.fUNKTION == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
      }
      return this.fUNKTION;
    } set {
      this.fUNKTION = value;
    }
  }
  
  /// <summary>
  /// Creates an empty list on first access, so isSetZWEIGNIEDERLASSUNG returns true afterwards even
  /// with no entries; with no setter, callers fill the returned list directly.
  /// </summary>
  public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG() {
    if (this.zWEIGNIEDERLASSUNG == null) {
      this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ>();
    }
    return this.zWEIGNIEDERLASSUNG;
  }
  
  public bool isSetZWEIGNIEDERLASSUNG() {
    return this.zWEIGNIEDERLASSUNG != null;
  }
  
  /// <summary>
  /// Back to null; encodeContent then writes no ZWEIGNIEDERLASSUNG elements, the same output as an
  /// empty list.
  /// </summary>
  public void unsetZWEIGNIEDERLASSUNG() {
    this.zWEIGNIEDERLASSUNG = null;
  }
  
  public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG {
    get {
      if (this.zWEIGNIEDERLASSUNG == null) {
        this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ>();
      }
      return this.zWEIGNIEDERLASSUNG;
    }
  }
  
  /// <summary>
  /// Same lazy creation as ZWEIGNIEDERLASSUNG, but encodeContent requires this list to hold at
  /// least one entry.
  /// </summary>
  public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ> getPERSON() {
    if (this.pERSON == null) {
      this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ>();
    }
    return this.pERSON;
  }
  
  public bool isSetPERSON() {
    return this.pERSON != null;
  }
  
  /// <summary>
  /// After this, encodeContent throws an occurrence exception with count 0 unless the list is
  /// refilled through getPERSON or PERSON.
  /// </summary>
  public void unsetPERSON() {
    this.pERSON = null;
  }
  
  public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ> PERSON {
    get {
      if (this.pERSON == null) {
        this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ>();
      }
      return this.pERSON;
    }
  }
  
  /// <summary>
  /// Empty: no attribute is required, and decode passes null for the presence flags.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }
  
  /// <summary>
  /// Accepts only PRUEFSUMME in this type's namespace; an unqualified PRUEFSUMME or any other
  /// attribute returns false, and decode ignores that result, so such attributes are dropped.
  /// </summary>
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
    if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0) {
      this.pRUEFSUMME = text;
      this._set_pRUEFSUMME = true;
      return true;
    }
    return false;
  }
  
  /// <summary>
  /// Writes PRUEFSUMME only while its flag is set, using the namespace URI and prefix from
  /// _FdbAntragEU.
  /// </summary>
  protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    if (this._set_pRUEFSUMME) {
      string value = this.pRUEFSUMME;
      encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX, value);
    }
  }
  
  /// <summary>
  /// Returns whether unread child elements remain. Each matched child follows the same steps:
  /// create the object, read schemaLocation attributes, decode it, advance to the next element, and
  /// refresh compEvtName and compEvtNamespace for the next test.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
    try {
      bool moreContent;
      // An empty element has no children, so control reaches the final else and throws an
      // occurrence exception.
      if (this.elementEmpty) {
        moreContent = false;
      }
      else {
        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      }
      if (moreContent) {
        string compEvtName = null;
        string compEvtNamespace = null;
        compEvtName = reader.LocalName;
        compEvtNamespace = reader.NamespaceURI;
        // SACHVERHALT is optional: there is no else branch, so a non-matching element simply falls
        // through to the FIRMA test.
        if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], compEvtNamespace, compEvtName)) {
          this.sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.SACHVERHALT_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.sACHVERHALT.decode(reader, xbContext, false, false);
          moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            compEvtName = reader.LocalName;
            compEvtNamespace = reader.NamespaceURI;
          }
        }
        if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], compEvtNamespace, compEvtName)) {
          this.fIRMA = new Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FIRMA_Gruendung_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.fIRMA.decode(reader, xbContext, false, false);
          moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            compEvtName = reader.LocalName;
            compEvtNamespace = reader.NamespaceURI;
          }
        }
        else {
          // Not FIRMA: another element present gives an unexpected-element error, while running
          // out of children gives an occurrence error with count 0.
          if (moreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(compEvtNamespace, compEvtName);
          }
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMA");
          }
        }
        if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], compEvtNamespace, compEvtName)) {
          this.fUNKTION = new Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FUN_Gruendung_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          this.fUNKTION.decode(reader, xbContext, false, false);
          moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          if (moreContent) {
            compEvtName = reader.LocalName;
            compEvtNamespace = reader.NamespaceURI;
          }
        }
        else {
          // Same rule as for FIRMA: FUNKTION must directly follow FIRMA.
          if (moreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(compEvtNamespace, compEvtName);
          }
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUNKTION");
          }
        }
        // One counter serves both loops; it is reset before the PERSON loop so the checks after it
        // see only PERSON entries.
        int pERSONOccurCount = 0;
        // Both lists are replaced on every decode, so isSet for either returns true after decoding
        // even with zero entries.
        this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ>();
        if (moreContent) {
          // Runs zero or more times and stops at the first non-matching element, which is left for
          // the PERSON loop. Example: FIRMA, FUNKTION, ZWEIGNIEDERLASSUNG, ZWEIGNIEDERLASSUNG,
          // PERSON gives two entries here, and PERSON is then current.
          while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], compEvtNamespace, compEvtName)) {
            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ zWEIGNIEDERLASSUNGDecodedElem = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            zWEIGNIEDERLASSUNGDecodedElem.decode(reader, xbContext, false, false);
            this.zWEIGNIEDERLASSUNG.Add(zWEIGNIEDERLASSUNGDecodedElem);
            pERSONOccurCount++;
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!moreContent) {
              break;
            }
            compEvtName = reader.LocalName;
            compEvtNamespace = reader.NamespaceURI;
            continue;
          }
        }
        pERSONOccurCount = 0;
        this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ>();
        if (moreContent) {
          // Collects consecutive PERSON elements; stopping on a non-match leaves that element
          // current for the checks below.
          while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], compEvtNamespace, compEvtName)) {
            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ pERSONDecodedElem = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            pERSONDecodedElem.decode(reader, xbContext, false, false);
            this.pERSON.Add(pERSONDecodedElem);
            pERSONOccurCount++;
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (!moreContent) {
              break;
            }
            compEvtName = reader.LocalName;
            compEvtNamespace = reader.NamespaceURI;
            continue;
          }
        }
        // Example: no PERSON and no further children throws an occurrence error with 0; no PERSON
        // but some other element present throws an unexpected-element error for that element.
        if (pERSONOccurCount < 1 && !moreContent) {
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(pERSONOccurCount, "pERSON");
        }
        if (pERSONOccurCount == 0 & moreContent) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(compEvtNamespace, compEvtName);
        }
        // With decodeAllContent true, anything after the last PERSON is rejected; for example, a
        // SACHVERHALT placed after PERSON throws here.
        if (decodeAllContent & moreContent) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      else {
        // Reached when the element has no child element at all, including the empty-element case.
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
      }
      return moreContent;
    }
    catch (System.Xml.XmlException e) {
      throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
    }
  }
  
  /// <summary>
  /// Writes children in schema order. Required checks happen as each element is reached, so earlier
  /// elements are already written to the encoder when a later check throws.
  /// </summary>
  protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
    if (this.sACHVERHALT != null) {
      encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
      this.sACHVERHALT.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }
    if (this.fIRMA == null) {
      throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
    }
    encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
    this.fIRMA.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.fUNKTION == null) {
      throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
    }
    encoder.encodeStartElement("FUNKTION", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
    this.fUNKTION.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    if (this.zWEIGNIEDERLASSUNG != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.ZWL_Gruendung_Typ tempElemref in this.zWEIGNIEDERLASSUNG) {
        encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
        tempElemref.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    // Null and empty are both rejected; the exception carries the actual count, 0 in both cases.
    if (this.pERSON == null || this.pERSON.Count < 1) {
      throw new com.objsys.xbinder.runtime.XBOccurrencesException((this.pERSON == null ? 0 : this.pERSON.Count));
    }
    if (this.pERSON != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.PER_Gruendung_Typ tempElemref in this.pERSON) {
        encoder.encodeStartElement("PERSON", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
        tempElemref.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
  }
  
  /// <summary>
  /// Order matters: namespaces and the empty-element check run while the reader is on the element
  /// itself, before the attribute loop moves it. Attributes in the xsi and xmlns namespaces are
  /// skipped, so xsi:type, xsi:nil and namespace declarations never reach decodeAttr. When isNilled
  /// is true, the element must be empty and no children are read.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
    base.decodeNamespaces(reader);
    this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
    for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
      string attrValue = reader.Value;
      string attrNamespace = reader.NamespaceURI;
      string attrName = reader.LocalName;
      string attrPrefix = reader.Prefix;
      if ((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
        this.decodeAttr(attrName, attrNamespace, attrPrefix, attrValue, null, xbContext);
      }
    }
    this.validateAttrs(null);
    if (isNilled) {
      com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
    }
    else {
      this.decodeContent(reader, xbContext, true);
    }
  }
  
  /// <summary>
  /// xsi:type is written only when a declared type is given and differs from XSD_TYPE. With
  /// ignoreContent, xsi:nil="true" replaces the children, but attributes such as PRUEFSUMME are
  /// still written first.
  /// </summary>
  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
    base.encodeNamespaces(encoder);
    if (elemDeclType != null && !FBAntrag_Gruendung_Typ.XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(FBAntrag_Gruendung_Typ.XSD_TYPE);
    }
    this.encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      this.encodeContent(encoder, xbContext);
    }
  }
}
}
