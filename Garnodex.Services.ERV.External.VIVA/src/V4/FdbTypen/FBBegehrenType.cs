/*
 * Maps one XML complex type to a C# object and back, using the runtime types from
 * com.objsys.xbinder.runtime. The object holds three attributes and an ordered sequence of seven
 * child elements. decode reads namespaces, the empty-element state and the attributes, then hands
 * the child elements to decodeContent. encode writes namespaces, an optional xsi:type, the
 * attributes and then either the content or xsi:nil. Most optional values carry a separate _set_
 * flag that the getters, encoders and decoders all consult. FBErgebnis is the exception: it counts
 * as present when it is non-null. The static createObject picks this class or one of fifteen
 * derived element classes from a qualified type name.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  /// <summary>
  /// Accessors come in two forms: Java-style get/set/isSet methods and C# properties. Both forms
  /// read and write the same protected fields, so either can be used interchangeably.
  /// </summary>
  public class FBBegehrenType : XBComplexType
  {
    
    /// <summary>
    /// The qualified name of this schema type, hiding the base class member of the same name.
    /// createObject compares against it, and encode compares it to the declared element type to
    /// decide whether xsi:type must be written.
    /// </summary>
    public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FBBegehrenType");
    
    /// <summary>
    /// Child element names in the exact order decodeContent expects them. Index 0 is SOFT and index
    /// 6 is FBErgebnis, which is the only entry in a different namespace. Reordering this array
    /// changes which element each decode step matches.
    /// </summary>
    protected new static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "SOFT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "SOFT_VERS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PruefsummeAuszugPdf"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PruefsummeAntrag"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PruefsummeAuszug"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "WertetabellenAbfragezeitpunkt"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis") };
    /// <summary>
    /// Factory that returns an instance for a qualified type name. It checks the name against this
    /// type and then the Gruendung, Aenderung and Loeschung element classes of five groups, fifteen
    /// in all. The first match wins.
    /// </summary>
    public static FBBegehrenType createObject(XBQualifiedName type)
    {
      // A null type is treated the same as this type, so callers without type information get a
      // plain FBBegehrenType.
      if(type == null || type.equals(XSD_TYPE))
        return new FBBegehrenType();
      // Each returned class must derive from FBBegehrenType, because the method's return type
      // requires it.
      if(type.equals(FdbBegehrenEU.FBBegehrenEUGruendung_ELEM.XSD_TYPE))
        return new FdbBegehrenEU.FBBegehrenEUGruendung_ELEM();
      if(type.equals(FdbBegehrenEU.FBBegehrenEUAenderung_ELEM.XSD_TYPE))
        return new FdbBegehrenEU.FBBegehrenEUAenderung_ELEM();
      if(type.equals(FdbBegehrenEU.FBBegehrenEULoeschung_ELEM.XSD_TYPE))
        return new FdbBegehrenEU.FBBegehrenEULoeschung_ELEM();
      if(type.equals(FdbBegehrenFlexKapG.FBBegehrenFlexKapGGruendung_ELEM.XSD_TYPE))
        return new FdbBegehrenFlexKapG.FBBegehrenFlexKapGGruendung_ELEM();
      if(type.equals(FdbBegehrenFlexKapG.FBBegehrenFlexKapGAenderung_ELEM.XSD_TYPE))
        return new FdbBegehrenFlexKapG.FBBegehrenFlexKapGAenderung_ELEM();
      if(type.equals(FdbBegehrenFlexKapG.FBBegehrenFlexKapGLoeschung_ELEM.XSD_TYPE))
        return new FdbBegehrenFlexKapG.FBBegehrenFlexKapGLoeschung_ELEM();
      if(type.equals(FdbBegehrenGmbH.FBBegehrenGmbHGruendung_ELEM.XSD_TYPE))
        return new FdbBegehrenGmbH.FBBegehrenGmbHGruendung_ELEM();
      if(type.equals(FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM.XSD_TYPE))
        return new FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM();
      if(type.equals(FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE))
        return new FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM();
      if(type.equals(FdbBegehrenKG.FBBegehrenKGGruendung_ELEM.XSD_TYPE))
        return new FdbBegehrenKG.FBBegehrenKGGruendung_ELEM();
      if(type.equals(FdbBegehrenKG.FBBegehrenKGAenderung_ELEM.XSD_TYPE))
        return new FdbBegehrenKG.FBBegehrenKGAenderung_ELEM();
      if(type.equals(FdbBegehrenKG.FBBegehrenKGLoeschung_ELEM.XSD_TYPE))
        return new FdbBegehrenKG.FBBegehrenKGLoeschung_ELEM();
      if(type.equals(FdbBegehrenOG.FBBegehrenOGGruendung_ELEM.XSD_TYPE))
        return new FdbBegehrenOG.FBBegehrenOGGruendung_ELEM();
      if(type.equals(FdbBegehrenOG.FBBegehrenOGAenderung_ELEM.XSD_TYPE))
        return new FdbBegehrenOG.FBBegehrenOGAenderung_ELEM();
      if(type.equals(FdbBegehrenOG.FBBegehrenOGLoeschung_ELEM.XSD_TYPE))
        return new FdbBegehrenOG.FBBegehrenOGLoeschung_ELEM();
      // Any name not listed above fails here, and the exception message includes the offending
      // name.
      throw new XBValidationException("unknown type:" + type);
    }

    /**
     * Gets the value of the PRUEFSUMME property.
     */
    public string getPRUEFSUMME()
    {
      // The getter refuses to return a value that was never set or was cleared, rather than
      // returning null. Call isSetPRUEFSUMME first when the attribute is optional.
      if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
      return pRUEFSUMME;
    }

    /**
     * Checks if the PRUEFSUMME property is set.
     */
    public bool isSetPRUEFSUMME()
    {
      return _set_pRUEFSUMME;
    }

    /**
     * Sets the value of the PRUEFSUMME property.
     */
    public void setPRUEFSUMME( string value)
    {
      // The flag is raised even when value is null. isSet then reports true and encodeAttrs will
      // write the attribute.
      pRUEFSUMME = value;
      _set_pRUEFSUMME = true;
    }

    /**
     * Marks the PRUEFSUMME property as not set.
     */ 
    public void setPRUEFSUMME()
    {
      // This overload only lowers the flag and keeps the old string. A later get throws, and
      // encodeAttrs omits the attribute.
      _set_pRUEFSUMME = false;
    }

    /// <summary>
    /// Same behaviour as getPRUEFSUMME and setPRUEFSUMME(string): reading an unset value throws,
    /// and assigning any value marks the field as set.
    /// </summary>
    public string PRUEFSUMME { get {
      if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
      return pRUEFSUMME;
    } set {
      pRUEFSUMME = value;
      _set_pRUEFSUMME = true;
    }}
    

    /**
     * Gets the value of the ERSTELLZEITPUNKT property.
     */
    public string getERSTELLZEITPUNKT()
    {
      if (!_set_eRSTELLZEITPUNKT) throw new XBException("field eRSTELLZEITPUNKT not set");
      return eRSTELLZEITPUNKT;
    }

    /**
     * Checks if the ERSTELLZEITPUNKT property is set.
     */
    public bool isSetERSTELLZEITPUNKT()
    {
      return _set_eRSTELLZEITPUNKT;
    }

    /**
     * Sets the value of the ERSTELLZEITPUNKT property.
     */
    public void setERSTELLZEITPUNKT( string value)
    {
      eRSTELLZEITPUNKT = value;
      _set_eRSTELLZEITPUNKT = true;
    }

    /**
     * Marks the ERSTELLZEITPUNKT property as not set.
     */ 
    public void setERSTELLZEITPUNKT()
    {
      _set_eRSTELLZEITPUNKT = false;
    }

    public string ERSTELLZEITPUNKT { get {
      if (!_set_eRSTELLZEITPUNKT) throw new XBException("field eRSTELLZEITPUNKT not set");
      return eRSTELLZEITPUNKT;
    } set {
      eRSTELLZEITPUNKT = value;
      _set_eRSTELLZEITPUNKT = true;
    }}
    

    /**
     * Gets the value of the MODULVERSION property.
     */
    public string getMODULVERSION()
    {
      if (!_set_mODULVERSION) throw new XBException("field mODULVERSION not set");
      return mODULVERSION;
    }

    /**
     * Checks if the MODULVERSION property is set.
     */
    public bool isSetMODULVERSION()
    {
      return _set_mODULVERSION;
    }

    /**
     * Sets the value of the MODULVERSION property.
     */
    public void setMODULVERSION( string value)
    {
      mODULVERSION = value;
      _set_mODULVERSION = true;
    }

    /**
     * Marks the MODULVERSION property as not set.
     */ 
    public void setMODULVERSION()
    {
      _set_mODULVERSION = false;
    }

    public string MODULVERSION { get {
      if (!_set_mODULVERSION) throw new XBException("field mODULVERSION not set");
      return mODULVERSION;
    } set {
      mODULVERSION = value;
      _set_mODULVERSION = true;
    }}
    

    /**
     * Gets the value of the SOFT property.
     */
    public string getSOFT()
    {
      // SOFT has no presence flag. It returns null until it is decoded or assigned, and
      // encodeContent writes it unconditionally.
      return sOFT;
    }

    /**
     * Sets the value of the SOFT property.
     */
    public void setSOFT( string value)
    {
      sOFT = value;
    }

    /// <summary>
    /// SOFT_VERS below follows the same pattern: no flag, and always encoded.
    /// </summary>
    public string SOFT { get {
      return sOFT;
    } set {
      sOFT = value;
    }}
    

    /**
     * Gets the value of the SOFT_VERS property.
     */
    public string getSOFT_VERS()
    {
      return sOFT_VERS;
    }

    /**
     * Sets the value of the SOFT_VERS property.
     */
    public void setSOFT_VERS( string value)
    {
      sOFT_VERS = value;
    }

    public string SOFT_VERS { get {
      return sOFT_VERS;
    } set {
      sOFT_VERS = value;
    }}
    

    /**
     * Gets the value of the PruefsummeAuszugPdf property.
     */
    public string getPruefsummeAuszugPdf()
    {
      // PruefsummeAuszugPdf and the three element fields after it follow the flag pattern of the
      // attributes. The difference is that they are written as child elements, not attributes.
      if (!_set_pruefsummeAuszugPdf) throw new XBException("field pruefsummeAuszugPdf not set");
      return pruefsummeAuszugPdf;
    }

    /**
     * Checks if the PruefsummeAuszugPdf property is set.
     */
    public bool isSetPruefsummeAuszugPdf()
    {
      return _set_pruefsummeAuszugPdf;
    }

    /**
     * Sets the value of the PruefsummeAuszugPdf property.
     */
    public void setPruefsummeAuszugPdf( string value)
    {
      pruefsummeAuszugPdf = value;
      _set_pruefsummeAuszugPdf = true;
    }

    /**
     * Marks the PruefsummeAuszugPdf property as not set.
     */ 
    public void setPruefsummeAuszugPdf()
    {
      _set_pruefsummeAuszugPdf = false;
    }

    public string PruefsummeAuszugPdf { get {
      if (!_set_pruefsummeAuszugPdf) throw new XBException("field pruefsummeAuszugPdf not set");
      return pruefsummeAuszugPdf;
    } set {
      pruefsummeAuszugPdf = value;
      _set_pruefsummeAuszugPdf = true;
    }}
    

    /**
     * Gets the value of the PruefsummeAntrag property.
     */
    public string getPruefsummeAntrag()
    {
      if (!_set_pruefsummeAntrag) throw new XBException("field pruefsummeAntrag not set");
      return pruefsummeAntrag;
    }

    /**
     * Checks if the PruefsummeAntrag property is set.
     */
    public bool isSetPruefsummeAntrag()
    {
      return _set_pruefsummeAntrag;
    }

    /**
     * Sets the value of the PruefsummeAntrag property.
     */
    public void setPruefsummeAntrag( string value)
    {
      pruefsummeAntrag = value;
      _set_pruefsummeAntrag = true;
    }

    /**
     * Marks the PruefsummeAntrag property as not set.
     */ 
    public void setPruefsummeAntrag()
    {
      _set_pruefsummeAntrag = false;
    }

    public string PruefsummeAntrag { get {
      if (!_set_pruefsummeAntrag) throw new XBException("field pruefsummeAntrag not set");
      return pruefsummeAntrag;
    } set {
      pruefsummeAntrag = value;
      _set_pruefsummeAntrag = true;
    }}
    

    /**
     * Gets the value of the PruefsummeAuszug property.
     */
    public string getPruefsummeAuszug()
    {
      if (!_set_pruefsummeAuszug) throw new XBException("field pruefsummeAuszug not set");
      return pruefsummeAuszug;
    }

    /**
     * Checks if the PruefsummeAuszug property is set.
     */
    public bool isSetPruefsummeAuszug()
    {
      return _set_pruefsummeAuszug;
    }

    /**
     * Sets the value of the PruefsummeAuszug property.
     */
    public void setPruefsummeAuszug( string value)
    {
      pruefsummeAuszug = value;
      _set_pruefsummeAuszug = true;
    }

    /**
     * Marks the PruefsummeAuszug property as not set.
     */ 
    public void setPruefsummeAuszug()
    {
      _set_pruefsummeAuszug = false;
    }

    public string PruefsummeAuszug { get {
      if (!_set_pruefsummeAuszug) throw new XBException("field pruefsummeAuszug not set");
      return pruefsummeAuszug;
    } set {
      pruefsummeAuszug = value;
      _set_pruefsummeAuszug = true;
    }}
    

    /**
     * Gets the value of the WertetabellenAbfragezeitpunkt property.
     */
    public string getWertetabellenAbfragezeitpunkt()
    {
      if (!_set_wertetabellenAbfragezeitpunkt) throw new XBException("field wertetabellenAbfragezeitpunkt not set");
      return wertetabellenAbfragezeitpunkt;
    }

    /**
     * Checks if the WertetabellenAbfragezeitpunkt property is set.
     */
    public bool isSetWertetabellenAbfragezeitpunkt()
    {
      return _set_wertetabellenAbfragezeitpunkt;
    }

    /**
     * Sets the value of the WertetabellenAbfragezeitpunkt property.
     */
    public void setWertetabellenAbfragezeitpunkt( string value)
    {
      wertetabellenAbfragezeitpunkt = value;
      _set_wertetabellenAbfragezeitpunkt = true;
    }

    /**
     * Marks the WertetabellenAbfragezeitpunkt property as not set.
     */ 
    public void setWertetabellenAbfragezeitpunkt()
    {
      _set_wertetabellenAbfragezeitpunkt = false;
    }

    public string WertetabellenAbfragezeitpunkt { get {
      if (!_set_wertetabellenAbfragezeitpunkt) throw new XBException("field wertetabellenAbfragezeitpunkt not set");
      return wertetabellenAbfragezeitpunkt;
    } set {
      wertetabellenAbfragezeitpunkt = value;
      _set_wertetabellenAbfragezeitpunkt = true;
    }}
    

    /**
     * Gets the value of the FBErgebnis property.
     */
    public ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis()
    {
      // For FBErgebnis, presence means a non-null reference. Assigning null through either setter
      // therefore makes it unset.
      if (this.fBErgebnis == null) throw new XBException("field fBErgebnis not set");
      return this.fBErgebnis;
    }

    /**
     * Checks if the FBErgebnis property is set.
     */
    public bool isSetFBErgebnis()
    {
      // Nothing is stored for this field beyond the reference itself, so this null check is the
      // whole presence test.
      return (this.fBErgebnis != null);
    }

    /**
     * Sets the value of the FBErgebnis property.
     */
    public void setFBErgebnis(ErvFdbErgebnis.FBErgebnis_ELEM value)
    {
      this.fBErgebnis = value;
    }

    public ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis { get {
      if (this.fBErgebnis == null) throw new XBException("field fBErgebnis not set");
      return this.fBErgebnis;
    } set {
      this.fBErgebnis = value;
    }}
    

    /// <summary>
    /// Every _set_ flag starts false. A freshly created object therefore has no optional attributes
    /// or optional elements marked present.
    /// </summary>
    protected string pRUEFSUMME;
    protected bool _set_pRUEFSUMME;
    protected string eRSTELLZEITPUNKT;
    protected bool _set_eRSTELLZEITPUNKT;
    protected string mODULVERSION;
    protected bool _set_mODULVERSION;
    /// <summary>
    /// Set by decode from checkEmptyElement before decodeContent runs. decodeContent reads it to
    /// avoid moving into an element that has no content.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Required child elements stored as plain strings, with no presence flag.
    /// </summary>
    protected string sOFT;
    protected string sOFT_VERS;
    protected string pruefsummeAuszugPdf;
    protected bool _set_pruefsummeAuszugPdf;
    protected string pruefsummeAntrag;
    protected bool _set_pruefsummeAntrag;
    protected string pruefsummeAuszug;
    protected bool _set_pruefsummeAuszug;
    protected string wertetabellenAbfragezeitpunkt;
    protected bool _set_wertetabellenAbfragezeitpunkt;
    /// <summary>
    /// A nested bound object. decodeContent creates a new instance of it on each decode.
    /// </summary>
    protected ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;

    /// <summary>
    /// Contains no checks, so decode accepts elements that lack any or all of the three attributes.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Stores one attribute when both its local name and its namespace URI match, and returns
    /// whether it did. An attribute in any other namespace, including an unqualified one whose
    /// namespace is the empty string, returns false. decode ignores that result, so such attributes
    /// are dropped.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      if(name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen") == 0)
      {
        pRUEFSUMME = text;
        _set_pRUEFSUMME = true;
        return true;
      }
      else if(name.CompareTo("ERSTELLZEITPUNKT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen") == 0)
      {
        // Only ERSTELLZEITPUNKT is whitespace-collapsed. PRUEFSUMME and MODULVERSION keep their
        // text exactly as read.
        text = XBSimpleType.whitespaceCollapse(text);
        eRSTELLZEITPUNKT = text;
        _set_eRSTELLZEITPUNKT = true;
        return true;
      }
      else if(name.CompareTo("MODULVERSION") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen") == 0)
      {
        mODULVERSION = text;
        _set_mODULVERSION = true;
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Writes each of the three attributes only when its flag is set. Cleared or never-set
    /// attributes are left out of the output.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      {
        if (this._set_pRUEFSUMME) {
          string aValue = this.pRUEFSUMME;
          // The name and prefix come from _FdbTypen, not from the literal namespace used in
          // decodeAttr.
          encoder.encodeAttr("PRUEFSUMME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, aValue);
        }
        if (this._set_eRSTELLZEITPUNKT) {
          string aValue = this.eRSTELLZEITPUNKT;
          encoder.encodeAttr("ERSTELLZEITPUNKT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, aValue);
        }
        if (this._set_mODULVERSION) {
          string aValue = this.mODULVERSION;
          encoder.encodeAttr("MODULVERSION", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, aValue);
        }
      }
    }

    /// <summary>
    /// Walks the child elements in schema order, one optional check per position, advancing the
    /// reader after each match. Example: content SOFT, SOFT_VERS, PruefsummeAntrag, FBErgebnis
    /// matches indexes 0 and 1, skips 2, matches 3, skips 4 and 5, matches 6, and returns false. If
    /// PruefsummeAntrag came before PruefsummeAuszugPdf, index 2 would already be passed, and the
    /// leftover element would fail at the final check. Returns whether more data follows.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try {
          bool moreData;
          // For an empty element the reader is not moved, so no content is searched for.
          if (this.elementEmpty)
            moreData = false;
          else
            moreData = XMLStreamHelper.moveToContentElement(reader);
          // SOFT is required, so an empty element or one with no child elements fails here before
          // any field is touched.
          if (!moreData)
            throw new XBOccurrencesException(0);
          
          String localName = null;
          String nsURI = null;
          if (moreData) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
          // Index 0 is required: a different element or no element at this position throws.
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                       nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            {
              // ReadString consumes the text of the current element. moveToContentElement then
              // positions the reader on the next element so the following check can inspect its
              // name.
              String strVal = reader.ReadString();
              this.sOFT = FBString100.decode(strVal, xbContext);
            }
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData)
            {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          else {
            // A mismatch reports the unexpected element's name rather than a missing-occurrence
            // error.
            if (moreData)
              throw new XBUnexpectedElementException(nsURI, localName);
            else
              throw new XBOccurrencesException(0, "sOFT");
          }
          // SOFT_VERS is required at index 1 and is handled exactly like SOFT.
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                       nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            {
              String strVal = reader.ReadString();
              this.sOFT_VERS = FBString100.decode(strVal, xbContext);
            }
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData)
            {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          else {
            if (moreData)
              throw new XBUnexpectedElementException(nsURI, localName);
            else
              throw new XBOccurrencesException(0, "sOFT_VERS");
          }
          // From index 2 on, each element is optional. A mismatch simply falls through to the next
          // check with the same localName and nsURI.
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
                       nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            {
              String strVal = reader.ReadString();
              // Stored exactly as read, without FBString100 decoding or whitespace collapsing, and
              // the flag is set so encodeContent writes it back.
              this.pruefsummeAuszugPdf = strVal;
               _set_pruefsummeAuszugPdf = true;
            }
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData)
            {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
                       nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            {
              String strVal = reader.ReadString();
              this.pruefsummeAntrag = strVal;
               _set_pruefsummeAntrag = true;
            }
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData)
            {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
                       nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            {
              String strVal = reader.ReadString();
              this.pruefsummeAuszug = strVal;
               _set_pruefsummeAuszug = true;
            }
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData)
            {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
                       nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            {
              String strVal = reader.ReadString();
              // Among the element values, only WertetabellenAbfragezeitpunkt is
              // whitespace-collapsed before it is stored.
              strVal = XBSimpleType.whitespaceCollapse(strVal);
              this.wertetabellenAbfragezeitpunkt = strVal;
               _set_wertetabellenAbfragezeitpunkt = true;
            }
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData)
            {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
          // FBErgebnis is the last optional element. After it, nothing else is matched.
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],
                       nsURI, localName)) {
            // A new instance replaces any earlier reference, so decoding twice into the same
            // object does not merge results.
            this.fBErgebnis = new ErvFdbErgebnis.FBErgebnis_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            // The nested object decodes its own attributes and content from the current reader
            // position. The two false arguments mean not nilled and no default.
            this.fBErgebnis.decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
          }
          // When decodeAllContent is true, as decode passes it, any element left after index 6 is
          // rejected instead of being left for the caller.
          if (decodeAllContent && moreData)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          return moreData;
        } catch (XmlException e) {
          throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes the children in the same order that decodeContent reads them. SOFT and SOFT_VERS are
    /// always written, and each optional element is written only when its flag is set or, for
    /// FBErgebnis, when it is non-null.
    /// </summary>
    protected virtual new void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      {
        {
          // FBString100.encode is the counterpart of the FBString100.decode call used when reading
          // this value.
          encoder.encodeStartElement("SOFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          string aValue = FBString100.encode(this.sOFT, xbContext);
          encoder.encodeChars(aValue);
          encoder.encodeEndElement();
        }
        {
          encoder.encodeStartElement("SOFT_VERS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          string aValue = FBString100.encode(this.sOFT_VERS, xbContext);
          encoder.encodeChars(aValue);
          encoder.encodeEndElement();
        }
        // Optional string elements are written raw, matching how decodeContent stored them.
        if (this._set_pruefsummeAuszugPdf) {
          {
            encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string aValue = this.pruefsummeAuszugPdf;
            encoder.encodeChars(aValue);
            encoder.encodeEndElement();
          }
        }
        if (this._set_pruefsummeAntrag) {
          {
            encoder.encodeStartElement("PruefsummeAntrag", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string aValue = this.pruefsummeAntrag;
            encoder.encodeChars(aValue);
            encoder.encodeEndElement();
          }
        }
        if (this._set_pruefsummeAuszug) {
          {
            encoder.encodeStartElement("PruefsummeAuszug", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string aValue = this.pruefsummeAuszug;
            encoder.encodeChars(aValue);
            encoder.encodeEndElement();
          }
        }
        if (this._set_wertetabellenAbfragezeitpunkt) {
          {
            encoder.encodeStartElement("WertetabellenAbfragezeitpunkt", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string aValue = this.wertetabellenAbfragezeitpunkt;
            encoder.encodeChars(aValue);
            encoder.encodeEndElement();
          }
        }
        // FBErgebnis uses the namespace and prefix from _ErvFdbErgebnis. A null elemDeclType is
        // passed so the nested object does not write xsi:type.
        if (this.fBErgebnis != null) {
          {
            encoder.encodeStartElement("FBErgebnis", ErvFdbErgebnis._ErvFdbErgebnis.NS_URI, ErvFdbErgebnis._ErvFdbErgebnis.NS_PREFIX);
            this.fBErgebnis.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
          }
        }
      }
    }

    /// <summary>
    /// Entry point for reading an element. The steps must run in this order, because decodeContent
    /// relies on elementEmpty and on the reader having already passed the attributes.
    /// </summary>
    public new virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      // Namespace declarations are handled here first, so the attribute loop can skip them.
      base.decodeNamespaces(reader);
      // Must be checked while the reader is still on the start element, before the attribute loop
      // moves it.
      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      // Visits every attribute. Those in the xsi or xmlns namespace are skipped, and all others
      // are offered to decodeAttr.
      for(bool attrFlag = reader.MoveToFirstAttribute(); attrFlag; attrFlag = reader.MoveToNextAttribute())
      {
        String aVal = reader.Value;
        String aNs = reader.NamespaceURI;
        String aName = reader.LocalName;
        String aPre = reader.Prefix;
        /* namepace scoping attributes should have been caught in decodeNamespaces, skip those */
        if(aNs.CompareTo(xsiNS) != 0 && aNs.CompareTo(xmlnsNS) != 0)
          decodeAttr(aName, aNs, aPre, aVal, null, xbContext);
        
      }
      // Called with null presence flags. The override shown performs no checks.
      validateAttrs(null);
      // Decode the actual element content
      if (isNilled) {
        // A nilled element must have no content, so decodeContent is not called and the child
        // fields keep their current values.
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        // true makes any trailing unexpected child element an error.
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Writes this object as the content of an already started element. The caller opens and closes
    /// the element itself, as encodeContent does for FBErgebnis.
    /// </summary>
    public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      // Namespace declarations must precede the attributes written afterwards.
      base.encodeNamespaces(encoder);
      // encode xsi:type attribute if necessary
      if((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false))
        encoder.encodeXsiType(XSD_TYPE);
      // Attributes are written even when the content is replaced by xsi:nil.
      encodeAttrs(encoder, xbContext);
      // ignoreContent writes xsi:nil="true" in place of the child elements. In that case even the
      // required SOFT and SOFT_VERS are not written.
      if (ignoreContent)
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else
        encodeContent(encoder, xbContext);
    }
  }
}
