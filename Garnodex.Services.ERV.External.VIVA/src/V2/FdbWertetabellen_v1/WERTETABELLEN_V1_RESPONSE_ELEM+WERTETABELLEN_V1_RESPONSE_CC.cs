/*
 * Turns one namespaced XML response element into an object graph and back, and wraps it as a
 * document root. WERTETABELLEN_V1_RESPONSE_ELEM keeps three string attributes, each with its own
 * presence flag, and eleven optional child elements held as references, where null means absent.
 * Decoding goes decode, then decodeAttr for each ordinary attribute, then decodeContent, which
 * reads children in the fixed order of particleInfo. Encoding goes encode, then encodeAttrs, then
 * encodeContent, in the same order. WERTETABELLEN_V1_RESPONSE_CC checks the root element name and
 * passes its one XBContext to every nested call, so schema-location attributes are shared across
 * the whole document.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	/// Holds the decoded content of one response element; attributes and children live in protected
	/// fields so subclasses can reach them.
	/// </summary>
	public class WERTETABELLEN_V1_RESPONSE_ELEM : XBComplexType
	{
      	/// <summary>
      	/// encode compares a caller-supplied declared type against this name and writes xsi:type
      	/// only when they differ.
      	/// </summary>
      	static public readonly XBQualifiedName XSD_TYPE =  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "WERTETABELLEN_V1_RESPONSE_ELEM");

  /// <summary>
  /// The string alone does not mark presence; _set_tABELLE does, and encodeAttrs writes the
  /// attribute only when that flag is true.
  /// </summary>
  protected string tABELLE;
  protected bool _set_tABELLE;

  /// <summary>
  /// Throws instead of returning null when the attribute was never decoded or set, so call
  /// isSetTABELLE first for optional use.
  /// </summary>
  public string getTABELLE() {
    if (! _set_tABELLE) throw new XBException("field tABELLE not set");
    return tABELLE;
  }
  
  public bool isSetTABELLE() {
    return _set_tABELLE;
  }

  /// <summary>
  /// Marks the attribute present even when value is null.
  /// </summary>
  public void setTABELLE(string value) {
    tABELLE = value;
    _set_tABELLE = true;
  }
  
  /// <summary>
  /// This overload clears only the presence flag; the old string stays in the field, but the
  /// getters throw and encodeAttrs skips the attribute.
  /// </summary>
  public void setTABELLE() {
    _set_tABELLE = false;
  }

  /// <summary>
  /// Shares its field and flag with the get and set methods, so either style of access sees the
  /// same state.
  /// </summary>
  public string TABELLE {
    get {
      if (! _set_tABELLE) throw new XBException("field tABELLE not set");
      return tABELLE;
    }
    set {
      tABELLE = value;
      _set_tABELLE = true;
    }
  }

  /// <summary>
  /// Follows the same value-plus-flag scheme as TABELLE; decodeAttr stores the text exactly as
  /// read.
  /// </summary>
  protected string pRUEFSUMME;
  protected bool _set_pRUEFSUMME;

  public string getPRUEFSUMME() {
    if (! _set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
    return pRUEFSUMME;
  }
  
  public bool isSetPRUEFSUMME() {
    return _set_pRUEFSUMME;
  }

  public void setPRUEFSUMME(string value) {
    pRUEFSUMME = value;
    _set_pRUEFSUMME = true;
  }
  
  public void setPRUEFSUMME() {
    _set_pRUEFSUMME = false;
  }

  public string PRUEFSUMME {
    get {
      if (! _set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
      return pRUEFSUMME;
    }
    set {
      pRUEFSUMME = value;
      _set_pRUEFSUMME = true;
    }
  }

  /// <summary>
  /// Follows the same value-plus-flag scheme, but decodeAttr collapses its whitespace before
  /// storing it.
  /// </summary>
  protected string aBFRAGEZEITPUNKT;
  protected bool _set_aBFRAGEZEITPUNKT;

  public string getABFRAGEZEITPUNKT() {
    if (! _set_aBFRAGEZEITPUNKT) throw new XBException("field aBFRAGEZEITPUNKT not set");
    return aBFRAGEZEITPUNKT;
  }
  
  public bool isSetABFRAGEZEITPUNKT() {
    return _set_aBFRAGEZEITPUNKT;
  }

  public void setABFRAGEZEITPUNKT(string value) {
    aBFRAGEZEITPUNKT = value;
    _set_aBFRAGEZEITPUNKT = true;
  }
  
  public void setABFRAGEZEITPUNKT() {
    _set_aBFRAGEZEITPUNKT = false;
  }

  public string ABFRAGEZEITPUNKT {
    get {
      if (! _set_aBFRAGEZEITPUNKT) throw new XBException("field aBFRAGEZEITPUNKT not set");
      return aBFRAGEZEITPUNKT;
    }
    set {
      aBFRAGEZEITPUNKT = value;
      _set_aBFRAGEZEITPUNKT = true;
    }
  }

  /// <summary>
  /// Set by decode from the start tag; when true, decodeContent reads no children, so a
  /// self-closing element decodes with every child null.
  /// </summary>
  protected bool elementEmpty;

  /// <summary>
  /// Child elements have no separate flag: null means absent, both for the isSet method and for
  /// encodeContent.
  /// </summary>
  protected FBDOKT_ELEM fBDOKT;


  /// <summary>
  /// The index order is the required child order: decodeContent tests entries 0 to 10 one after
  /// another, and encodeContent writes fields in the same sequence. Reordering entries changes
  /// which field an index fills.
  /// </summary>
  protected static object[] particleInfo =
  {
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBDOKT"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFORM"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNK"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBGELD"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBHG"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBLAND"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBORT"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBPLZ"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBURKT"),
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBTTXT"),

  };

  /// <summary>
  /// Throws when the child was absent from the decoded XML or was never assigned.
  /// </summary>
  public FBDOKT_ELEM getFBDOKT() {
    if (fBDOKT == null) throw new XBException("field fBDOKT not set");
    return fBDOKT;
  }
  
  public bool isSetFBDOKT() {
    return fBDOKT != null;
  }

  /// <summary>
  /// Passing null makes the child absent again: isSetFBDOKT returns false and encodeContent omits
  /// it.
  /// </summary>
  public void setFBDOKT(FBDOKT_ELEM value) {
    fBDOKT = value;
  }

  public FBDOKT_ELEM FBDOKT {
    get {
      if (fBDOKT == null) throw new XBException("field fBDOKT not set");
      return fBDOKT;
    }
    set {
      fBDOKT = value;
    }
  }

  protected FBFORM_ELEM fBFORM;

  public FBFORM_ELEM getFBFORM() {
    if (fBFORM == null) throw new XBException("field fBFORM not set");
    return fBFORM;
  }
  
  public bool isSetFBFORM() {
    return fBFORM != null;
  }

  public void setFBFORM(FBFORM_ELEM value) {
    fBFORM = value;
  }

  public FBFORM_ELEM FBFORM {
    get {
      if (fBFORM == null) throw new XBException("field fBFORM not set");
      return fBFORM;
    }
    set {
      fBFORM = value;
    }
  }

  protected FBFUNH_ELEM fBFUNH;

  public FBFUNH_ELEM getFBFUNH() {
    if (fBFUNH == null) throw new XBException("field fBFUNH not set");
    return fBFUNH;
  }
  
  public bool isSetFBFUNH() {
    return fBFUNH != null;
  }

  public void setFBFUNH(FBFUNH_ELEM value) {
    fBFUNH = value;
  }

  public FBFUNH_ELEM FBFUNH {
    get {
      if (fBFUNH == null) throw new XBException("field fBFUNH not set");
      return fBFUNH;
    }
    set {
      fBFUNH = value;
    }
  }

  protected FBFUNK_ELEM fBFUNK;

  public FBFUNK_ELEM getFBFUNK() {
    if (fBFUNK == null) throw new XBException("field fBFUNK not set");
    return fBFUNK;
  }
  
  public bool isSetFBFUNK() {
    return fBFUNK != null;
  }

  public void setFBFUNK(FBFUNK_ELEM value) {
    fBFUNK = value;
  }

  public FBFUNK_ELEM FBFUNK {
    get {
      if (fBFUNK == null) throw new XBException("field fBFUNK not set");
      return fBFUNK;
    }
    set {
      fBFUNK = value;
    }
  }

  protected FBGELD_ELEM fBGELD;

  public FBGELD_ELEM getFBGELD() {
    if (fBGELD == null) throw new XBException("field fBGELD not set");
    return fBGELD;
  }
  
  public bool isSetFBGELD() {
    return fBGELD != null;
  }

  public void setFBGELD(FBGELD_ELEM value) {
    fBGELD = value;
  }

  public FBGELD_ELEM FBGELD {
    get {
      if (fBGELD == null) throw new XBException("field fBGELD not set");
      return fBGELD;
    }
    set {
      fBGELD = value;
    }
  }

  protected FBHG_ELEM fBHG;

  public FBHG_ELEM getFBHG() {
    if (fBHG == null) throw new XBException("field fBHG not set");
    return fBHG;
  }
  
  public bool isSetFBHG() {
    return fBHG != null;
  }

  public void setFBHG(FBHG_ELEM value) {
    fBHG = value;
  }

  public FBHG_ELEM FBHG {
    get {
      if (fBHG == null) throw new XBException("field fBHG not set");
      return fBHG;
    }
    set {
      fBHG = value;
    }
  }

  protected FBLAND_ELEM fBLAND;

  public FBLAND_ELEM getFBLAND() {
    if (fBLAND == null) throw new XBException("field fBLAND not set");
    return fBLAND;
  }
  
  public bool isSetFBLAND() {
    return fBLAND != null;
  }

  public void setFBLAND(FBLAND_ELEM value) {
    fBLAND = value;
  }

  public FBLAND_ELEM FBLAND {
    get {
      if (fBLAND == null) throw new XBException("field fBLAND not set");
      return fBLAND;
    }
    set {
      fBLAND = value;
    }
  }

  protected FBORT_ELEM fBORT;

  public FBORT_ELEM getFBORT() {
    if (fBORT == null) throw new XBException("field fBORT not set");
    return fBORT;
  }
  
  public bool isSetFBORT() {
    return fBORT != null;
  }

  public void setFBORT(FBORT_ELEM value) {
    fBORT = value;
  }

  public FBORT_ELEM FBORT {
    get {
      if (fBORT == null) throw new XBException("field fBORT not set");
      return fBORT;
    }
    set {
      fBORT = value;
    }
  }

  protected FBPLZ_ELEM fBPLZ;

  public FBPLZ_ELEM getFBPLZ() {
    if (fBPLZ == null) throw new XBException("field fBPLZ not set");
    return fBPLZ;
  }
  
  public bool isSetFBPLZ() {
    return fBPLZ != null;
  }

  public void setFBPLZ(FBPLZ_ELEM value) {
    fBPLZ = value;
  }

  public FBPLZ_ELEM FBPLZ {
    get {
      if (fBPLZ == null) throw new XBException("field fBPLZ not set");
      return fBPLZ;
    }
    set {
      fBPLZ = value;
    }
  }

  protected FBURKT_ELEM fBURKT;

  public FBURKT_ELEM getFBURKT() {
    if (fBURKT == null) throw new XBException("field fBURKT not set");
    return fBURKT;
  }
  
  public bool isSetFBURKT() {
    return fBURKT != null;
  }

  public void setFBURKT(FBURKT_ELEM value) {
    fBURKT = value;
  }

  public FBURKT_ELEM FBURKT {
    get {
      if (fBURKT == null) throw new XBException("field fBURKT not set");
      return fBURKT;
    }
    set {
      fBURKT = value;
    }
  }

  protected FBTTXT_ELEM fBTTXT;

  public FBTTXT_ELEM getFBTTXT() {
    if (fBTTXT == null) throw new XBException("field fBTTXT not set");
    return fBTTXT;
  }
  
  public bool isSetFBTTXT() {
    return fBTTXT != null;
  }

  public void setFBTTXT(FBTTXT_ELEM value) {
    fBTTXT = value;
  }

  public FBTTXT_ELEM FBTTXT {
    get {
      if (fBTTXT == null) throw new XBException("field fBTTXT not set");
      return fBTTXT;
    }
    set {
      fBTTXT = value;
    }
  }


  /// <summary>
  /// Empty here, so no attribute is required; decode calls it once after all attributes have been
  /// read, passing a null array.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags)
  {
  }

  /// <summary>
  /// Returns true when the attribute is recognised and stored. Both the local name and the
  /// namespace must match, so an unqualified attribute, whose namespace is empty, falls through to
  /// false. decode ignores the return value, so unknown attributes are dropped silently.
  /// </summary>
  protected virtual bool decodeAttr(string name,
                           string ns,
                           string prefix,
                           string text,
                           bool[] _attrPresenceFlags,
                           XBContext xbContext)
  {
    if (name.CompareTo("TABELLE") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0)
    {

      tABELLE = text;
      _set_tABELLE = true;
      return true;
    }
    else if (name.CompareTo("PRUEFSUMME") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0)
    {

      pRUEFSUMME = text;
      _set_pRUEFSUMME = true;
      return true;
    }
    else if (name.CompareTo("ABFRAGEZEITPUNKT") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0)
    {
      // Only this attribute is collapsed: tabs and line breaks become spaces, runs of spaces
      // shrink to one, and ends are trimmed, so " a \n  b " is stored as "a b".
      text = XBSimpleType.whitespaceCollapse(text);

      aBFRAGEZEITPUNKT = text;
      _set_aBFRAGEZEITPUNKT = true;
      return true;
    }
    else {
      return false;
    }
  }

  /// <summary>
  /// Writes only attributes whose flag is set, in the fixed order TABELLE, PRUEFSUMME,
  /// ABFRAGEZEITPUNKT, qualified with the namespace URI and prefix from _FdbWertetabellen_v1.
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                     XBContext xbContext)
  {
    if (_set_tABELLE) {
      String attrData = tABELLE;
      encoder.encodeAttr("TABELLE",
			 _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX,
			 attrData);
    }

    if (_set_pRUEFSUMME) {
      String attrData = pRUEFSUMME;
      encoder.encodeAttr("PRUEFSUMME",
			 _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX,
			 attrData);
    }

    if (_set_aBFRAGEZEITPUNKT) {
      String attrData = aBFRAGEZEITPUNKT;
      encoder.encodeAttr("ABFRAGEZEITPUNKT",
			 _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX,
			 attrData);
    }
  }
  /// <summary>
  /// Reads an ordered sequence of optional children. Each block tests the current element against
  /// one particleInfo entry; on a match it decodes that child and moves to the next element,
  /// otherwise the same element is tested by the next block. For example, FBORT followed by FBLAND
  /// fills fBORT at index 7, FBLAND then matches none of entries 8 to 10, and the leftover element
  /// raises an exception. A repeated child is rejected the same way. Returns whether unread content
  /// remains.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                              XBContext xbContext,
                              bool decodeAllContent)
  {
    try {
      bool moreContent;
      if (elementEmpty) {
        moreContent = false;
      } else {
        // As used here, true means the reader sits on a child element whose name can be read.
        moreContent = XMLStreamHelper.moveToContentElement(reader);
      }

      if (moreContent) {
        String localName = null;
        String nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[0], nsURI, localName)) {
            fBDOKT = new FBDOKT_ELEM();
            // The child's schema-location attributes go into the shared context before the child's
            // own decode reads its start tag.
            xbContext.decodeSchemaLocationAttrs(reader);
            // Passes false for isNilled and hasDefault, so each child is decoded as ordinary
            // content.
            fBDOKT.decode(reader, xbContext, false, false);
            // Moves past the decoded child; the name is refreshed only when another element
            // follows, so later blocks test the new element.
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[1], nsURI, localName)) {
            fBFORM = new FBFORM_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBFORM.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[2], nsURI, localName)) {
            fBFUNH = new FBFUNH_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBFUNH.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[3], nsURI, localName)) {
            fBFUNK = new FBFUNK_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBFUNK.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[4], nsURI, localName)) {
            fBGELD = new FBGELD_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBGELD.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[5], nsURI, localName)) {
            fBHG = new FBHG_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBHG.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[6], nsURI, localName)) {
            fBLAND = new FBLAND_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBLAND.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[7], nsURI, localName)) {
            fBORT = new FBORT_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBORT.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[8], nsURI, localName)) {
            fBPLZ = new FBPLZ_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBPLZ.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[9], nsURI, localName)) {
            fBURKT = new FBURKT_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBURKT.decode(reader, xbContext, false, false);
            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            }
          }
        }
        {
          if (moreContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[10], nsURI, localName)) {
            fBTTXT = new FBTTXT_ELEM();
            xbContext.decodeSchemaLocationAttrs(reader);
            fBTTXT.decode(reader, xbContext, false, false);
            // Being the last block, this one leaves localName and nsURI stale; the check below
            // reads the name from the reader instead.
            moreContent = XMLStreamHelper.moveToContentElement(reader);
          }
        }
        // decode passes true, so any element left after FBTTXT, or out of order, is an error; with
        // false, the caller receives true and handles the rest itself.
        if (decodeAllContent & moreContent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      return moreContent;
    } catch (XmlException e) {
      // Wraps parser errors in XBException so callers need to catch one exception type; XB
      // exceptions raised above pass through unchanged.
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Writes each non-null child in particleInfo order, wrapped in its own start and end element in
  /// this namespace, passing no declared type and false for ignoreContent.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder,
                                    XBContext xbContext)
  {
 if (fBDOKT != null) {
    encoder.encodeStartElement("FBDOKT",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBDOKT.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBFORM != null) {
    encoder.encodeStartElement("FBFORM",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBFORM.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBFUNH != null) {
    encoder.encodeStartElement("FBFUNH",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBFUNH.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBFUNK != null) {
    encoder.encodeStartElement("FBFUNK",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBFUNK.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBGELD != null) {
    encoder.encodeStartElement("FBGELD",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBGELD.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBHG != null) {
    encoder.encodeStartElement("FBHG",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBHG.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBLAND != null) {
    encoder.encodeStartElement("FBLAND",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBLAND.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBORT != null) {
    encoder.encodeStartElement("FBORT",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBORT.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBPLZ != null) {
    encoder.encodeStartElement("FBPLZ",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBPLZ.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBURKT != null) {
    encoder.encodeStartElement("FBURKT",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBURKT.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }

 if (fBTTXT != null) {
    encoder.encodeStartElement("FBTTXT",
                         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    fBTTXT.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }
  }

  /// <summary>
  /// Order matters: namespaces come first, then the empty-element check while the reader is still
  /// on the start tag, then attributes, and only then content, which moves the reader past the tag.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader,
                             XBContext xbContext,
                             bool isNilled,
                             bool hasDefault)
  {
    base.decodeNamespaces(reader);
    // Captured before the loop below moves the reader onto attribute nodes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool gotAttr = reader.MoveToFirstAttribute();
                 gotAttr;
                 gotAttr = reader.MoveToNextAttribute()) {
      String attrVal = reader.Value;
      String attrNS = reader.NamespaceURI;
      String attrName = reader.LocalName;
      String attrPrefix = reader.Prefix;
      // xmlns declarations are handled by decodeNamespaces, and xsi attributes such as type or nil
      // are not data, so both are kept out of decodeAttr.
      if ( ! ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) ||
              (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0 ))) {
        decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
      }
    }
      validateAttrs(null);
    // A nilled element still keeps its attributes, but it must be empty and its children are not
    // read.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    // Passes true, so anything left after the known children raises XBUnexpectedElementException.
    decodeContent(reader, xbContext, true);
  }
  /// <summary>
  /// The caller has already opened the start tag, so everything here up to encodeContent adds
  /// attributes to it, and it must come before any child element is written.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                             XBQualifiedName elemDeclType, bool ignoreContent)
  {
    base.encodeNamespaces(encoder);
    // Both callers in this code pass null, so xsi:type is written only when some other caller
    // supplies a declared type other than XSD_TYPE.
    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // With ignoreContent, the element is written as xsi:nil="true" after its attributes, and no
    // children are written even when they are set.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }
    encodeContent(encoder, xbContext);
  }
}
}

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
	/// <summary>
	/// Decodes and encodes a whole document whose single root is the response element.
	/// </summary>
	public class WERTETABELLEN_V1_RESPONSE_CC : XBDocumentCodec
	{

  /// <summary>
  /// One context serves every decode and encode on this instance; decode clears its schema-location
  /// attributes at the start, and encode writes whatever it holds at that time.
  /// </summary>
  public XBContext _xbContext = new XBContext();
  /// <summary>
  /// Holds the single accepted root name; decode compares the reader's current element against it.
  /// </summary>
  protected static object[] particleInfo =
  {
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "WERTETABELLEN_V1_RESPONSE"),
  };

  protected bool elementEmpty;

  /// <summary>
  /// Null until decode succeeds or a caller sets it; encode throws while it is null.
  /// </summary>
  protected WERTETABELLEN_V1_RESPONSE_ELEM wERTETABELLEN_V1_RESPONSE;

  public WERTETABELLEN_V1_RESPONSE_ELEM getWERTETABELLEN_V1_RESPONSE() {
    if (wERTETABELLEN_V1_RESPONSE == null) throw new XBException("field wERTETABELLEN_V1_RESPONSE not set");
    return wERTETABELLEN_V1_RESPONSE;
  }
  
  public bool isSetWERTETABELLEN_V1_RESPONSE() {
    return wERTETABELLEN_V1_RESPONSE != null;
  }

  public void setWERTETABELLEN_V1_RESPONSE(WERTETABELLEN_V1_RESPONSE_ELEM value) {
    wERTETABELLEN_V1_RESPONSE = value;
  }

  public WERTETABELLEN_V1_RESPONSE_ELEM WERTETABELLEN_V1_RESPONSE {
    get {
      if (wERTETABELLEN_V1_RESPONSE == null) throw new XBException("field wERTETABELLEN_V1_RESPONSE not set");
      return wERTETABELLEN_V1_RESPONSE;
    }
    set {
      wERTETABELLEN_V1_RESPONSE = value;
    }
  }

  /// <summary>
  /// beginDocumentDecode runs first because decode reads the root name from the reader's current
  /// node without advancing.
  /// </summary>
  public void decodeDocument(System.Xml.XmlTextReader reader)
  {
    XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
  }

  /// <summary>
  /// Writes the document start before the root element; the caller owns the encoder and ends the
  /// document.
  /// </summary>
  public void encodeDocument(XBXmlEncoder encoder)
  {
    encoder.encodeStartDocument();
    encode(encoder, _xbContext);
  }

  /// <summary>
  /// Accepts exactly one root element with the expected name and namespace. A root with any other
  /// name raises XBUnexpectedElementException carrying that root's namespace and name, and any
  /// element found after the decoded root raises the same exception.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
  {
    // Clears schema-location attributes left from an earlier decode, so they do not carry over
    // into this document.
    xbContext.clearSchemaLocationAttrs();
    try {
      bool moreContent;
      String localName = null;
      String nsURI = null;
      moreContent = true;
      localName = reader.LocalName;
      nsURI = reader.NamespaceURI;
      if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nsURI, localName)) {
        wERTETABELLEN_V1_RESPONSE = new WERTETABELLEN_V1_RESPONSE_ELEM();
        xbContext.decodeSchemaLocationAttrs(reader);
        wERTETABELLEN_V1_RESPONSE.decode(reader, xbContext, false, false);
        moreContent = XMLStreamHelper.moveToContentElement(reader);
      } else {
        if (moreContent) {
          throw new XBUnexpectedElementException(nsURI, localName);
        } else {
          throw new XBOccurrencesException(0, "wERTETABELLEN_V1_RESPONSE");
        }
      }
      if (moreContent) {
        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
    } catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Writes the root start tag, then the context's schema-location attributes, then the element's
  /// own attributes and children, then the end tag.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
  {
      if (wERTETABELLEN_V1_RESPONSE == null) {
        throw new XBException("field wERTETABELLEN_V1_RESPONSE not set");
      } else {
        encoder.encodeStartElement("WERTETABELLEN_V1_RESPONSE",
         _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        // Written straight after the start tag and before the element's own attributes, which
        // keeps them in the open tag.
        xbContext.encodeSchemaLocationAttrs(encoder);
        wERTETABELLEN_V1_RESPONSE.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
  }

}
}
