using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
  /// <summary>
  /// Table reply with three optional string attributes and up to eleven optional child tables; each
  /// child may appear at most once and only in the order of particleInfo.
  /// </summary>
  public class WERTETABELLEN_V1_RESPONSE_ELEM : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE
      = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "WERTETABELLEN_V1_RESPONSE_ELEM");

    /// <summary>
    /// Order matters: decodeContent tests these names by index in this sequence, and encodeContent
    /// writes the children in the same order, so reordering one list without the other breaks round
    /// trips.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBDOKT"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFORM"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNK"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBGELD"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBHG"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBLAND"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBORT"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBPLZ"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBURKT"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBTTXT")
    };

    // attribute TABELLE element field, type String
    protected String tABELLE; // optional
    /// <summary>
    /// Attributes track presence with a separate flag, so a null string that was set explicitly
    /// still counts as set and is encoded.
    /// </summary>
    protected bool _set_tABELLE;

    // attribute PRUEFSUMME element field, type String
    protected String pRUEFSUMME; // optional
    protected bool _set_pRUEFSUMME;

    // attribute ABFRAGEZEITPUNKT element field, type String
    protected String aBFRAGEZEITPUNKT; // optional
    protected bool _set_aBFRAGEZEITPUNKT;

    // used for optimized decoding
    protected bool elementEmpty;

    // content element FBDOKT element field, type FBDOKT_ELEM
    protected FBDOKT_ELEM fBDOKT; // optional

    // content element FBFORM element field, type FBFORM_ELEM
    protected FBFORM_ELEM fBFORM; // optional

    // content element FBFUNH element field, type FBFUNH_ELEM
    protected FBFUNH_ELEM fBFUNH; // optional

    // content element FBFUNK element field, type FBFUNK_ELEM
    protected FBFUNK_ELEM fBFUNK; // optional

    // content element FBGELD element field, type FBGELD_ELEM
    protected FBGELD_ELEM fBGELD; // optional

    // content element FBHG element field, type FBHG_ELEM
    protected FBHG_ELEM fBHG; // optional

    // content element FBLAND element field, type FBLAND_ELEM
    protected FBLAND_ELEM fBLAND; // optional

    // content element FBORT element field, type FBORT_ELEM
    protected FBORT_ELEM fBORT; // optional

    // content element FBPLZ element field, type FBPLZ_ELEM
    protected FBPLZ_ELEM fBPLZ; // optional

    // content element FBURKT element field, type FBURKT_ELEM
    protected FBURKT_ELEM fBURKT; // optional

    // content element FBTTXT element field, type FBTTXT_ELEM
    protected FBTTXT_ELEM fBTTXT; // optional

    #region Getters and setters of element fields

    /// <summary>
    /// Returns the value of the TABELLE element field
    /// </summary>
    public String getTABELLE () {
      // Reading an attribute that was never set or was cleared throws instead of returning null.
      if (! _set_tABELLE) {
        throw new XBException ("field tABELLE not set");
      }
      else {
        return this.tABELLE;
      }
    }

    /// <summary>
    /// Returns whether the TABELLE element field is set or not.
    /// </summary>
    public bool isSetTABELLE () {
      return _set_tABELLE;
    }

    /// <summary>
    /// Sets the value of the TABELLE element field
    /// </summary>
    public void setTABELLE (String value) {
      this.tABELLE = value;
      _set_tABELLE = true;
    }

    /// <summary>
    /// Clears the TABELLE element field
    /// </summary>
    public void setTABELLE () {
      // Clearing only drops the flag; the old string stays in the field but is no longer read or
      // encoded.
      _set_tABELLE = false;
    }

    public String TABELLE {
      get {
        if (! _set_tABELLE) {
          throw new XBException ("field tABELLE not set");
        }
        return this.tABELLE;
      }
      set {
        this.tABELLE = value;
        _set_tABELLE = true;
      }
    }

    /// <summary>
    /// Returns the value of the PRUEFSUMME element field
    /// </summary>
    public String getPRUEFSUMME () {
      if (! _set_pRUEFSUMME) {
        throw new XBException ("field pRUEFSUMME not set");
      }
      else {
        return this.pRUEFSUMME;
      }
    }

    /// <summary>
    /// Returns whether the PRUEFSUMME element field is set or not.
    /// </summary>
    public bool isSetPRUEFSUMME () {
      return _set_pRUEFSUMME;
    }

    /// <summary>
    /// Sets the value of the PRUEFSUMME element field
    /// </summary>
    public void setPRUEFSUMME (String value) {
      this.pRUEFSUMME = value;
      _set_pRUEFSUMME = true;
    }

    /// <summary>
    /// Clears the PRUEFSUMME element field
    /// </summary>
    public void setPRUEFSUMME () {
      _set_pRUEFSUMME = false;
    }

    public String PRUEFSUMME {
      get {
        if (! _set_pRUEFSUMME) {
          throw new XBException ("field pRUEFSUMME not set");
        }
        return this.pRUEFSUMME;
      }
      set {
        this.pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
      }
    }

    /// <summary>
    /// Returns the value of the ABFRAGEZEITPUNKT element field
    /// </summary>
    public String getABFRAGEZEITPUNKT () {
      if (! _set_aBFRAGEZEITPUNKT) {
        throw new XBException ("field aBFRAGEZEITPUNKT not set");
      }
      else {
        return this.aBFRAGEZEITPUNKT;
      }
    }

    /// <summary>
    /// Returns whether the ABFRAGEZEITPUNKT element field is set or not.
    /// </summary>
    public bool isSetABFRAGEZEITPUNKT () {
      return _set_aBFRAGEZEITPUNKT;
    }

    /// <summary>
    /// Sets the value of the ABFRAGEZEITPUNKT element field
    /// </summary>
    public void setABFRAGEZEITPUNKT (String value) {
      this.aBFRAGEZEITPUNKT = value;
      _set_aBFRAGEZEITPUNKT = true;
    }

    /// <summary>
    /// Clears the ABFRAGEZEITPUNKT element field
    /// </summary>
    public void setABFRAGEZEITPUNKT () {
      _set_aBFRAGEZEITPUNKT = false;
    }

    public String ABFRAGEZEITPUNKT {
      get {
        if (! _set_aBFRAGEZEITPUNKT) {
          throw new XBException ("field aBFRAGEZEITPUNKT not set");
        }
        return this.aBFRAGEZEITPUNKT;
      }
      set {
        this.aBFRAGEZEITPUNKT = value;
        _set_aBFRAGEZEITPUNKT = true;
      }
    }

    /// <summary>
    /// Returns the value of the FBDOKT element field
    /// </summary>
    public FBDOKT_ELEM getFBDOKT () {
      // Child tables use null as "absent", so assigning null through the setter clears the table.
      if (this.fBDOKT == null) {
        throw new XBException ("field fBDOKT not set");
      }
      else {
        return this.fBDOKT;
      }
    }

    /// <summary>
    /// Returns whether the FBDOKT element field is set or not.
    /// </summary>
    public bool isSetFBDOKT () {
      return this.fBDOKT != null;
    }

    /// <summary>
    /// Sets the value of the FBDOKT element field
    /// </summary>
    public void setFBDOKT (FBDOKT_ELEM value) {
      this.fBDOKT = value;
    }

    public FBDOKT_ELEM FBDOKT {
      get {
        if (this.fBDOKT == null) {
          throw new XBException ("field fBDOKT not set");
        }
        return this.fBDOKT;
      }
      set {
        this.fBDOKT = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBFORM element field
    /// </summary>
    public FBFORM_ELEM getFBFORM () {
      if (this.fBFORM == null) {
        throw new XBException ("field fBFORM not set");
      }
      else {
        return this.fBFORM;
      }
    }

    /// <summary>
    /// Returns whether the FBFORM element field is set or not.
    /// </summary>
    public bool isSetFBFORM () {
      return this.fBFORM != null;
    }

    /// <summary>
    /// Sets the value of the FBFORM element field
    /// </summary>
    public void setFBFORM (FBFORM_ELEM value) {
      this.fBFORM = value;
    }

    public FBFORM_ELEM FBFORM {
      get {
        if (this.fBFORM == null) {
          throw new XBException ("field fBFORM not set");
        }
        return this.fBFORM;
      }
      set {
        this.fBFORM = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBFUNH element field
    /// </summary>
    public FBFUNH_ELEM getFBFUNH () {
      if (this.fBFUNH == null) {
        throw new XBException ("field fBFUNH not set");
      }
      else {
        return this.fBFUNH;
      }
    }

    /// <summary>
    /// Returns whether the FBFUNH element field is set or not.
    /// </summary>
    public bool isSetFBFUNH () {
      return this.fBFUNH != null;
    }

    /// <summary>
    /// Sets the value of the FBFUNH element field
    /// </summary>
    public void setFBFUNH (FBFUNH_ELEM value) {
      this.fBFUNH = value;
    }

    public FBFUNH_ELEM FBFUNH {
      get {
        if (this.fBFUNH == null) {
          throw new XBException ("field fBFUNH not set");
        }
        return this.fBFUNH;
      }
      set {
        this.fBFUNH = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBFUNK element field
    /// </summary>
    public FBFUNK_ELEM getFBFUNK () {
      if (this.fBFUNK == null) {
        throw new XBException ("field fBFUNK not set");
      }
      else {
        return this.fBFUNK;
      }
    }

    /// <summary>
    /// Returns whether the FBFUNK element field is set or not.
    /// </summary>
    public bool isSetFBFUNK () {
      return this.fBFUNK != null;
    }

    /// <summary>
    /// Sets the value of the FBFUNK element field
    /// </summary>
    public void setFBFUNK (FBFUNK_ELEM value) {
      this.fBFUNK = value;
    }

    public FBFUNK_ELEM FBFUNK {
      get {
        if (this.fBFUNK == null) {
          throw new XBException ("field fBFUNK not set");
        }
        return this.fBFUNK;
      }
      set {
        this.fBFUNK = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBGELD element field
    /// </summary>
    public FBGELD_ELEM getFBGELD () {
      if (this.fBGELD == null) {
        throw new XBException ("field fBGELD not set");
      }
      else {
        return this.fBGELD;
      }
    }

    /// <summary>
    /// Returns whether the FBGELD element field is set or not.
    /// </summary>
    public bool isSetFBGELD () {
      return this.fBGELD != null;
    }

    /// <summary>
    /// Sets the value of the FBGELD element field
    /// </summary>
    public void setFBGELD (FBGELD_ELEM value) {
      this.fBGELD = value;
    }

    public FBGELD_ELEM FBGELD {
      get {
        if (this.fBGELD == null) {
          throw new XBException ("field fBGELD not set");
        }
        return this.fBGELD;
      }
      set {
        this.fBGELD = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBHG element field
    /// </summary>
    public FBHG_ELEM getFBHG () {
      if (this.fBHG == null) {
        throw new XBException ("field fBHG not set");
      }
      else {
        return this.fBHG;
      }
    }

    /// <summary>
    /// Returns whether the FBHG element field is set or not.
    /// </summary>
    public bool isSetFBHG () {
      return this.fBHG != null;
    }

    /// <summary>
    /// Sets the value of the FBHG element field
    /// </summary>
    public void setFBHG (FBHG_ELEM value) {
      this.fBHG = value;
    }

    public FBHG_ELEM FBHG {
      get {
        if (this.fBHG == null) {
          throw new XBException ("field fBHG not set");
        }
        return this.fBHG;
      }
      set {
        this.fBHG = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBLAND element field
    /// </summary>
    public FBLAND_ELEM getFBLAND () {
      if (this.fBLAND == null) {
        throw new XBException ("field fBLAND not set");
      }
      else {
        return this.fBLAND;
      }
    }

    /// <summary>
    /// Returns whether the FBLAND element field is set or not.
    /// </summary>
    public bool isSetFBLAND () {
      return this.fBLAND != null;
    }

    /// <summary>
    /// Sets the value of the FBLAND element field
    /// </summary>
    public void setFBLAND (FBLAND_ELEM value) {
      this.fBLAND = value;
    }

    public FBLAND_ELEM FBLAND {
      get {
        if (this.fBLAND == null) {
          throw new XBException ("field fBLAND not set");
        }
        return this.fBLAND;
      }
      set {
        this.fBLAND = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBORT element field
    /// </summary>
    public FBORT_ELEM getFBORT () {
      if (this.fBORT == null) {
        throw new XBException ("field fBORT not set");
      }
      else {
        return this.fBORT;
      }
    }

    /// <summary>
    /// Returns whether the FBORT element field is set or not.
    /// </summary>
    public bool isSetFBORT () {
      return this.fBORT != null;
    }

    /// <summary>
    /// Sets the value of the FBORT element field
    /// </summary>
    public void setFBORT (FBORT_ELEM value) {
      this.fBORT = value;
    }

    public FBORT_ELEM FBORT {
      get {
        if (this.fBORT == null) {
          throw new XBException ("field fBORT not set");
        }
        return this.fBORT;
      }
      set {
        this.fBORT = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBPLZ element field
    /// </summary>
    public FBPLZ_ELEM getFBPLZ () {
      if (this.fBPLZ == null) {
        throw new XBException ("field fBPLZ not set");
      }
      else {
        return this.fBPLZ;
      }
    }

    /// <summary>
    /// Returns whether the FBPLZ element field is set or not.
    /// </summary>
    public bool isSetFBPLZ () {
      return this.fBPLZ != null;
    }

    /// <summary>
    /// Sets the value of the FBPLZ element field
    /// </summary>
    public void setFBPLZ (FBPLZ_ELEM value) {
      this.fBPLZ = value;
    }

    public FBPLZ_ELEM FBPLZ {
      get {
        if (this.fBPLZ == null) {
          throw new XBException ("field fBPLZ not set");
        }
        return this.fBPLZ;
      }
      set {
        this.fBPLZ = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBURKT element field
    /// </summary>
    public FBURKT_ELEM getFBURKT () {
      if (this.fBURKT == null) {
        throw new XBException ("field fBURKT not set");
      }
      else {
        return this.fBURKT;
      }
    }

    /// <summary>
    /// Returns whether the FBURKT element field is set or not.
    /// </summary>
    public bool isSetFBURKT () {
      return this.fBURKT != null;
    }

    /// <summary>
    /// Sets the value of the FBURKT element field
    /// </summary>
    public void setFBURKT (FBURKT_ELEM value) {
      this.fBURKT = value;
    }

    public FBURKT_ELEM FBURKT {
      get {
        if (this.fBURKT == null) {
          throw new XBException ("field fBURKT not set");
        }
        return this.fBURKT;
      }
      set {
        this.fBURKT = value;
      }
    }

    /// <summary>
    /// Returns the value of the FBTTXT element field
    /// </summary>
    public FBTTXT_ELEM getFBTTXT () {
      if (this.fBTTXT == null) {
        throw new XBException ("field fBTTXT not set");
      }
      else {
        return this.fBTTXT;
      }
    }

    /// <summary>
    /// Returns whether the FBTTXT element field is set or not.
    /// </summary>
    public bool isSetFBTTXT () {
      return this.fBTTXT != null;
    }

    /// <summary>
    /// Sets the value of the FBTTXT element field
    /// </summary>
    public void setFBTTXT (FBTTXT_ELEM value) {
      this.fBTTXT = value;
    }

    public FBTTXT_ELEM FBTTXT {
      get {
        if (this.fBTTXT == null) {
          throw new XBException ("field fBTTXT not set");
        }
        return this.fBTTXT;
      }
      set {
        this.fBTTXT = value;
      }
    }

    #endregion

    // validate attributes in attrPresenceFlags
    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    // decode an attribute; returns true if match found and decoded
    protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[]
      _attrPresenceFlags, XBContext xbContext) {
      // Attributes are matched by local name and this namespace together; the same name in another
      // namespace falls through and is ignored.
      if (name.CompareTo ("TABELLE") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0) {
        tABELLE = text;
        _set_tABELLE = true;
        return true;
      }
      else if (name.CompareTo ("PRUEFSUMME") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0) {
        pRUEFSUMME = text;
        _set_pRUEFSUMME = true;
        return true;
      }
      else if (name.CompareTo ("ABFRAGEZEITPUNKT") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0) {
        // Only the query time has its whitespace collapsed, so runs of spaces and line breaks
        // become single spaces; the table name and checksum keep their text exactly as received.
        text = XBSimpleType.whitespaceCollapse (text);
        aBFRAGEZEITPUNKT = text;
        _set_aBFRAGEZEITPUNKT = true;
        return true;
      }

      // Unknown attributes are skipped silently rather than raising an error.
      return false;
    }

    // encode attributes
    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    // Attributes are written only when their flag is set, in the fixed order table, checksum,
    // query time.
    if (_set_tABELLE) {
      String curTABELLE = tABELLE;
            encoder.encodeAttr ("TABELLE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX, curTABELLE);
    }
    if (_set_pRUEFSUMME) {
      String curPRUEFSUMME = pRUEFSUMME;
            encoder.encodeAttr ("PRUEFSUMME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX, curPRUEFSUMME);
    }
    if (_set_aBFRAGEZEITPUNKT) {
      String curABFRAGEZEITPUNKT = aBFRAGEZEITPUNKT;
            encoder.encodeAttr ("ABFRAGEZEITPUNKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX, curABFRAGEZEITPUNKT);
    }
    }

    // decode element content
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool hasMoreElems;

        // For a self-closing element the reader must not be moved, or it would step past the
        // element into the parent's content.
        if (elementEmpty) {
          hasMoreElems = false;
        }
        else {
          hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        }
      // currElemName/NS is the next element defined in XBJ schema
      String currElemName = null, currElemNS = null;
      currElemName = reader.LocalName;
      currElemNS = reader.NamespaceURI;

      // Each optional table is taken only if it is the current element; a missing one leaves its
      // field null and the same element is tested against the next name.
      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [0], currElemNS, currElemName))) {
        fBDOKT = new FBDOKT_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBDOKT.decode (reader, xbContext, false, false);
        // After each child the reader advances, and the current name is refreshed only while
        // elements remain, so later tests never compare against a stale element.
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [1], currElemNS, currElemName))) {
        fBFORM = new FBFORM_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBFORM.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [2], currElemNS, currElemName))) {
        fBFUNH = new FBFUNH_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBFUNH.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [3], currElemNS, currElemName))) {
        fBFUNK = new FBFUNK_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBFUNK.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [4], currElemNS, currElemName))) {
        fBGELD = new FBGELD_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBGELD.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [5], currElemNS, currElemName))) {
        fBHG = new FBHG_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBHG.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [6], currElemNS, currElemName))) {
        fBLAND = new FBLAND_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBLAND.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [7], currElemNS, currElemName))) {
        fBORT = new FBORT_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBORT.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [8], currElemNS, currElemName))) {
        fBPLZ = new FBPLZ_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBPLZ.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [9], currElemNS, currElemName))) {
        fBURKT = new FBURKT_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBURKT.decode (reader, xbContext, false, false);
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        if (hasMoreElems) {
          currElemName = reader.LocalName;
          currElemNS = reader.NamespaceURI;
        }
      }

      if (hasMoreElems && (XBQualifiedName.namesMatch (
          (XBQualifiedName) particleInfo [10], currElemNS, currElemName))) {
        fBTTXT = new FBTTXT_ELEM();
        xbContext.decodeSchemaLocationAttrs (reader);
        fBTTXT.decode (reader, xbContext, false, false);
        // The last table has no following name to test, so the current name is not refreshed here.
        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
      }

      // An element that matched none of the names, or arrived out of order, is left over here and
      // rejected when all content must be consumed.
      if (decodeAllContent && hasMoreElems) {
        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
      }
        return hasMoreElems;
      }
      catch (XmlException ex) {
        // Reader errors are wrapped so callers only have to handle XBException.
        throw new XBException (ex.ToString (), ex);
      }
    }

    // encode element content
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
    if (this.fBDOKT != null) {
      encoder.encodeStartElement ("FBDOKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBDOKT.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBFORM != null) {
      encoder.encodeStartElement ("FBFORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBFORM.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBFUNH != null) {
      encoder.encodeStartElement ("FBFUNH", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBFUNH.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBFUNK != null) {
      encoder.encodeStartElement ("FBFUNK", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBFUNK.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBGELD != null) {
      encoder.encodeStartElement ("FBGELD", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBGELD.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBHG != null) {
      encoder.encodeStartElement ("FBHG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBHG.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBLAND != null) {
      encoder.encodeStartElement ("FBLAND", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBLAND.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBORT != null) {
      encoder.encodeStartElement ("FBORT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBORT.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBPLZ != null) {
      encoder.encodeStartElement ("FBPLZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBPLZ.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBURKT != null) {
      encoder.encodeStartElement ("FBURKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBURKT.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    if (this.fBTTXT != null) {
      encoder.encodeStartElement ("FBTTXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      this.fBTTXT.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      // Namespace declarations are read first so prefixes in attributes and children resolve
      // against them.
      base.decodeNamespaces (reader);

      // check if the element is empty
      this.elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

      // read any attributes into local fields
      bool hasMoreAttrs = reader.MoveToFirstAttribute ();
      while (hasMoreAttrs) {
        String text = reader.Value;
        String ns   = reader.NamespaceURI;
        String name = reader.LocalName;
        String prefix = reader.Prefix;

        // xsi and xmlns attributes are handled by the runtime and must not reach decodeAttr.
        if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr (name, ns, prefix, text, null /*_attrPresenceFlags*/, xbContext);
        }
        hasMoreAttrs = reader.MoveToNextAttribute ();
      }

      validateAttrs (null /*_attrPresenceFlags*/);

      // A nilled element must have no content; its attributes are still decoded above.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement (reader);
        return;
      }

      decodeContent (reader, xbContext, true);
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent)	{
      encodeNamespaces (encoder);

        // xsi:type is written only when the declared type differs, so the plain root encodes
        // without it.
        if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
          encoder.encodeXsiType (XSD_TYPE);
      }

      encodeAttrs (encoder, xbContext);

      // encode ignoring the content (i.e. xsi:nil = true)
      if (ignoreContent) {
        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }

      encodeContent (encoder, xbContext);
    }
  }

  /// <summary>
  /// Codec for the whole document: the root element must be WERTETABELLEN_V1_RESPONSE and nothing
  /// may follow it, otherwise decoding throws.
  /// </summary>
  public class WERTETABELLEN_V1_RESPONSE_CC : XBDocumentCodec {
    protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "WERTETABELLEN_V1_RESPONSE")
    };

    public XBContext _xbContext = new XBContext ();
    protected bool elementEmpty;

    // Reference to WERTETABELLEN_V1_RESPONSE field
    protected WERTETABELLEN_V1_RESPONSE_ELEM wERTETABELLEN_V1_RESPONSE;

    /// <summary>
    /// Return the root/document element encoded in an XML instance by this codec:
    /// <xsd:element name="WERTETABELLEN_V1_RESPONSE"/>
    /// </summary>
    public WERTETABELLEN_V1_RESPONSE_ELEM getWERTETABELLEN_V1_RESPONSE () {
      if (this.wERTETABELLEN_V1_RESPONSE == null) {
        throw new XBException ("field wERTETABELLEN_V1_RESPONSE not set");
      }
      else {
        return this.wERTETABELLEN_V1_RESPONSE;
      }
    }

    /// <summary>
    /// Return whether the document element has been set or not.
    /// </summary>
    public Boolean isSetWERTETABELLEN_V1_RESPONSE () {
      return this.wERTETABELLEN_V1_RESPONSE != null;
    }

    /// <summary>
    /// Set the root/document element to be encoded in an XML instance by this codec:
    /// <xsd:element name="WERTETABELLEN_V1_RESPONSE"/>
    /// </summary>
    public void setWERTETABELLEN_V1_RESPONSE (WERTETABELLEN_V1_RESPONSE_ELEM value) {
      this.wERTETABELLEN_V1_RESPONSE = value;
    }

    public WERTETABELLEN_V1_RESPONSE_ELEM WERTETABELLEN_V1_RESPONSE {
      get {
        if (this.wERTETABELLEN_V1_RESPONSE == null) {
          throw new XBException ("field wERTETABELLEN_V1_RESPONSE not set");
        }
        return this.wERTETABELLEN_V1_RESPONSE;
      }
      set {
        this.wERTETABELLEN_V1_RESPONSE = value;
      }
    }

    /// <summary>
    /// Decode an XML stream into the document element, which after decoding can be retrieved with the
    /// getWERTETABELLEN_V1_RESPONSE() accessor method.
    /// The entire XML stream will be decoded.
    /// </summary>
    /// <param name="reader">XmlTextReader containing an input stream from where the XML encoded data will be retrieved</param>
    public void decodeDocument (XmlTextReader reader) {
      XMLStreamHelper.beginDocumentDecode (reader);
      decode(reader, _xbContext);
    }

    /// <summary>
    /// Encode document element.
    /// </summary>
    /// <param name="encoder">XBXmlEncoder to write encoded data to</param>
    public void encodeDocument (XBXmlEncoder encoder) {
      encoder.encodeStartDocument ();
      encode(encoder, _xbContext);
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
      // Schema location attributes from an earlier document would otherwise be carried into this
      // decode, since the same context is reused by decodeDocument.
      xbContext.clearSchemaLocationAttrs ();
      try {
        bool hasMoreElems = true;

        // currElemName and currElemNS refer to the next element
        String currElemName = null, currElemNS = null;
        currElemName = reader.LocalName;
        currElemNS   = reader.NamespaceURI;

        // decode particle: WERTETABELLEN_V1_RESPONSE
        if (hasMoreElems && (XBQualifiedName.namesMatch (
            (XBQualifiedName) particleInfo [0], currElemNS, currElemName))) {
          wERTETABELLEN_V1_RESPONSE = new WERTETABELLEN_V1_RESPONSE_ELEM ();
          xbContext.decodeSchemaLocationAttrs (reader);
          wERTETABELLEN_V1_RESPONSE.decode (reader, xbContext, false, false);
          // After the root is decoded, a further content element means the stream holds more than
          // one document element, which the check below rejects.
          hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
        }
        else {
          // A different element at the root is reported by its own name; the occurrences exception
          // is only reached if no element is there at all.
          if (hasMoreElems) {
            throw new XBUnexpectedElementException (currElemNS, currElemName);
          }
          throw new XBOccurrencesException (0, "wERTETABELLEN_V1_RESPONSE");
        }

        // start of root element is not followed by end of root element i.e. there are more elements in stream
        if (hasMoreElems) {
          throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }
      } catch (XmlException ex) {
        throw new XBException (ex.ToString (), ex);
      }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
      // Encoding without a root element is refused before anything is written, so no half-open
      // start tag reaches the encoder.
      if (this.wERTETABELLEN_V1_RESPONSE == null) {
        throw new XBException ("field wERTETABELLEN_V1_RESPONSE not set");
      }

      encoder.encodeStartElement ("WERTETABELLEN_V1_RESPONSE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      // Schema location attributes must be written right after the start tag and before the
      // child's own attributes, while attributes may still be added.
      xbContext.encodeSchemaLocationAttrs (encoder);
      this.wERTETABELLEN_V1_RESPONSE.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
  }
}
