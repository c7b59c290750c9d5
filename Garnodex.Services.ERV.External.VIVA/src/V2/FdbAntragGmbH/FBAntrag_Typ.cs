/*
 * Maps the FBAntrag_Typ XML type to an object and back. The FNR and PRUEFSUMME attributes are
 * strings with their own set flags. SACHVERHALT, FIRMA and FUNKTION are single children, where
 * null means absent, and ZWEIGNIEDERLASSUNG and PERSON are lists. decode reads namespaces, then
 * attributes through decodeAttr, then hands the reader to decodeContent, which takes the children
 * strictly in schema order and lets each child type decode itself. encode mirrors this:
 * namespaces, an optional xsi:type, attributes through encodeAttrs, then either xsi:nil or the
 * children through encodeContent.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH {
  /// <summary>Definition of type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH}FBAntrag_Typ</summary>
  public class FBAntrag_Typ : XBComplexType {
    /// <summary>
    /// Presence is tracked by _set_fNR and not by null, so setFNR(null) still marks the attribute
    /// as present.
    /// </summary>
    protected String fNR;
    protected bool _set_fNR;
    protected String pRUEFSUMME;
    protected bool _set_pRUEFSUMME;
    /// <summary>
    /// decode records this before the attribute loop moves the reader. decodeContent reads it to
    /// skip child parsing for a self-closing element, which leaves the lists as they were.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Single children use null to mean absent: isSet tests for null and the getters throw on null.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
    protected FIRMA_Typ fIRMA;
    protected FUN_Typ fUNKTION;
    /// <summary>
    /// null means the list was never touched. The getters replace null with an empty list, so just
    /// reading the property makes isSetZWEIGNIEDERLASSUNG return true even with no items.
    /// </summary>
    protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG;
    protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ> pERSON;

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag_Typ");
    /// <summary>
    /// Qualified child names in schema order. decodeContent compares the current element against
    /// entries 0 to 4 in exactly this order.
    /// </summary>
    protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHVERHALT"),
                                              new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA"),
                                              new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUNKTION"),
                                              new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWEIGNIEDERLASSUNG"),
                                              new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PERSON")};

    /// <summary>Get element fNR</summary>
    /// <returns>element value</returns>
    public String getFNR() {
      // Throws instead of returning null, so callers must check isSetFNR first when the attribute
      // may be absent.
      if (!_set_fNR) {
        throw new XBException("field fNR not set");
      }
      return fNR;
    }

    /// <summary>Check if element fNR is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetFNR() {
      return _set_fNR;
    }

    /// <summary>Set element fNR</summary>
    /// <param name="value">element value</param>
    public void setFNR(String value) {
      fNR = value;
      _set_fNR = true;
    }

    /// <summary>Unset element fNR</summary>
    public void setFNR() {
      // Clears only the flag. The old string stays in fNR, but the getters throw and encodeAttrs
      // skips it until the attribute is set again.
      _set_fNR = false;
    }

    /// <summary>Get element fNR</summary>
    /// <returns>element value</returns>
    public String FNR {
      get {
        if (!_set_fNR) {
          throw new XBException("field fNR not set");
        }
        return fNR;
      }
      set {
        fNR = value;
        _set_fNR = true;
      }
    }

    /// <summary>Get element pRUEFSUMME</summary>
    /// <returns>element value</returns>
    public String getPRUEFSUMME() {
      if (!_set_pRUEFSUMME) {
        throw new XBException("field pRUEFSUMME not set");
      }
      return pRUEFSUMME;
    }

    /// <summary>Check if element pRUEFSUMME is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetPRUEFSUMME() {
      return _set_pRUEFSUMME;
    }

    /// <summary>Set element pRUEFSUMME</summary>
    /// <param name="value">element value</param>
    public void setPRUEFSUMME(String value) {
      pRUEFSUMME = value;
      _set_pRUEFSUMME = true;
    }

    /// <summary>Unset element pRUEFSUMME</summary>
    public void setPRUEFSUMME() {
      _set_pRUEFSUMME = false;
    }

    /// <summary>Get element pRUEFSUMME</summary>
    /// <returns>element value</returns>
    public String PRUEFSUMME {
      get {
        if (!_set_pRUEFSUMME) {
          throw new XBException("field pRUEFSUMME not set");
        }
        return pRUEFSUMME;
      }
      set {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
      }
    }

    /// <summary>Get element sACHVERHALT</summary>
    /// <returns>element value</returns>
    public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
      if (sACHVERHALT == null) {
        throw new XBException("field sACHVERHALT not set");
      }
      return sACHVERHALT;
    }

    /// <summary>Check if element sACHVERHALT is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetSACHVERHALT() {
      return sACHVERHALT != null;
    }

    /// <summary>Set element sACHVERHALT</summary>
    /// <param name="value">element value</param>
    public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ value) {
      sACHVERHALT = value;
    }

    /// <summary>Get element sACHVERHALT</summary>
    /// <returns>element value</returns>
    public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
      get {
        if (sACHVERHALT == null) {
          throw new XBException("field sACHVERHALT not set");
        }
        return sACHVERHALT;
      }
      set {
        // Assigning null here makes the element absent again, because presence is judged by null.
        sACHVERHALT = value;
      }
    }

    /// <summary>Get element fIRMA</summary>
    /// <returns>element value</returns>
    public FIRMA_Typ getFIRMA() {
      if (fIRMA == null) {
        throw new XBException("field fIRMA not set");
      }
      return fIRMA;
    }

    /// <summary>Check if element fIRMA is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetFIRMA() {
      return fIRMA != null;
    }

    /// <summary>Set element fIRMA</summary>
    /// <param name="value">element value</param>
    public void setFIRMA(FIRMA_Typ value) {
      fIRMA = value;
    }

    /// <summary>Get element fIRMA</summary>
    /// <returns>element value</returns>
    public FIRMA_Typ FIRMA {
      get {
        if (fIRMA == null) {
          throw new XBException("field fIRMA not set");
        }
        return fIRMA;
      }
      set {
        fIRMA = value;
      }
    }

    /// <summary>Get element fUNKTION</summary>
    /// <returns>element value</returns>
    public FUN_Typ getFUNKTION() {
      if (fUNKTION == null) {
        throw new XBException("field fUNKTION not set");
      }
      return fUNKTION;
    }

    /// <summary>Check if element fUNKTION is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetFUNKTION() {
      return fUNKTION != null;
    }

    /// <summary>Set element fUNKTION</summary>
    /// <param name="value">element value</param>
    public void setFUNKTION(FUN_Typ value) {
      fUNKTION = value;
    }

    /// <summary>Get element fUNKTION</summary>
    /// <returns>element value</returns>
    public FUN_Typ FUNKTION {
      get {
        if (fUNKTION == null) {
          throw new XBException("field fUNKTION not set");
        }
        return fUNKTION;
      }
      set {
        fUNKTION = value;
      }
    }

    /// <summary>Get element zWEIGNIEDERLASSUNG</summary>
    /// <returns>element value</returns>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG() {
      // Lazily creates an empty list so callers can Add to it directly. From then on
      // isSetZWEIGNIEDERLASSUNG returns true.
      if (zWEIGNIEDERLASSUNG == null) {
        zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ>();
      }
      return zWEIGNIEDERLASSUNG;
    }

    /// <summary>Check if element zWEIGNIEDERLASSUNG is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetZWEIGNIEDERLASSUNG() {
      return zWEIGNIEDERLASSUNG != null;
    }

    /// <summary>Unset element zWEIGNIEDERLASSUNG</summary>
    public void unsetZWEIGNIEDERLASSUNG() {
      // Resets the field to null; encodeContent then writes no ZWEIGNIEDERLASSUNG elements, the
      // same as for an empty list.
      zWEIGNIEDERLASSUNG = null;
    }

    /// <summary>Get element zWEIGNIEDERLASSUNG</summary>
    /// <returns>element value</returns>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG {
      get {
        if (zWEIGNIEDERLASSUNG == null) {
          zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ>();
        }
        return zWEIGNIEDERLASSUNG;
      }
    }

    /// <summary>Get element pERSON</summary>
    /// <returns>element value</returns>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ> getPERSON() {
      if (pERSON == null) {
        pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ>();
      }
      return pERSON;
    }

    /// <summary>Check if element pERSON is set</summary>
    /// <returns>true if the element is set</returns>
    public bool isSetPERSON() {
      return pERSON != null;
    }

    /// <summary>Unset element pERSON</summary>
    public void unsetPERSON() {
      pERSON = null;
    }

    /// <summary>Get element pERSON</summary>
    /// <returns>element value</returns>
    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ> PERSON {
      // Same lazy creation as getPERSON; both paths share the one field.
      get {
        if (pERSON == null) {
          pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ>();
        }
        return pERSON;
      }
    }

    /// <summary>
    /// This type has no attribute checks. decode passes null for the flag array, and decodeAttr
    /// does not read it either.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

    }

    /// <summary>
    /// Matches on local name and namespace together. An attribute in any other namespace, including
    /// one with no namespace, falls through and returns false. FNR text goes through FBFNR.decode,
    /// while PRUEFSUMME is kept verbatim.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) {
        fNR = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBFNR.decode(text, xbContext);
        _set_fNR = true;
        return true;
      }
      if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) {
        pRUEFSUMME = text;
        _set_pRUEFSUMME = true;
        return true;
      }
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      // Only flagged attributes are written. FNR is converted back with FBFNR.encode, the
      // counterpart of the decode step.
      if (_set_fNR) {
        String _objValue = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBFNR.encode(fNR, xbContext);
        encoder.encodeAttr("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, _objValue);
      }
      if (_set_pRUEFSUMME) {
        String _objValue = pRUEFSUMME;
        encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, _objValue);
      }
    }

    /// <summary>
    /// Walks the children in the fixed order SACHVERHALT, FIRMA, FUNKTION, ZWEIGNIEDERLASSUNG list,
    /// PERSON list. Each step checks the current element against one particleInfo entry: a match is
    /// decoded and the reader advances, and a mismatch falls through to the next step. Returns
    /// whether an element is still pending. Example: children FIRMA then SACHVERHALT. FIRMA matches
    /// step two, then SACHVERHALT matches no later step and, with decodeAllContent set, raises
    /// XBUnexpectedElementException.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool _call_next_read;
        // A self-closing element has no children, so the reader must not be moved on to look for
        // them.
        if (elementEmpty) {
          _call_next_read = false;
        }
        else {
          _call_next_read = XMLStreamHelper.moveToContentElement(reader);
        }
        if (_call_next_read) {
          String _currentName = null;
          String _currentNameSpaceURI = null;
          _currentName = reader.LocalName;
          _currentNameSpaceURI = reader.NamespaceURI;
          // The _call_next_read guard keeps later steps from testing cached names once no element
          // is pending.
          if (_call_next_read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _currentNameSpaceURI, _currentName)) {
            sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ();
            // Schema location attributes go to the context before the child decodes itself.
            xbContext.decodeSchemaLocationAttrs(reader);
            sACHVERHALT.decode(reader, xbContext, false, false);
            // Moves past the decoded child and refreshes the cached name, which the following
            // checks compare against.
            _call_next_read = XMLStreamHelper.moveToContentElement(reader);
            if (_call_next_read) {
              _currentName = reader.LocalName;
              _currentNameSpaceURI = reader.NamespaceURI;
            }
          }
          if (_call_next_read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _currentNameSpaceURI, _currentName)) {
            fIRMA = new FIRMA_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMA.decode(reader, xbContext, false, false);
            _call_next_read = XMLStreamHelper.moveToContentElement(reader);
            if (_call_next_read) {
              _currentName = reader.LocalName;
              _currentNameSpaceURI = reader.NamespaceURI;
            }
          }
          if (_call_next_read && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _currentNameSpaceURI, _currentName)) {
            fUNKTION = new FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fUNKTION.decode(reader, xbContext, false, false);
            _call_next_read = XMLStreamHelper.moveToContentElement(reader);
            if (_call_next_read) {
              _currentName = reader.LocalName;
              _currentNameSpaceURI = reader.NamespaceURI;
            }
          }
          int _contentCount = 0;
          // The lists are replaced on every decode that reaches content, so items from an earlier
          // decode or added by callers do not remain.
          zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ>();
          if (_call_next_read) {
            // Consumes consecutive ZWEIGNIEDERLASSUNG elements. The break stops the loop before it
            // reads names when no element is pending.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _currentNameSpaceURI, _currentName)) {
              Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ _curr = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              _curr.decode(reader, xbContext, false, false);
              zWEIGNIEDERLASSUNG.Add(_curr);
              _contentCount++;
              _call_next_read = XMLStreamHelper.moveToContentElement(reader);
              if (!_call_next_read) {
                break;
              }
              _currentName = reader.LocalName;
              _currentNameSpaceURI = reader.NamespaceURI;
            }
          }
          _contentCount = 0;
          pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ>();
          if (_call_next_read) {
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _currentNameSpaceURI, _currentName)) {
              Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ _curr = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.PER_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              _curr.decode(reader, xbContext, false, false);
              pERSON.Add(_curr);
              _contentCount++;
              _call_next_read = XMLStreamHelper.moveToContentElement(reader);
              if (!_call_next_read) {
                break;
              }
              _currentName = reader.LocalName;
              _currentNameSpaceURI = reader.NamespaceURI;
            }
          }
          // With decodeAllContent set, any element still pending after the PERSON step is out of
          // order or unknown and is rejected.
          if (decodeAllContent & _call_next_read) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        return _call_next_read;
      }
      catch (System.Xml.XmlException e) {
        // The reader's XmlException is rewrapped so that callers see an XBException carrying the
        // original as its inner exception.
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes the children in the order decodeContent expects and skips null single children. Each
    /// list item gets its own start and end element, and a null or empty list writes nothing.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      if (sACHVERHALT != null) {
        encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        sACHVERHALT.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      if (fIRMA != null) {
        encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        fIRMA.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      if (fUNKTION != null) {
        encoder.encodeStartElement("FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        fUNKTION.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      if (zWEIGNIEDERLASSUNG != null) {
        foreach (var _arr in zWEIGNIEDERLASSUNG) {
          encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
          _arr.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
      if (pERSON != null) {
        foreach (var _arr in pERSON) {
          encoder.encodeStartElement("PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
          _arr.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Reads in this order: namespaces, then the empty-element check while the reader is still on
    /// the start tag, then attributes, then content. When isNilled is true, the element must be
    /// empty instead of being decoded.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool _call_next_attr = reader.MoveToFirstAttribute();
      while (_call_next_attr) {
        String _text = reader.Value;
        String _nsURI = reader.NamespaceURI;
        String _name = reader.LocalName;
        String _prefix = reader.Prefix;
        // Attributes in the XMLSchema-instance and xmlns namespaces are kept from decodeAttr. For
        // the rest, a false result is ignored, so unknown attributes are dropped.
        if (_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr(_name, _nsURI, _prefix, _text, null, xbContext);
        }
        _call_next_attr = reader.MoveToNextAttribute();
      }
      validateAttrs(null);
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        // Passing true makes leftover unexpected children raise an exception rather than being
        // left on the reader.
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// elemDeclType is the type the enclosing declaration expects. xsi:type is added only when that
    /// type is given and differs from this one. Attributes are written before any content because
    /// they belong to the open start tag. ignoreContent writes xsi:nil="true" in place of all
    /// children.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
