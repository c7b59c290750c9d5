/*
 * Maps one XML complex type onto a C# object with twenty required string child elements and one
 * optional nested FORMS element, and converts between that object and an XML stream. Reading
 * starts in decode. It records whether the element is empty and passes attributes other than
 * schema-instance and namespace ones to decodeAttr. It then calls decodeContent, which walks the
 * children strictly in the order kept in particleInfo and stores each text value in its backing
 * field. Writing starts in encode, which adds xsi:type or xsi:nil when called for and otherwise
 * calls encodeContent to emit the same elements in the same order. The elementEmpty flag is shared
 * state, so decodeContent relies on decode having set it first.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1 {
  /// <summary>
  /// Each string child has a protected backing field, a get/set method pair and a C# property, and
  /// all three read and write the same field, so a value set through one is seen through the
  /// others. None of these accessors validate or copy the value, and every string field starts as
  /// null until it is set or decoded.
  /// </summary>
  public class URKT_Typ : XBComplexType {
  /// <summary>
  /// Set by decode before decodeContent runs. When true, decodeContent does not look for child
  /// elements and throws an occurrences error, because the twenty string children are required.
  /// decode overwrites it on every call, so a reused instance does not carry an old value into a
  /// new decode.
  /// </summary>
  protected bool elementEmpty = false;

  /// <summary>
  /// Qualified name of this schema type. encode compares it with the declared element type and
  /// writes an xsi:type attribute only when the two differ.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "URKT_Typ"
      );
  /// <summary>
  /// Expected child element names in schema order. decodeContent matches the current element
  /// against entry 0, then entry 1, and so on up to entry 20 for FORMS. encodeContent writes
  /// literal element names and does not read this array. This order, the step indexes in
  /// decodeContent and the write order in encodeContent must therefore change together, or decoding
  /// will reject what encoding produces.
  /// </summary>
  protected static Object[] particleInfo = new Object[] {
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "CDE"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "ZLNR"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "EINTRAG"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "NEUERLAUBT"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "LOEERF"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "BEZEICHNUNG"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "TXT"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "TXTZUS"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "DATVOM"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "ZEICHEN"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "ABSCDE"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "NAME"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "ADR"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "RTS"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "FORM"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "EUID"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "HNL"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "ZWL"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "FUN"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "PER"
      ),
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"
      , "FORMS"
      )
    };

    /// <summary>
    /// Text of the first child element, null until set or decoded. decodeContent requires the
    /// element to be present, but the setter accepts null, and encodeContent writes the element
    /// whatever the field holds.
    /// </summary>
    protected String cDE = null;

    /// <summary>
    /// Returns null rather than throwing when the field is unset, unlike the FORMS accessors.
    /// </summary>
    public String getCDE() {
      return cDE;
      }

    public void setCDE( 
      String value 
      ) {
      cDE = value;
      }

    
    public String CDE {
      get {
        return cDE;
        }
      set {
        cDE = value;
        }
      }

    /// <summary>
    /// Filled by decodeContent from the second child, entry 1 of particleInfo. The string fields
    /// after it follow the same mapping, with the nth field taking entry n.
    /// </summary>
    protected String zLNR = null;

    public String getZLNR() {
      return zLNR;
      }

    public void setZLNR( 
      String value 
      ) {
      zLNR = value;
      }

    
    public String ZLNR {
      get {
        return zLNR;
        }
      set {
        zLNR = value;
        }
      }

    protected String eINTRAG = null;

    public String getEINTRAG() {
      return eINTRAG;
      }

    public void setEINTRAG( 
      String value 
      ) {
      eINTRAG = value;
      }

    
    public String EINTRAG {
      get {
        return eINTRAG;
        }
      set {
        eINTRAG = value;
        }
      }

    protected String nEUERLAUBT = null;

    public String getNEUERLAUBT() {
      return nEUERLAUBT;
      }

    public void setNEUERLAUBT( 
      String value 
      ) {
      nEUERLAUBT = value;
      }

    
    public String NEUERLAUBT {
      get {
        return nEUERLAUBT;
        }
      set {
        nEUERLAUBT = value;
        }
      }

    protected String lOEERF = null;

    public String getLOEERF() {
      return lOEERF;
      }

    public void setLOEERF( 
      String value 
      ) {
      lOEERF = value;
      }

    
    public String LOEERF {
      get {
        return lOEERF;
        }
      set {
        lOEERF = value;
        }
      }

    protected String bEZEICHNUNG = null;

    public String getBEZEICHNUNG() {
      return bEZEICHNUNG;
      }

    public void setBEZEICHNUNG( 
      String value 
      ) {
      bEZEICHNUNG = value;
      }

    
    public String BEZEICHNUNG {
      get {
        return bEZEICHNUNG;
        }
      set {
        bEZEICHNUNG = value;
        }
      }

    protected String tXT = null;

    public String getTXT() {
      return tXT;
      }

    public void setTXT( 
      String value 
      ) {
      tXT = value;
      }

    
    public String TXT {
      get {
        return tXT;
        }
      set {
        tXT = value;
        }
      }

    protected String tXTZUS = null;

    public String getTXTZUS() {
      return tXTZUS;
      }

    public void setTXTZUS( 
      String value 
      ) {
      tXTZUS = value;
      }

    
    public String TXTZUS {
      get {
        return tXTZUS;
        }
      set {
        tXTZUS = value;
        }
      }

    /// <summary>
    /// Kept as raw text. Neither decodeContent nor encodeContent converts it to a date type: the
    /// string from ReadString is stored as it is and handed as it is to encodeChars.
    /// </summary>
    protected String dATVOM = null;

    public String getDATVOM() {
      return dATVOM;
      }

    public void setDATVOM( 
      String value 
      ) {
      dATVOM = value;
      }

    
    public String DATVOM {
      get {
        return dATVOM;
        }
      set {
        dATVOM = value;
        }
      }

    protected String zEICHEN = null;

    public String getZEICHEN() {
      return zEICHEN;
      }

    public void setZEICHEN( 
      String value 
      ) {
      zEICHEN = value;
      }

    
    public String ZEICHEN {
      get {
        return zEICHEN;
        }
      set {
        zEICHEN = value;
        }
      }

    protected String aBSCDE = null;

    public String getABSCDE() {
      return aBSCDE;
      }

    public void setABSCDE( 
      String value 
      ) {
      aBSCDE = value;
      }

    
    public String ABSCDE {
      get {
        return aBSCDE;
        }
      set {
        aBSCDE = value;
        }
      }

    protected String nAME = null;

    public String getNAME() {
      return nAME;
      }

    public void setNAME( 
      String value 
      ) {
      nAME = value;
      }

    
    public String NAME {
      get {
        return nAME;
        }
      set {
        nAME = value;
        }
      }

    protected String aDR = null;

    public String getADR() {
      return aDR;
      }

    public void setADR( 
      String value 
      ) {
      aDR = value;
      }

    
    public String ADR {
      get {
        return aDR;
        }
      set {
        aDR = value;
        }
      }

    protected String rTS = null;

    public String getRTS() {
      return rTS;
      }

    public void setRTS( 
      String value 
      ) {
      rTS = value;
      }

    
    public String RTS {
      get {
        return rTS;
        }
      set {
        rTS = value;
        }
      }

    protected String fORM = null;

    public String getFORM() {
      return fORM;
      }

    public void setFORM( 
      String value 
      ) {
      fORM = value;
      }

    
    public String FORM {
      get {
        return fORM;
        }
      set {
        fORM = value;
        }
      }

    protected String eUID = null;

    public String getEUID() {
      return eUID;
      }

    public void setEUID( 
      String value 
      ) {
      eUID = value;
      }

    
    public String EUID {
      get {
        return eUID;
        }
      set {
        eUID = value;
        }
      }

    protected String hNL = null;

    public String getHNL() {
      return hNL;
      }

    public void setHNL( 
      String value 
      ) {
      hNL = value;
      }

    
    public String HNL {
      get {
        return hNL;
        }
      set {
        hNL = value;
        }
      }

    protected String zWL = null;

    public String getZWL() {
      return zWL;
      }

    public void setZWL( 
      String value 
      ) {
      zWL = value;
      }

    
    public String ZWL {
      get {
        return zWL;
        }
      set {
        zWL = value;
        }
      }

    protected String fUN = null;

    public String getFUN() {
      return fUN;
      }

    public void setFUN( 
      String value 
      ) {
      fUN = value;
      }

    
    public String FUN {
      get {
        return fUN;
        }
      set {
        fUN = value;
        }
      }

    /// <summary>
    /// Filled from entry 19 of particleInfo, the last required child. Only the optional FORMS may
    /// follow it.
    /// </summary>
    protected String pER = null;

    public String getPER() {
      return pER;
      }

    public void setPER( 
      String value 
      ) {
      pER = value;
      }

    
    public String PER {
      get {
        return pER;
        }
      set {
        pER = value;
        }
      }

    /// <summary>
    /// Optional nested child. Null means FORMS was absent from the decoded XML or was never set,
    /// and in that case encodeContent leaves the FORMS element out entirely.
    /// </summary>
    protected URKT_Typ_FORMS fORMS = null;

    /// <summary>
    /// Throws XBException instead of returning null when the field is unset, so callers reading
    /// this optional child should check isSetFORMS first.
    /// </summary>
    public URKT_Typ_FORMS getFORMS() {
      if (fORMS == null) {
        throw new XBException("field fORMS not set");
        }
      return fORMS;
      }

    /// <summary>
    /// The only way to test for FORMS without an exception, because both getFORMS and the FORMS
    /// property getter throw when the field is null.
    /// </summary>
    public bool isSetFORMS() {
      return (fORMS != null);
      }

    public void setFORMS(
      URKT_Typ_FORMS value
      ) {
      // Passing null clears the field, after which isSetFORMS returns false and both getters throw
      // again.
      fORMS = value;
      }

    /// <summary>
    /// Reads and writes the same field as getFORMS and setFORMS, including the throw on a null
    /// read.
    /// </summary>
    public URKT_Typ_FORMS FORMS {
      get {
        if (fORMS == null) {
          throw new XBException("field fORMS not set");
          }
        return fORMS;
        }
      set {
        fORMS = value;
        }
      }

  /**
  * Default constructor
  */
  public URKT_Typ() {
    }

  /**
  * Validate all present attributes found in the specified array.
  * @param _attrPresenceFlags A boolean array indicating whether attributes were present in XML instance.
  *                           The array has a Boolean value at the index of each field's presence flag.
  */
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

  /**
  * Decodes an attribute from an XML stream.
  * @param name  The attribute's local name.
  * @param ns    The attribute's namespace.
  * @param prefix The attribute's namespace prefix.
  * @param text  The attribute's text contents.
  * @param _attrPresenceFlags  A boolean array in which to save attribute presence flags.
  *                            Set the appropriate array index to "true" if name is not optional and is decoded.
  * @param xbContext The XBContext
  * @return True if attribute was decoded.
  */
protected virtual bool decodeAttr(String name, String ns, String prefix, String text
  , bool[] _attrPresenceFlags, XBContext xbContext) {
    // This type declares no attributes, so every attribute that decode forwards is reported as not
    // decoded and its value is dropped.
    return false;
    }   

  /**
  * Encodes the element's attributes to an XML stream.
  * @param encoder             The XML encoder.
  * @param xbContext The XBContext
  */
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

  /**
  * Decodes the element's XML content from an XML stream.
  * @param reader              The XML stream reader.
  * @param xbContext The XBContext
  * @param decodeAllContent True if decoding should throw exception if unexpected content remains.
  */
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
  bool decodeAllContent)
{
  // These two locals hold the name and namespace of the current child element. Each matched step
  // refreshes them after advancing, so the next step compares against the new element.
  String  _localName;
  String  _namespaceURI;

  try {
    bool _proceed;

    // elementEmpty was set by decode. An empty element has no children to move to, so the search
    // is skipped and the final else branch throws for the missing first child.
    if (elementEmpty) {
      _proceed = false;
    }else {
      // The result decides whether there is a child element to examine. A false result leads to
      // the occurrences exception at the end of the method.
      _proceed = XMLStreamHelper.moveToContentElement(reader);
    }

    if (_proceed) {
      _localName   = reader.LocalName;
      _namespaceURI  = reader.NamespaceURI;
      
      // Step 0 of the fixed sequence requires the current element to be CDE. If the first child is
      // ZLNR instead, the names do not match; since _proceed is true, the else-if throws
      // XBUnexpectedElementException carrying ZLNR's namespace and name.
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        // ReadString gathers the text content of the current element. The result is stored
        // directly, with no trimming or type conversion.
        String cDE = reader.ReadString();
        this.cDE = cDE;
        // Moves on to the next child so the following step sees it. Name and namespace are
        // refreshed only if a child exists; otherwise the old values stay, but every later step
        // checks _proceed before using them.
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "cDE");
      }
      
      // Step 1 expects ZLNR, and each required string child repeats this pattern. A match stores
      // the text and advances. A different element throws XBUnexpectedElementException. Running
      // out of elements throws XBOccurrencesException naming the missing field.
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String zLNR = reader.ReadString();
        this.zLNR = zLNR;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        // Worked example: if the content ends right after CDE, _proceed is false at this step, so
        // this throws with a count of 0 and the field name zLNR.
        throw new XBOccurrencesException(0, "zLNR");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String eINTRAG = reader.ReadString();
        this.eINTRAG = eINTRAG;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "eINTRAG");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String nEUERLAUBT = reader.ReadString();
        this.nEUERLAUBT = nEUERLAUBT;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "nEUERLAUBT");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String lOEERF = reader.ReadString();
        this.lOEERF = lOEERF;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "lOEERF");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String bEZEICHNUNG = reader.ReadString();
        this.bEZEICHNUNG = bEZEICHNUNG;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "bEZEICHNUNG");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String tXT = reader.ReadString();
        this.tXT = tXT;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "tXT");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String tXTZUS = reader.ReadString();
        this.tXTZUS = tXTZUS;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "tXTZUS");
      }
      
      // Step 8. Document order must match exactly: if TXTZUS was missing and DATVOM came straight
      // after TXT, step 7 would already have thrown on DATVOM as an unexpected element.
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String dATVOM = reader.ReadString();
        this.dATVOM = dATVOM;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "dATVOM");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String zEICHEN = reader.ReadString();
        this.zEICHEN = zEICHEN;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "zEICHEN");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String aBSCDE = reader.ReadString();
        this.aBSCDE = aBSCDE;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "aBSCDE");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String nAME = reader.ReadString();
        this.nAME = nAME;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "nAME");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String aDR = reader.ReadString();
        this.aDR = aDR;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "aDR");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String rTS = reader.ReadString();
        this.rTS = rTS;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "rTS");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String fORM = reader.ReadString();
        this.fORM = fORM;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "fORM");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String eUID = reader.ReadString();
        this.eUID = eUID;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "eUID");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String hNL = reader.ReadString();
        this.hNL = hNL;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "hNL");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String zWL = reader.ReadString();
        this.zWL = zWL;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "zWL");
      }
      
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String fUN = reader.ReadString();
        this.fUN = fUN;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "fUN");
      }
      
      // Step 19 is the last required string child. Failing here names pER; passing leaves only the
      // optional FORMS to check.
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[19],
        _namespaceURI, _localName)) {
        xbContext.decodeSchemaLocationAttrs(reader);
        String pER = reader.ReadString();
        this.pER = pER;
        _proceed  = XMLStreamHelper.moveToContentElement(reader);

        if (_proceed)
        {
          _localName    = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
        }
      }
      else if (_proceed)
      {
        throw new XBUnexpectedElementException(
          _namespaceURI, _localName);
      }
      else
      {
        throw new XBOccurrencesException(0, "pER");
      }
      
      // Step 20, FORMS, is optional. Unlike the earlier steps it has no else branch, so a
      // different element, or no element at all, falls through to the final leftover check.
      if (_proceed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[20],
        _namespaceURI, _localName)) {
        // A new instance is created on each match, replacing any FORMS object left from an earlier
        // decode or set call.
        fORMS = new URKT_Typ_FORMS();
        xbContext.decodeSchemaLocationAttrs(reader);
        fORMS.decode(
          reader
          , xbContext
          ,false
          , false
          );
        // Advances past the nested element so the leftover check below sees whatever follows it.
        _proceed  = XMLStreamHelper.moveToContentElement(reader);
      }
      
      // decode passes decodeAllContent as true, so any element still present here is rejected.
      // Examples are a second FORMS after the first, or an unknown element right after PER, which
      // fails the FORMS match and arrives here.
      if (decodeAllContent && _proceed) {
        throw new XBUnexpectedElementException(
          reader.NamespaceURI, reader.LocalName);
        }
      }
    else {
     // Reached when the element is empty or has no child element at all, meaning the required
     // first child is missing.
     throw new XBOccurrencesException(0);
     }
   // Reports whether another element remains. This can only be true when decodeAllContent is
   // false, because otherwise the check above throws.
   return _proceed;
  } catch (XmlException e) {
    // Reader-level XML errors are rethrown as XBException, with the original kept as the inner
    // exception.
    throw new XBException(e.ToString(), e);
  } // catch
}

/**
* Encodes the element's XML content to an XML stream.
* @param encoder             The XML encoder.
* @param xbContext The XBContext
*/
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
  // Writes all twenty string children in the order decodeContent expects. Each element is started
  // and ended whatever its field holds, including null, so the element count does not depend on
  // which fields were set.
  encoder.encodeStartElement(
    "CDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _cDE = cDE;
    encoder.encodeChars(_cDE);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "ZLNR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _zLNR = zLNR;
    encoder.encodeChars(_zLNR);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "EINTRAG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _eINTRAG = eINTRAG;
    encoder.encodeChars(_eINTRAG);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "NEUERLAUBT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _nEUERLAUBT = nEUERLAUBT;
    encoder.encodeChars(_nEUERLAUBT);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "LOEERF", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _lOEERF = lOEERF;
    encoder.encodeChars(_lOEERF);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "BEZEICHNUNG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _bEZEICHNUNG = bEZEICHNUNG;
    encoder.encodeChars(_bEZEICHNUNG);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "TXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _tXT = tXT;
    encoder.encodeChars(_tXT);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "TXTZUS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _tXTZUS = tXTZUS;
    encoder.encodeChars(_tXTZUS);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "DATVOM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _dATVOM = dATVOM;
    encoder.encodeChars(_dATVOM);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "ZEICHEN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _zEICHEN = zEICHEN;
    encoder.encodeChars(_zEICHEN);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "ABSCDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _aBSCDE = aBSCDE;
    encoder.encodeChars(_aBSCDE);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "NAME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _nAME = nAME;
    encoder.encodeChars(_nAME);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "ADR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _aDR = aDR;
    encoder.encodeChars(_aDR);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "RTS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _rTS = rTS;
    encoder.encodeChars(_rTS);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _fORM = fORM;
    encoder.encodeChars(_fORM);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "EUID", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _eUID = eUID;
    encoder.encodeChars(_eUID);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "HNL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _hNL = hNL;
    encoder.encodeChars(_hNL);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "ZWL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _zWL = zWL;
    encoder.encodeChars(_zWL);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "FUN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _fUN = fUN;
    encoder.encodeChars(_fUN);

  encoder.encodeEndElement();

  encoder.encodeStartElement(
    "PER", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

    String _pER = pER;
    encoder.encodeChars(_pER);

  encoder.encodeEndElement();

  // FORMS is written only when set, matching its optional handling in decodeContent. This method
  // writes the wrapping element; the nested object writes its own content through its encode, with
  // a null declared type and ignoreContent false.
  if (fORMS != null) {
    encoder.encodeStartElement(
      "FORMS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);

      URKT_Typ_FORMS _fORMS = fORMS;
      _fORMS.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
    }
  }

  /**
  * Decodes an instance of this element from an XML stream.
  * @param reader  The XML stream reader.
  * @param xbContext The XBContext
  * @param isNilled True if the element is nilled.
  * @param hasDefault True if FIXED or DEFAULT was specified for declaration.  
  */
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    // Runs while the reader is still on the start element, before the attribute loop moves it onto
    // the attributes.
    decodeNamespaces(reader);

    // Checked before the loop moves the reader onto attributes. The result is stored in
    // elementEmpty for decodeContent to use.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    // Visits each attribute of the start element. When there are none, MoveToFirstAttribute
    // returns false and the body never runs.
    for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute()) { 
      String text = reader.Value;
      String ns = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      // Schema-instance attributes and namespace declarations are skipped, and the rest go to
      // decodeAttr, which accepts none for this type. The presence array passed is null, so any
      // decodeAttr override has to handle a null array.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { 
        decodeAttr(name, ns, prefix, text, null, xbContext);
        }
      }   

    // Does nothing in this class. It too receives null in place of a presence array.
    validateAttrs(null);

    // A nilled element must have no content. The fields keep their earlier values, and none of the
    // required-element checks run.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
      }

    // Passing true makes any child element left after the known sequence an error rather than a
    // silent stop.
    decodeContent(reader, xbContext, true);
    }

  /**
  * Encodes an instance of this element to an XML stream.
  * @param encoder         The XML encoder.
  * @param xbContext The XBContext
  * @param elemDeclType    The declared type of the element; if it differs, the XSI type is encoded.
  * @param ignoreContent   If true, encodes nil="true" and omits element content.
  */
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
    bool ignoreContent) {

    // Namespace declarations come first, ahead of any attribute this method writes.
    encodeNamespaces(encoder);

    // With elemDeclType null or equal to XSD_TYPE, nothing extra is written. With any other
    // qualified name, an xsi:type attribute naming this type is added.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) { 
      encoder.encodeXsiType(XSD_TYPE);
      }

    encodeAttrs(encoder, xbContext);

    // With ignoreContent set, xsi:nil="true" is written after the regular attributes and the
    // method returns, so no child element is produced even when fields hold values. This pairs
    // with the isNilled path in decode.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
      }

    encodeContent(encoder, xbContext);
    }

  }
}
