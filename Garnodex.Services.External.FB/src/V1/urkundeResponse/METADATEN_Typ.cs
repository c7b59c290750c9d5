/*
 * Maps one XML element of the METADATEN_Typ schema type to fields and back, for the namespace held
 * in XSD_TYPE. Required children live in plain fields with no presence tracking, while optional
 * children record presence separately: DOKUMENTART by being non-null, the optional strings by a
 * matching _set_ flag. decode reads the namespaces and attributes of the start tag, then hands the
 * children to decodeContent, which walks them in the fixed order of particleInfo. encode writes
 * the namespaces, an optional xsi:type and attributes, then either xsi:nil or encodeContent, which
 * writes children in that same order so decode can read its output back.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.urkundeResponse
{ /** "DOKUMENTART" is an optional element */
  /** "DOKUMENTENDATUM" is an optional element */
  /** "BEMERKUNG" is an optional element */
  /** "STICHTAG" is an optional element */
  /** "GKL" is an optional element */
    public class METADATEN_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this schema type; encode compares it with the declared element type to
        /// decide whether an xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "METADATEN_Typ"
        );

        /// <summary>
        /// Set by decode from the start tag before decodeContent runs; when true, decodeContent
        /// treats the element as having no children and fails because KEY is required. An instance
        /// that calls decodeContent without decode sees the value left by the last decode, or
        /// false.
        /// </summary>
        protected bool elementEmpty = false;
  /** KEY xs:string */ 
        protected string kEY;
  /** URKID xs:decimal */ 
        protected decimal uRKID;
  /** FNR xs:string */ 
        protected string fNR;
  /** AZ xs:string */ 
        protected string aZ;
  /** DOKUMENTART CODE_TEXT_Typ */ 
        protected CODE_TEXT_Typ dOKUMENTART;
  /** DOKUMENTENDATUM xs:string */ 
        protected string dOKUMENTENDATUM;
        /// <summary>
        /// Presence flag for the optional DOKUMENTENDATUM string, kept apart from the value because
        /// the value alone cannot show whether the element was set. The getter, the property and
        /// encodeContent all test this flag rather than the string, and BEMERKUNG, STICHTAG and GKL
        /// below follow the same scheme.
        /// </summary>
        protected bool _set_dOKUMENTENDATUM = false;
  /** ZNR xs:string */ 
        protected string zNR;
  /** PNR xs:string */ 
        protected string pNR;
  /** FKEN xs:string */ 
        protected string fKEN;
  /** UNR xs:string */ 
        protected string uNR;
  /** DKZ xs:string */ 
        protected string dKZ;
  /** VNR xs:string */ 
        protected string vNR;
  /** BEMERKUNG xs:string */ 
        protected string bEMERKUNG;
        /// <summary>
        /// Presence flag for BEMERKUNG; its getter throws and encodeContent omits the element while
        /// this is false.
        /// </summary>
        protected bool _set_bEMERKUNG = false;
  /** STICHTAG xs:string */ 
        protected string sTICHTAG;
        /// <summary>
        /// Presence flag for STICHTAG, set by decodeContent when that element is read and by either
        /// setter form.
        /// </summary>
        protected bool _set_sTICHTAG = false;
  /** GKL xs:string */ 
        protected string gKL;
        /// <summary>
        /// Presence flag for GKL; the no-argument setGKL clears it without touching the stored
        /// string.
        /// </summary>
        protected bool _set_gKL = false;
  /** VON xs:string */ 
        protected string vON;
  /** OEFFENTLICH xs:boolean */ 
        protected bool oEFFENTLICH;

        /// <summary>
        /// Expected child names in schema sequence order, indexed by decodeContent: index 0 is KEY
        /// and index 16 is OEFFENTLICH. Entries are stored as Object and cast to XBQualifiedName
        /// when matched, so the position of each entry has to stay in step with the matching block
        /// in decodeContent and the write order in encodeContent.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "URKID"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "FNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "AZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "DOKUMENTART"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "DOKUMENTENDATUM"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "ZNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "PNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "FKEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "UNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "DKZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "VNR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "BEMERKUNG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "STICHTAG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "GKL"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "VON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "OEFFENTLICH"),
        };

  /** "KEY" is a required element */
        public string getKEY() {
            // Required fields have no presence check, so this returns null when KEY was never set
            // or decoded.
            return kEY;
        }

        public void setKEY(string value) {
            // No check is made here; a required value is only enforced when decoding, not when
            // set.
            kEY = value;
        }

        /// <summary>
        /// Property form of the same field; the get/set methods and this property share kEY.
        /// </summary>
        public string KEY {
            get { return kEY; }
            set { kEY = value; }
        }

  /** "URKID" is a required element */
        public decimal getURKID() {
            // Being a decimal, URKID is 0 until set or decoded, and encodeContent writes it in
            // every case.
            return uRKID;
        }

        public void setURKID(decimal value) {
            uRKID = value;
        }

        public decimal URKID {
            get { return uRKID; }
            set { uRKID = value; }
        }

  /** "FNR" is a required element */
        public string getFNR() {
            return fNR;
        }

        public void setFNR(string value) {
            fNR = value;
        }

        public string FNR {
            get { return fNR; }
            set { fNR = value; }
        }

  /** "AZ" is a required element */
        public string getAZ() {
            return aZ;
        }

        public void setAZ(string value) {
            aZ = value;
        }

        public string AZ {
            get { return aZ; }
            set { aZ = value; }
        }

  /** "DOKUMENTART" is an optional element */
        public CODE_TEXT_Typ getDOKUMENTART() {
            // Presence of DOKUMENTART is tracked by null rather than by a flag, so reading it
            // before it is set or decoded throws instead of returning null.
            if (dOKUMENTART == null) {
                throw new XBException("field dOKUMENTART not set");
            }
            return dOKUMENTART;
        }

        public bool isSetDOKUMENTART() {
            // True exactly when the field is non-null; encodeContent uses the same test to decide
            // whether to write the element.
            return dOKUMENTART != null;
        }

        public void setDOKUMENTART(CODE_TEXT_Typ value) {
            // Passing null here makes the element absent again, since presence is just the field
            // being non-null.
            dOKUMENTART = value;
        }

        public CODE_TEXT_Typ DOKUMENTART {
            get {
            // Same null test as getDOKUMENTART, so the property throws in the same case.
            if (dOKUMENTART == null) {
                throw new XBException("field dOKUMENTART not set");
            }
            return dOKUMENTART;}
            set { dOKUMENTART= value;}
        }

  /** "DOKUMENTENDATUM" is an optional element */
        public string getDOKUMENTENDATUM() {
            // Checks the flag, not the string, so this throws after the no-argument
            // setDOKUMENTENDATUM even though the earlier value is still held.
            if (!_set_dOKUMENTENDATUM) {
                throw new XBException("field dOKUMENTENDATUM not set");
            }
            return dOKUMENTENDATUM;
        }

        public bool isSetDOKUMENTENDATUM() {
            return _set_dOKUMENTENDATUM;
        }

        public void setDOKUMENTENDATUM(string value) {
            dOKUMENTENDATUM = value;
            // The flag is raised whatever value is passed, including null.
            _set_dOKUMENTENDATUM = true;
        }

        public void setDOKUMENTENDATUM() {
            // Clears presence only; the stored string stays in the field and is hidden until a
            // setter marks it present again.
            _set_dOKUMENTENDATUM = false;
        }

        public string DOKUMENTENDATUM {
            get {
            if (!_set_dOKUMENTENDATUM) {
                throw new XBException("field dOKUMENTENDATUM not set");
            }
            return dOKUMENTENDATUM;}
            // The property setter marks the element present, just like setDOKUMENTENDATUM(string).
            set { dOKUMENTENDATUM= value;
            _set_dOKUMENTENDATUM= true;}
        }

  /** "ZNR" is a required element */
        public string getZNR() {
            // Returns null if ZNR was never set or decoded; no check is made.
            return zNR;
        }

        public void setZNR(string value) {
            zNR = value;
        }

        public string ZNR {
            get { return zNR; }
            set { zNR = value; }
        }

  /** "PNR" is a required element */
        public string getPNR() {
            return pNR;
        }

        public void setPNR(string value) {
            pNR = value;
        }

        public string PNR {
            get { return pNR; }
            set { pNR = value; }
        }

  /** "FKEN" is a required element */
        public string getFKEN() {
            // Plain read of the required FKEN field, with no presence test.
            return fKEN;
        }

        public void setFKEN(string value) {
            fKEN = value;
        }

        public string FKEN {
            get { return fKEN; }
            set { fKEN = value; }
        }

  /** "UNR" is a required element */
        public string getUNR() {
            return uNR;
        }

        public void setUNR(string value) {
            uNR = value;
        }

        public string UNR {
            get { return uNR; }
            set { uNR = value; }
        }

  /** "DKZ" is a required element */
        public string getDKZ() {
            // Plain read of the required DKZ field, with no presence test.
            return dKZ;
        }

        public void setDKZ(string value) {
            dKZ = value;
        }

        public string DKZ {
            get { return dKZ; }
            set { dKZ = value; }
        }

  /** "VNR" is a required element */
        public string getVNR() {
            return vNR;
        }

        public void setVNR(string value) {
            vNR = value;
        }

        public string VNR {
            get { return vNR; }
            set { vNR = value; }
        }

  /** "BEMERKUNG" is an optional element */
        public string getBEMERKUNG() {
            // Throws when BEMERKUNG is absent rather than returning null, so callers test
            // isSetBEMERKUNG first.
            if (!_set_bEMERKUNG) {
                throw new XBException("field bEMERKUNG not set");
            }
            return bEMERKUNG;
        }

        public bool isSetBEMERKUNG() {
            return _set_bEMERKUNG;
        }

        public void setBEMERKUNG(string value) {
            bEMERKUNG = value;
            _set_bEMERKUNG = true;
        }

        /// <summary>
        /// Clears the BEMERKUNG flag only, so encodeContent then skips the element while the old
        /// text stays in the field.
        /// </summary>
        public void setBEMERKUNG() {
            _set_bEMERKUNG = false;
        }

        public string BEMERKUNG {
            get {
            if (!_set_bEMERKUNG) {
                throw new XBException("field bEMERKUNG not set");
            }
            return bEMERKUNG;}
            set { bEMERKUNG= value;
            _set_bEMERKUNG= true;}
        }

  /** "STICHTAG" is an optional element */
        public string getSTICHTAG() {
            // Throws when STICHTAG is absent; decodeContent sets the flag only when that element
            // is present in the input.
            if (!_set_sTICHTAG) {
                throw new XBException("field sTICHTAG not set");
            }
            return sTICHTAG;
        }

        public bool isSetSTICHTAG() {
            return _set_sTICHTAG;
        }

        public void setSTICHTAG(string value) {
            sTICHTAG = value;
            _set_sTICHTAG = true;
        }

        /// <summary>
        /// Marks STICHTAG absent without clearing the stored value.
        /// </summary>
        public void setSTICHTAG() {
            _set_sTICHTAG = false;
        }

        public string STICHTAG {
            get {
            if (!_set_sTICHTAG) {
                throw new XBException("field sTICHTAG not set");
            }
            return sTICHTAG;}
            set { sTICHTAG= value;
            _set_sTICHTAG= true;}
        }

  /** "GKL" is an optional element */
        public string getGKL() {
            // Throws when GKL is absent, checked through _set_gKL.
            if (!_set_gKL) {
                throw new XBException("field gKL not set");
            }
            return gKL;
        }

        public bool isSetGKL() {
            return _set_gKL;
        }

        public void setGKL(string value) {
            gKL = value;
            _set_gKL = true;
        }

        /// <summary>
        /// Marks GKL absent; the next setGKL(string) or property set makes it present again.
        /// </summary>
        public void setGKL() {
            _set_gKL = false;
        }

        public string GKL {
            get {
            if (!_set_gKL) {
                throw new XBException("field gKL not set");
            }
            return gKL;}
            set { gKL= value;
            _set_gKL= true;}
        }

  /** "VON" is a required element */
        public string getVON() {
            // Returns null if VON was never set or decoded.
            return vON;
        }

        public void setVON(string value) {
            vON = value;
        }

        public string VON {
            get { return vON; }
            set { vON = value; }
        }

  /** "OEFFENTLICH" is a required element */
        public bool getOEFFENTLICH() {
            // Being a bool, OEFFENTLICH is false until set or decoded, and encodeContent always
            // writes it.
            return oEFFENTLICH;
        }

        public void setOEFFENTLICH(bool value) {
            oEFFENTLICH = value;
        }

        public bool OEFFENTLICH {
            get { return oEFFENTLICH; }
            set { oEFFENTLICH = value; }
        }

        /// <summary>
        /// Hook run by decode after all attributes are read; it does nothing here, and decode
        /// passes null for the flags array, so an override cannot index it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  
        }

        /// <summary>
        /// Returning false with no other action means every non-xsi, non-xmlns attribute on this
        /// element is passed over unless a subclass overrides this.
        /// </summary>
        protected virtual bool decodeAttr(
            string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// Writes no attributes; encode calls it after the optional xsi:type and before any child
        /// element.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            
            
        }

        /// <summary>
        /// Reads the children strictly in particleInfo order. Each required child must be the
        /// current element, or decoding throws; each optional child is read only if the current
        /// element matches its name and is otherwise skipped. For example, with DOKUMENTART and
        /// DOKUMENTENDATUM absent, the element after AZ is tested against ZNR. Fields are only
        /// assigned when their element is present; none are reset first.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			
            try {
                bool _hasNextChild;
                
                // A self-closing start tag has no children, so the reader is not advanced.
                if (elementEmpty) {
                    _hasNextChild = false;
                } else {
                    // Moves to the first child element; false means the element has no child
                    // elements at all.
                    _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                }
                    
                if (_hasNextChild) {
                    string elemName = null;
                    string elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
    			
                    // The _hasNextChild test repeats in each block because an earlier child may
                    // have been the last one, leaving nothing to match.
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0], elemNS, elemName))
                    {
					
                        // Each child's own xsi schema-location attributes go to the context before
                        // its text is read.
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        // KEY is stored as read, without whitespace collapsing, so leading and
                        // trailing spaces are kept.
                        string decodedValue = reader.ReadString();
                        this.kEY = decodedValue;
                        // Steps to the next child start tag; the cached name and namespace are
                        // refreshed only when one exists, so later blocks never match against
                        // stale data once this returns false.
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        // A different element where KEY belongs is reported as unexpected;
                        // reaching the end with no element left is reported as a missing
                        // occurrence of kEY.
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[1], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        // URKID text is collapsed before parsing, so content such as "  42 "
                        // reaches parseDecimal as "42".
                        decodedValue = XBSimpleType.whitespaceCollapse(decodedValue);
                        this.uRKID = XBSimpleType.parseDecimal(decodedValue);
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "uRKID");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[2], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.fNR = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "fNR");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[3], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.aZ = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "aZ");
                        }
                        
                    }
                    
                    // No else branch: when DOKUMENTART is missing, the current element stays
                    // unconsumed and is tried against DOKUMENTENDATUM next.
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[4], elemNS, elemName))
                    {
					
                        // A new object is created per decode, so a DOKUMENTART from an earlier
                        // decode of this instance is replaced, not merged.
                        this.dOKUMENTART = new CODE_TEXT_Typ();
						
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        // The nested type reads its own attributes and content; it is decoded as
                        // not nilled and without a default.
                        this.dOKUMENTART.decode(reader, xbContext, false, false);
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[5], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        // DOKUMENTENDATUM is collapsed before storing, unlike the plain string
                        // children such as KEY or BEMERKUNG.
                        decodedValue = XBSimpleType.whitespaceCollapse(decodedValue);
                        this.dOKUMENTENDATUM = decodedValue;
                        // Mirrors the setter: reading the element marks it present so
                        // getDOKUMENTENDATUM and encodeContent see it.
                        _set_dOKUMENTENDATUM = true;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    
                    // ZNR is required, so if neither optional element before it was present, the
                    // element left unconsumed after AZ must be ZNR or decoding fails here.
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[6], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.zNR = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "zNR");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[7], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.pNR = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "pNR");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[8], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.fKEN = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "fKEN");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[9], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.uNR = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "uNR");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[10], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.dKZ = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "dKZ");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[11], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        this.vNR = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "vNR");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[12], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        // BEMERKUNG is stored without whitespace collapsing, so its text keeps
                        // internal and surrounding spaces.
                        string decodedValue = reader.ReadString();
                        this.bEMERKUNG = decodedValue;
                        _set_bEMERKUNG = true;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[13], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        // STICHTAG text is collapsed before storing, the same as DOKUMENTENDATUM.
                        decodedValue = XBSimpleType.whitespaceCollapse(decodedValue);
                        this.sTICHTAG = decodedValue;
                        _set_sTICHTAG = true;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[14], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        // GKL text is stored as read, with no collapsing.
                        this.gKL = decodedValue;
                        _set_gKL = true;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[15], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        // VON is collapsed before storing, though it is kept as a string and not
                        // parsed further.
                        decodedValue = XBSimpleType.whitespaceCollapse(decodedValue);
                        this.vON = decodedValue;
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                        if (_hasNextChild) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "vON");
                        }
                        
                    }
                    
                    if (_hasNextChild && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[16], elemNS, elemName))
                    {
					
                        xbContext.decodeSchemaLocationAttrs(reader);
					
                        string decodedValue = reader.ReadString();
                        decodedValue = XBSimpleType.whitespaceCollapse(decodedValue);
                        // Collapsing first lets surrounding whitespace around the boolean literal
                        // pass parsing.
                        this.oEFFENTLICH = XBSimpleType.parseBoolean(decodedValue);
                        // Being the last particle, OEFFENTLICH does not refresh the cached name;
                        // the check below reads the name straight from the reader.
                        _hasNextChild = XMLStreamHelper.moveToContentElement(reader);
                    } else {
                        if (_hasNextChild) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "oEFFENTLICH");
                        }
                        
                    }
                    // When decoding the whole element, any child left after OEFFENTLICH is an
                    // error; when decodeAllContent is false, the extra child is left for the
                    // caller.
                    if (decodeAllContent & _hasNextChild) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                } else {
                    // Reached when the element has no child elements at all, since at least KEY is
                    // required.
                    throw new XBOccurrencesException(0);
                }
                
				// Tells the caller whether the reader is resting on a further child element; it is
				// only true when decodeAllContent is false.
				return _hasNextChild;

            } catch (XmlException e) {
                // Only XmlException is wrapped; exceptions of the runtime library thrown above
                // pass out unchanged.
                throw new XBException(e.ToString(), e);
            }
        }

		/// <summary>
		/// Writes children in the same order as particleInfo so that decodeContent can read the
		/// output. Required elements are always written from their fields, and optional ones only
		/// when present.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("KEY", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            string _encodedValue = kEY;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("URKID", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            // formatDecimal produces plain numeric text, which needs no escaping, so the
            // no-escaping call is used for it.
            _encodedValue = XBSimpleType.formatDecimal(uRKID);
            encoder.encodeCharsNoEscaping(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("FNR", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = fNR;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("AZ", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = aZ;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            // Presence is the null test, matching isSetDOKUMENTART.
            if (dOKUMENTART != null) {                          
                encoder.encodeStartElement("DOKUMENTART", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
                // A null declared type means the nested encode writes no xsi:type, and false means
                // its content is written rather than xsi:nil.
                dOKUMENTART.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();                          
            }
            // Optional strings are written only when their flag is raised, so a value hidden by
            // the no-argument setter is not written.
            if (_set_dOKUMENTENDATUM) {
                encoder.encodeStartElement("DOKUMENTENDATUM", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
                _encodedValue = dOKUMENTENDATUM;
                encoder.encodeChars(_encodedValue);
                encoder.encodeEndElement();
            }
            // ZNR is written unconditionally, whatever its value.
            encoder.encodeStartElement("ZNR", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = zNR;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("PNR", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = pNR;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("FKEN", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = fKEN;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("UNR", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = uNR;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("DKZ", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = dKZ;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("VNR", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = vNR;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            // BEMERKUNG is tested by its flag, so it can be present with an empty string.
            if (_set_bEMERKUNG) {
                encoder.encodeStartElement("BEMERKUNG", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
                _encodedValue = bEMERKUNG;
                encoder.encodeChars(_encodedValue);
                encoder.encodeEndElement();
            }
            if (_set_sTICHTAG) {
                encoder.encodeStartElement("STICHTAG", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
                _encodedValue = sTICHTAG;
                encoder.encodeChars(_encodedValue);
                encoder.encodeEndElement();
            }
            if (_set_gKL) {
                encoder.encodeStartElement("GKL", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
                _encodedValue = gKL;
                encoder.encodeChars(_encodedValue);
                encoder.encodeEndElement();
            }
            // VON is written unconditionally after the optional elements, the last string before
            // OEFFENTLICH.
            encoder.encodeStartElement("VON", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            _encodedValue = vON;
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("OEFFENTLICH", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
            // bool.ToString gives "True" or "False"; lower-casing yields "true" or "false", the
            // xs:boolean literals.
            _encodedValue = oEFFENTLICH.ToString().ToLower();
            encoder.encodeCharsNoEscaping(_encodedValue);
            encoder.encodeEndElement();
        }
        
		/// <summary>
		/// Entry point for reading this element with the reader on its start tag. The order
		/// matters: namespaces and emptiness must be read from the start tag before the attribute
		/// loop moves the reader onto its attributes. A nilled element must be empty and leaves
		/// every field untouched.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			// Namespace declarations are taken first so that prefixes used by later attributes and
			// children can be resolved.
			base.decodeNamespaces(reader);
			
            // Emptiness is captured now because decodeContent relies on it once the reader has
            // left the start tag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            
            // Visits each attribute of the start tag in turn; the loop ends when
            // MoveToNextAttribute finds no more.
            for	(bool _hasNextAttr = reader.MoveToFirstAttribute(); _hasNextAttr; _hasNextAttr = reader.MoveToNextAttribute())
            {
                string attrText = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // xsi attributes and namespace declarations are handled elsewhere, so only other
                // attributes reach decodeAttr.
                if (0 != attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") &&
                    0 != attrNS.CompareTo("http://www.w3.org/2000/xmlns/")) {
                    // The result of decodeAttr is not used, and no presence flags are tracked
                    // because null is passed.
                    decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
                }
            }
            // Runs after every attribute has been offered to decodeAttr.
            validateAttrs(null);
            
            // With xsi:nil the element must have no content, and decodeContent is skipped.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // Passing true makes any child after OEFFENTLICH an error instead of being left
                // for a caller.
                decodeContent(reader, xbContext, true);
            }
            
        }
        
		/// <summary>
		/// Writes this object into an element whose start tag the caller has already begun, as
		/// encodeContent does for DOKUMENTART.
		/// </summary>
		public virtual void encode(	XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Namespace declarations are written first, while the start tag is still open.
			base.encodeNamespaces(encoder);
			
            // xsi:type is added only when a declared type is given and differs from METADATEN_Typ;
            // a null declared type never produces one.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            
            // Attributes must be written before any child element, so this comes before
            // encodeContent.
            encodeAttrs(encoder, xbContext);
            
            // When true, the element is marked xsi:nil and no child elements are written, even the
            // required ones.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
            
        }
        
    }
    
}
