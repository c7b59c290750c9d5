/*
 * Maps the FBAntrag_Loeschung_Typ complex type to an object: two attributes, FNR and PRUEFSUMME,
 * each stored with its own set flag, and three optional child elements, SACHVERHALT, FIRMA and
 * KUMULIERTER_ANTRAG, stored as objects that are unset when null. decode reads namespaces, records
 * whether the element is empty, passes every ordinary attribute to decodeAttr, and then reads the
 * children through decodeContent in the fixed schema order. encode mirrors this path: it writes
 * namespaces, an optional xsi:type, the attributes through encodeAttrs, and then either xsi:nil or
 * the children through encodeContent. The same three qualified names in particleInfo drive both
 * the matching on input and the order on output.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
    /// <summary>
    /// This class represents a complexType named FBAntrag_Loeschung_Typ defined in
    /// schema with target ns "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG".
    /// </summary>
    public class FBAntrag_Loeschung_Typ : XBComplexType {

        /// <summary>
        /// Qualified name of this type. encode compares it with the declared type of the element
        /// and writes xsi:type only when they differ.
        /// </summary>
        public static readonly XBQualifiedName
          XSD_TYPE = new XBQualifiedName(_FdbAntragOG.NS_URI,
                                         "FBAntrag_Loeschung_Typ");

        protected string fNR;
        /// <summary>
        /// For attributes, a separate flag rather than null marks presence, so a set attribute
        /// keeps its flag even if its value is null.
        /// </summary>
        protected bool _set_fNR;
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME;
    
        /// <summary>
        /// Set by decode when the element has no content. decodeContent then reads no children, and
        /// all three stay as they were.
        /// </summary>
        protected bool elementEmpty;
    
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
        protected FIRMA_Loeschung_Typ fIRMA;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

        /// <summary>
        /// Child names in schema order. decodeContent tries index 0, then 1, then 2, at most once
        /// each, so the array order is the only order accepted on input.
        /// </summary>
        protected static object[] particleInfo = {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "SACHVERHALT"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FIRMA"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "KUMULIERTER_ANTRAG")
        };

        public String getFNR() {
            if (!_set_fNR) {
                throw new XBException("field fNR not set");
            }
        
            return fNR;
        }
    
        public bool isSetFNR() {
            return _set_fNR;
        }
    
        public void setFNR(String value) {
            fNR = value;
            _set_fNR = true;
        }
    
        /// <summary>
        /// Despite the name, this overload clears the flag and leaves the old string in place. The
        /// getter then throws and encodeAttrs omits FNR.
        /// </summary>
        public void setFNR() {
            _set_fNR = false;
        }

        public String FNR {
            get {
                if (!_set_fNR) {
                    throw new XBException("field fNR not set");
                }
        
                return fNR;
            }
            set
            {
                fNR = value;
                _set_fNR = true;
            }
        }

        public String getPRUEFSUMME() {
            if (!_set_pRUEFSUMME) {
                throw new XBException("field pRUEFSUMME not set");
            }
        
            return pRUEFSUMME;
        }
    
        public bool isSetPRUEFSUMME() {
            return _set_pRUEFSUMME;
        }
    
        public void setPRUEFSUMME(String value) {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }
    
        /// <summary>
        /// Marks PRUEFSUMME as absent without touching the stored string, so it is no longer
        /// returned or written.
        /// </summary>
        public void setPRUEFSUMME() {
            _set_pRUEFSUMME = false;
        }

        public String PRUEFSUMME {
            get {
                if (!_set_pRUEFSUMME) {
                    throw new XBException("field pRUEFSUMME not set");
                }
        
                return pRUEFSUMME;
            }
            set
            {
                pRUEFSUMME = value;
                _set_pRUEFSUMME = true;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
            if (sACHVERHALT == null) {
                throw new XBException("field sACHVERHALT not set");
            }
        
            return sACHVERHALT;
        }
    
        public bool isSetSACHVERHALT() {
            return (sACHVERHALT == null) ? false : true;
        }
    
        /// <summary>
        /// Child elements have no separate flag, so passing null both unsets SACHVERHALT and
        /// removes it from the output.
        /// </summary>
        public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ value) {
            sACHVERHALT = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
            get {
                if (sACHVERHALT == null) {
                    throw new XBException("field sACHVERHALT not set");
                }
        
                return sACHVERHALT;
            }
            set
            {
                sACHVERHALT = value;
            }
        }

        public FIRMA_Loeschung_Typ getFIRMA() {
            if (fIRMA == null) {
                throw new XBException("field fIRMA not set");
            }
        
            return fIRMA;
        }
    
        public bool isSetFIRMA() {
            return (fIRMA == null) ? false : true;
        }
    
        public void setFIRMA(FIRMA_Loeschung_Typ value) {
            fIRMA = value;
        }

        public FIRMA_Loeschung_Typ FIRMA {
            get {
                if (fIRMA == null) {
                    throw new XBException("field fIRMA not set");
                }
        
                return fIRMA;
            }
            set
            {
                fIRMA = value;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
            if (kUMULIERTER_ANTRAG == null) {
                throw new XBException("field kUMULIERTER_ANTRAG not set");
            }
        
            return kUMULIERTER_ANTRAG;
        }
    
        public bool isSetKUMULIERTER_ANTRAG() {
            return (kUMULIERTER_ANTRAG == null) ? false : true;
        }
    
        public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
            kUMULIERTER_ANTRAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
            get {
                if (kUMULIERTER_ANTRAG == null) {
                    throw new XBException("field kUMULIERTER_ANTRAG not set");
                }
        
                return kUMULIERTER_ANTRAG;
            }
            set
            {
                kUMULIERTER_ANTRAG = value;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// An attribute matches only when both its local name and its namespace equal the expected
        /// values, so an FNR attribute in another namespace or with no namespace is not taken. It
        /// returns true when an attribute was consumed.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("FNR")==0 && ns.CompareTo(_FdbAntragOG.NS_URI)==0) {
                // FNR goes through FBFNR.decode, while PRUEFSUMME is stored as the raw attribute
                // text.
                fNR = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBFNR.decode(text, xbContext);
                _set_fNR = true;
                return true;
            }
            else
            
            if (name.CompareTo("PRUEFSUMME")==0 && ns.CompareTo(_FdbAntragOG.NS_URI)==0) {
                pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }
    
            return false;
        }

        /// <summary>
        /// Each attribute is written only when its flag is set. FNR is converted back through
        /// FBFNR.encode so the round trip uses the same value form as decoding.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_fNR) {
                string a = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBFNR.encode(fNR, xbContext);
                encoder.encodeAttr("FNR", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX, a);
            }
            if (this._set_pRUEFSUMME) {
                string pRUEFSUMME_attr = pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX, pRUEFSUMME_attr);
            }
        }

        /// <summary>
        /// Returns whether the reader is still on an element after this type's children. With
        /// decodeAllContent set, a leftover element throws instead. Example: for children FIRMA
        /// then SACHVERHALT, index 0 fails, FIRMA matches index 1, and SACHVERHALT is then compared
        /// only with KUMULIERTER_ANTRAG, so it is left over and reported as unexpected. A repeated
        /// SACHVERHALT fails in the same way.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool inElement;
                if (elementEmpty) {
                    inElement = false;
                } else {                    
                    // Advances from the parent's start tag to its first child element, and reports
                    // false when there is no child.
                    inElement = XMLStreamHelper.moveToContentElement(reader);
                }
        
                if (inElement) {
                    // First check current element against each in
                    // particleInfo[] and decode object if we have a match.
                    String lname = null;
                    String ns = null;
                    lname = reader.LocalName;
                    ns = reader.NamespaceURI;
        
        
                    // Each step tests only when the reader is on an element. A missing optional
                    // child is skipped, and the current name is compared with the next slot.
                    if (inElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, lname)) {
                        sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sACHVERHALT.decode(reader, xbContext, false, false);
                
                        // After a child is consumed, the name and namespace are refreshed only if
                        // another element follows, so the next comparison sees the new element.
                        inElement = XMLStreamHelper.moveToContentElement(reader);
                        if (inElement) {
                            lname = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
        
                
                    if (inElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, lname)) {
                        fIRMA = new FIRMA_Loeschung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMA.decode(reader, xbContext, false, false);
                
                        inElement = XMLStreamHelper.moveToContentElement(reader);
                        if (inElement) {
                            lname = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
        
                
                    if (inElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, lname)) {
                        kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
            
                        // No name refresh is needed after the last slot, because only the leftover
                        // check below still uses the reader.
                        inElement = XMLStreamHelper.moveToContentElement(reader);
                    }
        
                    if (decodeAllContent && inElement) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return inElement;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes only the children that are non-null, in the same order that decodeContent
        /// accepts, so its output decodes back to the same fields.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Encode SACHVERHALT element.
            if (this.sACHVERHALT != null) {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Encode FIRMA element.
            if (this.fIRMA != null) {
                encoder.encodeStartElement("FIRMA", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                fIRMA.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Encode KUMULIERTER_ANTRAG element.
            if (this.kUMULIERTER_ANTRAG != null) {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
    
        }

        /// <summary>
        /// decodeNamespaces has to run before the attribute loop, and checkEmptyElement must see
        /// the element before the reader moves to its attributes, because that result later
        /// controls whether decodeContent reads children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);


            for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String lname = reader.LocalName;
                String prefix = reader.Prefix;

                 
            
                // Namespace declarations and xsi attributes such as type or nil are not data
                // attributes of this type, so they are skipped.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 ||
                    ns.CompareTo("http://www.w3.org/2000/xmlns/")==0)
                {
                    // Decode attribute is a noop in these cases.
                } else {
                    // The return value is not checked, so an attribute that decodeAttr does not
                    // match does not stop decoding.
                    decodeAttr(lname, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
        
            // A nilled element still has its attributes decoded above, but it must have no
            // content, so decodeContent is skipped.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
        
            // Passing true makes any element left after the three known children an error.
            this.decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
        
            // A null declared type means no xsi:type is written. A differing one means the element
            // is declared with another type, so the actual type is named on the element.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes are written before any child, because they belong to the start tag the
            // caller has just opened.
            encodeAttrs(encoder, xbContext);
    
            if (ignoreContent) {
                // With ignoreContent set, the element is marked xsi:nil and gets no children,
                // although its attributes were already written.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
        
            this.encodeContent(encoder, xbContext);
        }
    } // End of FBAntrag_Loeschung_Typ
}
