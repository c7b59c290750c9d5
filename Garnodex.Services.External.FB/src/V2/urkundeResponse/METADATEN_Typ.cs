/*
 * Maps one metadata XML element, whose children appear in a fixed order, to and from an object
 * that holds one field per child. Reading goes through decode, which handles namespaces,
 * attributes and the nil case, then calls decodeContent; decodeContent walks the children in the
 * order of particleInfo and fills the fields. Writing goes through encode, which writes an
 * xsi:type or xsi:nil attribute when needed, then calls encodeContent to write the children in the
 * same order. Five children are optional and are tracked either by a null reference or by a _set_
 * flag. The getters of optional fields throw when the field is unset, and encodeContent skips
 * unset fields.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

 namespace Garnodex.Services.External.FB.V2.urkundeResponse {


   /// <summary>
   /// Twelve children are required and are stored as plain fields. DOKUMENTART counts as absent
   /// while it is null. DOKUMENTENDATUM, BEMERKUNG, STICHTAG and GKL each pair a value field with a
   /// _set_ flag, and the flag alone decides whether the value is visible.
   /// </summary>
   public class METADATEN_Typ : XBComplexType {
     /// <summary>
     /// Set by decode before decodeContent runs. A true value makes decodeContent skip the reader
     /// and go straight to the missing-KEY error.
     /// </summary>
     protected System.Boolean elementEmpty;
     protected String kEY;
     /// <summary>
     /// A decimal with no null state, so it reads as 0 until decoding or a setter assigns it.
     /// </summary>
     protected Decimal uRKID;
     protected String fNR;
     protected String aZ;
     /// <summary>
     /// Null means the optional child is absent. The getter, the property and encodeContent all
     /// test this reference, and no separate flag exists.
     /// </summary>
     protected CODE_TEXT_Typ dOKUMENTART;
     protected String dOKUMENTENDATUM;
     /// <summary>
     /// Marks DOKUMENTENDATUM as present. The string can hold an old value while this flag is
     /// false, so code must test the flag and not the string.
     /// </summary>
     protected System.Boolean _set_dOKUMENTENDATUM;
     protected String zNR;
     protected String pNR;
     protected String fKEN;
     protected String uNR;
     protected String dKZ;
     protected String vNR;
     protected String bEMERKUNG;
     protected System.Boolean _set_bEMERKUNG;
     protected String sTICHTAG;
     protected System.Boolean _set_sTICHTAG;
     protected String gKL;
     protected System.Boolean _set_gKL;
     protected String vON;
     /// <summary>
     /// Defaults to false, so an object that was never decoded encodes OEFFENTLICH as false.
     /// </summary>
     protected System.Boolean oEFFENTLICH;
     /// <summary>
     /// encode compares the caller's declared type with this name. If they differ, encode writes an
     /// xsi:type attribute naming this type.
     /// </summary>
     public static readonly XBQualifiedName XSD_TYPE = 
       new XBQualifiedName(
         "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
         "METADATEN_Typ");
     /// <summary>
     /// Index i is the expected name of the i-th child, and decodeContent reads the entries by
     /// fixed index 0 to 16. Reordering, inserting or removing an entry breaks the decoder unless
     /// every index there is changed to match.
     /// </summary>
     protected static Object[] particleInfo = 
       { 
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "KEY"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "URKID"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "FNR"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "AZ"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "DOKUMENTART"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "DOKUMENTENDATUM"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "ZNR"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "PNR"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "FKEN"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "UNR"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "DKZ"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "VNR"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "BEMERKUNG"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "STICHTAG"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "GKL"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "VON"),
         new XBQualifiedName(
           "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse",
           "OEFFENTLICH")
       };
    /// <summary>
    /// A required field, so the getter makes no presence check and returns null if KEY was never
    /// set.
    /// </summary>
    public String getKEY(){
    return kEY;
    }
    public void setKEY(System.String value){
      kEY = value;
    }
    /// <summary>
    /// The property and the getKEY/setKEY pair read and write the same field, so either style can
    /// be used. This holds for every field below.
    /// </summary>
    public System.String KEY {
      get {
        return kEY;
      }
      set {
        kEY = value;
      }
    }
    public Decimal getURKID(){
    return uRKID;
    }
    public void setURKID(Decimal value){
      uRKID = value;
    }
    public Decimal URKID {
      get {
        return uRKID;
      }
      set {
        uRKID = value;
      }
    }
    public String getFNR(){
    return fNR;
    }
    public void setFNR(System.String value){
      fNR = value;
    }
    public System.String FNR {
      get {
        return fNR;
      }
      set {
        fNR = value;
      }
    }
    public String getAZ(){
    return aZ;
    }
    public void setAZ(System.String value){
      aZ = value;
    }
    public System.String AZ {
      get {
        return aZ;
      }
      set {
        aZ = value;
      }
    }
    /// <summary>
    /// Throws instead of returning null, so callers should call isSetDOKUMENTARTfirst when the
    /// child may be missing.
    /// </summary>
    public CODE_TEXT_Typ getDOKUMENTART(){
      if (dOKUMENTART == null) 
        throw new XBException("field dOKUMENTART not set");
      return dOKUMENTART;
    }
    public System.Boolean isSetDOKUMENTART() {
      return dOKUMENTART != null;
    }
    /// <summary>
    /// Passing null makes the field unset again: isSetDOKUMENTART then returns false and
    /// encodeContent omits the element.
    /// </summary>
    public void setDOKUMENTART(CODE_TEXT_Typ value){
      dOKUMENTART = value;
    }
    public CODE_TEXT_Typ DOKUMENTART {
      get {
        if (dOKUMENTART == null) 
          throw new XBException("field dOKUMENTART not set");
        return dOKUMENTART;
      }
      set {
        dOKUMENTART = value;
      }
    }
    /// <summary>
    /// Tests the flag, not the string, so a value set to null through the setter is returned as
    /// null and not reported as unset.
    /// </summary>
    public String getDOKUMENTENDATUM(){
    if (!_set_dOKUMENTENDATUM) { 
    throw new XBException("field dOKUMENTENDATUM not set");
    }
    return dOKUMENTENDATUM;
    }
    public System.Boolean isSetDOKUMENTENDATUM() {
      return _set_dOKUMENTENDATUM;
    }
    /// <summary>
    /// Any value, null included, marks the field as present, and encodeContent will then write the
    /// element.
    /// </summary>
    public void setDOKUMENTENDATUM(System.String value){
      dOKUMENTENDATUM = value;
      _set_dOKUMENTENDATUM = true;
    }
    /// <summary>
    /// Clears only the flag and leaves the old string in place. The getter and encodeContent hide
    /// it until a new value is set.
    /// </summary>
    public void setDOKUMENTENDATUM(){
      _set_dOKUMENTENDATUM = false;
    }
    /// <summary>
    /// Gives the same checks as getDOKUMENTENDATUM and setDOKUMENTENDATUM(value), but no property
    /// form can clear the flag, so only setDOKUMENTENDATUM() unsets it.
    /// </summary>
    public System.String DOKUMENTENDATUM {
      get {
    	  if (!_set_dOKUMENTENDATUM) { 
    	    throw new XBException("field dOKUMENTENDATUM not set");
         }
        return dOKUMENTENDATUM;
      }
      set {
        dOKUMENTENDATUM = value;
        _set_dOKUMENTENDATUM = true;
      }
    }
    public String getZNR(){
    return zNR;
    }
    public void setZNR(System.String value){
      zNR = value;
    }
    public System.String ZNR {
      get {
        return zNR;
      }
      set {
        zNR = value;
      }
    }
    public String getPNR(){
    return pNR;
    }
    public void setPNR(System.String value){
      pNR = value;
    }
    public System.String PNR {
      get {
        return pNR;
      }
      set {
        pNR = value;
      }
    }
    public String getFKEN(){
    return fKEN;
    }
    public void setFKEN(System.String value){
      fKEN = value;
    }
    public System.String FKEN {
      get {
        return fKEN;
      }
      set {
        fKEN = value;
      }
    }
    public String getUNR(){
    return uNR;
    }
    public void setUNR(System.String value){
      uNR = value;
    }
    public System.String UNR {
      get {
        return uNR;
      }
      set {
        uNR = value;
      }
    }
    public String getDKZ(){
    return dKZ;
    }
    public void setDKZ(System.String value){
      dKZ = value;
    }
    public System.String DKZ {
      get {
        return dKZ;
      }
      set {
        dKZ = value;
      }
    }
    public String getVNR(){
    return vNR;
    }
    public void setVNR(System.String value){
      vNR = value;
    }
    public System.String VNR {
      get {
        return vNR;
      }
      set {
        vNR = value;
      }
    }
    /// <summary>
    /// Uses the same flag pattern as DOKUMENTENDATUM: it throws while _set_bEMERKUNG is false.
    /// </summary>
    public String getBEMERKUNG(){
    if (!_set_bEMERKUNG) { 
    throw new XBException("field bEMERKUNG not set");
    }
    return bEMERKUNG;
    }
    public System.Boolean isSetBEMERKUNG() {
      return _set_bEMERKUNG;
    }
    public void setBEMERKUNG(System.String value){
      bEMERKUNG = value;
      _set_bEMERKUNG = true;
    }
    /// <summary>
    /// Unsets BEMERKUNG but keeps its string. Only the flag is reset.
    /// </summary>
    public void setBEMERKUNG(){
      _set_bEMERKUNG = false;
    }
    public System.String BEMERKUNG {
      get {
    	  if (!_set_bEMERKUNG) { 
    	    throw new XBException("field bEMERKUNG not set");
         }
        return bEMERKUNG;
      }
      set {
        bEMERKUNG = value;
        _set_bEMERKUNG = true;
      }
    }
    /// <summary>
    /// STICHTAG follows the same flag rules as the other optional text fields.
    /// </summary>
    public String getSTICHTAG(){
    if (!_set_sTICHTAG) { 
    throw new XBException("field sTICHTAG not set");
    }
    return sTICHTAG;
    }
    public System.Boolean isSetSTICHTAG() {
      return _set_sTICHTAG;
    }
    public void setSTICHTAG(System.String value){
      sTICHTAG = value;
      _set_sTICHTAG = true;
    }
    public void setSTICHTAG(){
      _set_sTICHTAG = false;
    }
    public System.String STICHTAG {
      get {
    	  if (!_set_sTICHTAG) { 
    	    throw new XBException("field sTICHTAG not set");
         }
        return sTICHTAG;
      }
      set {
        sTICHTAG = value;
        _set_sTICHTAG = true;
      }
    }
    /// <summary>
    /// GKL is optional and uses the same flag rules.
    /// </summary>
    public String getGKL(){
    if (!_set_gKL) { 
    throw new XBException("field gKL not set");
    }
    return gKL;
    }
    public System.Boolean isSetGKL() {
      return _set_gKL;
    }
    public void setGKL(System.String value){
      gKL = value;
      _set_gKL = true;
    }
    public void setGKL(){
      _set_gKL = false;
    }
    public System.String GKL {
      get {
    	  if (!_set_gKL) { 
    	    throw new XBException("field gKL not set");
         }
        return gKL;
      }
      set {
        gKL = value;
        _set_gKL = true;
      }
    }
    /// <summary>
    /// VON is required, so it has no flag and no check. decodeContent rejects input that lacks it,
    /// and encodeContent always writes it.
    /// </summary>
    public String getVON(){
    return vON;
    }
    public void setVON(System.String value){
      vON = value;
    }
    public System.String VON {
      get {
        return vON;
      }
      set {
        vON = value;
      }
    }
    /// <summary>
    /// Returns false until the value is decoded or set, because a Boolean field cannot be unset.
    /// </summary>
    public System.Boolean getOEFFENTLICH(){
    return oEFFENTLICH;
    }
    public void setOEFFENTLICH(System.Boolean value){
      oEFFENTLICH = value;
    }
    public System.Boolean OEFFENTLICH {
      get {
        return oEFFENTLICH;
      }
      set {
        oEFFENTLICH = value;
      }
    }
    /// <summary>
    /// The type declares no attributes, so there is nothing to validate. decode passes null for the
    /// flag array.
    /// </summary>
    protected virtual void validateAttrs(System.Boolean[] _attrPresenceFlags) {
    }
    /// <summary>
    /// Returning false means the attribute was not recognised. decode ignores the result, so
    /// unknown attributes are dropped silently.
    /// </summary>
    protected virtual System.Boolean decodeAttr(
      String name,
      String ns,
      String prefix,
      String text,
      System.Boolean[] _attrPresenceFlags,
      XBContext xbContext) {
      return false;
    }
    /// <summary>
    /// Writes no attributes, because the type declares none.
    /// </summary>
    protected virtual void encodeAttrs(
      XBXmlEncoder encoder,
      XBContext xbContext) {
    }
    /// <summary>
    /// Reads the children in particleInfo order. After each match it advances, and result tells
    /// whether another child element follows. A required child throws XBOccurrencesException if
    /// input ends before it, and XBUnexpectedElementException if a different element stands in its
    /// place. An optional child that does not match is skipped, and localName stays unchanged so
    /// the next block tests the same element. The method returns true only when elements remain
    /// after OEFFENTLICH.
    /// </summary>
    protected virtual System.Boolean decodeContent(
      XmlTextReader reader,
      XBContext xbContext,
      System.Boolean decodeAllContent) {
      try {
        System.Boolean result;
        // An empty element such as a self-closing tag has no children to move to, so result starts
        // as false.
        if (elementEmpty)
          result = false;
        else
          result = XMLStreamHelper.moveToContentElement(reader);
        // localName and namespaceURI always describe the current candidate element, and every
        // block below compares against them.
        if (result) {
          String localName = null;
          String namespaceURI = null;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          // KEY is the first required child. A mismatch here means the content begins with some
          // other element.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[0],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            // The raw text is kept without trimming or collapsing. This holds for every string
            // child that has no whitespaceCollapse call.
            System.String text = reader.ReadString();
            kEY = text;
            // Moves past KEY to the next element. When none remains, result turns false and later
            // blocks take their missing-element branch.
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            // If an element is present but has the wrong name, that is reported first. Only the
            // end of the content becomes an occurrence error naming the field.
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "kEY");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[1],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text;
            text = reader.ReadString();
            // Collapses runs of whitespace and trims the ends before parsing. A value of " 42 "
            // becomes "42" and is stored as the decimal 42.
            text = XBSimpleType.whitespaceCollapse(text);
            // Text that parseDecimal cannot read makes it throw, and decoding stops at this child.
            uRKID = XBSimpleType.parseDecimal(text);
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "uRKID");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[2],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            fNR = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "fNR");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[3],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            aZ = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "aZ");
          }
          // There is no else branch, so a missing DOKUMENTART is allowed and the field stays null.
          // If the same object is decoded again, a value left from an earlier decode also stays.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[4],
                namespaceURI, localName)) {
            // A fresh instance is decoded each time, and the nested decode reads the whole child
            // element before the reader advances.
            dOKUMENTART = new CODE_TEXT_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            dOKUMENTART.decode(reader, xbContext, false, false);
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // Also optional. The text is whitespace-collapsed and the flag is set, so a present but
          // empty element counts as set with an empty string.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[5],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text;
            text = reader.ReadString();
            text = XBSimpleType.whitespaceCollapse(text);
            dOKUMENTENDATUM = text;
            _set_dOKUMENTENDATUM = true;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // The first required child after the two optional ones. For input KEY, URKID, FNR, AZ,
          // ZNR, the DOKUMENTART and DOKUMENTENDATUM blocks see "ZNR" and skip, and this block
          // matches it.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[6],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            zNR = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "zNR");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[7],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            pNR = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "pNR");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[8],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            fKEN = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "fKEN");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[9],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            uNR = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "uNR");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[10],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            dKZ = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "dKZ");
          }
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[11],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            vNR = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "vNR");
          }
          // BEMERKUNG is optional and, unlike STICHTAG, keeps its text without collapsing it.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[12],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            bEMERKUNG = text;
            _set_bEMERKUNG = true;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // The collapse trims and normalises STICHTAG before storing it, and the flag marks it
          // present.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[13],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text;
            text = reader.ReadString();
            text = XBSimpleType.whitespaceCollapse(text);
            sTICHTAG = text;
            _set_sTICHTAG = true;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // GKL is optional, keeps its raw text and sets its flag.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[14],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text = reader.ReadString();
            gKL = text;
            _set_gKL = true;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // VON is required after three optional children, so an element that none of BEMERKUNG,
          // STICHTAG or GKL matched must be VON, or this block throws.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[15],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text;
            text = reader.ReadString();
            text = XBSimpleType.whitespaceCollapse(text);
            vON = text;
            result = XMLStreamHelper.moveToContentElement(reader);
            if (result) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "vON");
          }
          // OEFFENTLICH is the last required child.
          if (result &&
              XBQualifiedName.namesMatch(
                (XBQualifiedName)particleInfo[16],
                namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text;
            text = reader.ReadString();
            text = XBSimpleType.whitespaceCollapse(text);
            // parseBoolean reads the collapsed text, so " true " becomes true.
            oEFFENTLICH = XBSimpleType.parseBoolean(text);
            // localName is not refreshed here because no block follows. Only result is checked
            // below, to see whether anything remains.
            result = XMLStreamHelper.moveToContentElement(reader);
          } else {
            if (result)
               throw new XBUnexpectedElementException(
                 namespaceURI, localName);
            throw new XBOccurrencesException(0, "oEFFENTLICH");
          }
          // decode passes true, so any element left after OEFFENTLICH is rejected. A caller
          // passing false gets true back and must handle those elements itself.
          if (decodeAllContent && result)
            throw new XBUnexpectedElementException(
              reader.NamespaceURI, reader.LocalName);
        } else {
          // Reached when the element is empty or has no child elements. KEY is required, so the
          // occurrence error is raised.
          throw new XBOccurrencesException(0);
        }
        return result;
      } catch (XmlException ex) {
         throw new XBException(ex.ToString(), ex);
      }
    }
    /// <summary>
    /// Writes the children in the same order that decodeContent expects. Required children are
    /// written whatever their values are. Optional ones are written only when their null test or
    /// _set_ flag says they are present.
    /// </summary>
    protected virtual void encodeContent(
      XBXmlEncoder encoder,
      XBContext xbContext) {
        encoder.encodeStartElement(
          "KEY",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        String text = kEY;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "URKID",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        // The formatted decimal has no markup characters, so it is written without escaping.
        text = XBSimpleType.formatDecimal(uRKID);
        encoder.encodeCharsNoEscaping(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "FNR",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = fNR;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "AZ",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = aZ;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        // A null DOKUMENTART leaves out the whole element, start and end tags included.
        if (dOKUMENTART != null) {
        encoder.encodeStartElement(
          "DOKUMENTART",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
          dOKUMENTART.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
        // The flag, not the string, decides whether DOKUMENTENDATUM is written. A flag set with a
        // null value still emits the element.
        if (_set_dOKUMENTENDATUM) {
        encoder.encodeStartElement(
          "DOKUMENTENDATUM",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
          text = dOKUMENTENDATUM;
          encoder.encodeChars(text);
          encoder.encodeEndElement();
        }
        encoder.encodeStartElement(
          "ZNR",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = zNR;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "PNR",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = pNR;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "FKEN",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = fKEN;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "UNR",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = uNR;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "DKZ",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = dKZ;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "VNR",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = vNR;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        // BEMERKUNG, STICHTAG and GKL each follow the same flag test.
        if (_set_bEMERKUNG) {
        encoder.encodeStartElement(
          "BEMERKUNG",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
          text = bEMERKUNG;
          encoder.encodeChars(text);
          encoder.encodeEndElement();
        }
        if (_set_sTICHTAG) {
        encoder.encodeStartElement(
          "STICHTAG",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
          text = sTICHTAG;
          encoder.encodeChars(text);
          encoder.encodeEndElement();
        }
        if (_set_gKL) {
        encoder.encodeStartElement(
          "GKL",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
          text = gKL;
          encoder.encodeChars(text);
          encoder.encodeEndElement();
        }
        // VON is written even when the field was never set.
        encoder.encodeStartElement(
          "VON",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        text = vON;
        encoder.encodeChars(text);
        encoder.encodeEndElement();
        encoder.encodeStartElement(
          "OEFFENTLICH",
          _urkundeResponse.NS_URI,
          _urkundeResponse.NS_PREFIX);
        // Boolean.ToString gives "True" or "False". Lowercasing gives "true" or "false", which
        // parseBoolean in decodeContent reads back.
        text = oEFFENTLICH.ToString().ToLower();
        encoder.encodeCharsNoEscaping(text);
        encoder.encodeEndElement();
    }
    /// <summary>
    /// Call this with the reader on the start tag of the element. It reads the namespaces and
    /// attributes, then either checks that a nilled element is empty or decodes all children. The
    /// hasDefault argument is not read here.
    /// </summary>
    public virtual void decode(
      XmlTextReader reader,
      XBContext xbContext,
      System.Boolean isNilled,
      System.Boolean hasDefault) {
      decodeNamespaces(reader);
      // Must run before the attribute loop moves the reader onto attributes. decodeContent relies
      // on this flag to detect an element with no content.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (System.Boolean moreAttrs = reader.MoveToFirstAttribute();
           moreAttrs;
           moreAttrs = reader.MoveToNextAttribute()) {
        String attrValue = reader.Value;
        String ns = reader.NamespaceURI;
        String ln = reader.LocalName;
        String prefix = reader.Prefix;
        // Skips xsi attributes such as type and nil, and namespace declarations, because those are
        // handled elsewhere. Every other attribute goes to decodeAttr.
        if (ns.CompareTo(
              "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo(
              "http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr(ln, ns, prefix, attrValue, null, xbContext);
        }
      }
      // Null is passed because decodeAttr records no presence flags for this type.
      validateAttrs(null);
      // With isNilled set, the element must have no content, and every field keeps its current
      // value.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        // Passing true makes decodeContent reject any element that follows OEFFENTLICH.
        decodeContent(reader, xbContext, true);
      }
    }
    /// <summary>
    /// Writes namespaces, an optional xsi:type and the attributes, then either xsi:nil="true" or
    /// the full content. Both paths share the same start tag, which the caller is expected to have
    /// opened.
    /// </summary>
    public virtual void encode(
      XBXmlEncoder encoder,
      XBContext xbContext,
      XBQualifiedName elemDeclType,
      System.Boolean ignoreContent) {
      encodeNamespaces(encoder); 
      // A null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type. Only a differing
      // declared type triggers it.
      if (elemDeclType != null && 
          !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // When ignoreContent is true, only the nil attribute is written and no children follow, so
      // the field values do not matter.
      if (ignoreContent) {
        encoder.encodeAttr(
          "nil",
          "http://www.w3.org/2001/XMLSchema-instance",
          "xsi",
          "true");
      } else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
