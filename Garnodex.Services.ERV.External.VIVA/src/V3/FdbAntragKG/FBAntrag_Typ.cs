/*
 * Maps the FBAntrag_Typ complex type of the FBAntragKG namespace to a mutable object and reads and
 * writes it as XML through the XBinder runtime. The FNR and PRUEFSUMME attributes track their
 * presence with separate boolean flags. The four single child objects use null to mean absent, and
 * the two repeated children are kept in lists that are created on first access. decode reads the
 * attributes first, records in elementEmpty whether the element has no content, and then calls
 * decodeContent, which walks the children strictly in particleInfo order. encode mirrors this:
 * encodeAttrs writes the attributes, then encodeContent writes the children in the same order.
 */
using System; 
using System.Collections.Generic; 
using System.Collections; 
using com.objsys.xbinder.runtime; 
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen; 
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
       public class FBAntrag_Typ : XBComplexType {
            /// <summary>
            /// encode compares this name with the declared element type to decide whether an
            /// xsi:type attribute is needed.
            /// </summary>
            public static readonly XBQualifiedName XSD_TYPE  = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FBAntrag_Typ");
    
            /// <summary>
            /// The index order is the required child order: decodeContent reads entries 0 to 5 as
            /// SACHVERHALT, FIRMA, FUNKTION, ZWEIGNIEDERLASSUNG, PERSON and KUMULIERTER_ANTRAG.
            /// Reordering this array would mismatch the indexed checks.
            /// </summary>
            protected static System.Object[]  particleInfo  = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SACHVERHALT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMA"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FUNKTION"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "ZWEIGNIEDERLASSUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "PERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KUMULIERTER_ANTRAG")};
    
    
    
            /// <summary>
            /// Presence is decided by _set_fNR, not by the value, so a null passed to setFNR still
            /// counts as set and is handed to FBFNR.encode.
            /// </summary>
            protected System.String fNR;
            protected System.Boolean _set_fNR;
       
            /// <summary>
            /// Throws XBException while the flag is false instead of returning null, so check
            /// isSetFNR first.
            /// </summary>
            public System.String getFNR() {
                if (!_set_fNR) {
                    throw new XBException("field fNR not set");
                }
                return fNR;
            }
       
            public System.Boolean isSetFNR() {
                return _set_fNR;
            }
       
            public void setFNR(System.String value) {
                fNR = value;
                _set_fNR = true;
            }
       
            /// <summary>
            /// This overload only clears the flag. The old string stays in fNR, but getFNR and the
            /// FNR property throw again and encodeAttrs omits the attribute.
            /// </summary>
            public void setFNR() {
                _set_fNR = false;
            }
            
            /// <summary>
            /// Same rules as getFNR and setFNR(value): the getter throws when unset and assigning
            /// sets the flag.
            /// </summary>
            public System.String FNR {
                get {
                    if (!_set_fNR) {
                        throw new XBException("field fNR not set");
                    }
                    return fNR;
                } set {
                    fNR = value;
                    _set_fNR = true;
                }
            }
            
    
    
    
            /// <summary>
            /// Follows the FNR scheme, but decodeAttr and encodeAttrs pass the text through
            /// unchanged instead of converting it with FBFNR.
            /// </summary>
            protected System.String pRUEFSUMME;
            protected System.Boolean _set_pRUEFSUMME;
       
            public System.String getPRUEFSUMME() {
                if (!_set_pRUEFSUMME) {
                    throw new XBException("field pRUEFSUMME not set");
                }
                return pRUEFSUMME;
            }
       
            public System.Boolean isSetPRUEFSUMME() {
                return _set_pRUEFSUMME;
            }
       
            public void setPRUEFSUMME(System.String value) {
                pRUEFSUMME = value;
                _set_pRUEFSUMME = true;
            }
       
            /// <summary>
            /// Clears only the flag, like setFNR(); the stored string is then ignored by getters
            /// and by encodeAttrs.
            /// </summary>
            public void setPRUEFSUMME() {
                _set_pRUEFSUMME = false;
            }
            
            public System.String PRUEFSUMME {
                get {
                    if (!_set_pRUEFSUMME) {
                        throw new XBException("field pRUEFSUMME not set");
                    }
                    return pRUEFSUMME;
                } set {
                    pRUEFSUMME = value;
                    _set_pRUEFSUMME = true;
                }
            }
            
    
    
    
            /// <summary>
            /// Single child objects have no separate flag: null means absent. setSACHVERHALT(null)
            /// therefore unsets the child, and encodeContent skips it.
            /// </summary>
            protected SACHVERHALT_Typ sACHVERHALT;
       
            public SACHVERHALT_Typ getSACHVERHALT() {
                if (sACHVERHALT == null) {
                    throw new XBException("field sACHVERHALT not set");
                }
                return sACHVERHALT;
            }
       
            public System.Boolean isSetSACHVERHALT() {
                return sACHVERHALT!= null;
            }
       
            public void setSACHVERHALT(SACHVERHALT_Typ value) {
                sACHVERHALT = value;
            }
            
            public SACHVERHALT_Typ SACHVERHALT {
                get {
                    if (sACHVERHALT == null) {
                        throw new XBException("field sACHVERHALT not set");
                    }
                    return sACHVERHALT;
                } set {
                    sACHVERHALT = value;
                }
            }
            
    
    
    
            protected FIRMA_Typ fIRMA;
       
            public FIRMA_Typ getFIRMA() {
                if (fIRMA == null) {
                    throw new XBException("field fIRMA not set");
                }
                return fIRMA;
            }
       
            public System.Boolean isSetFIRMA() {
                return fIRMA!= null;
            }
       
            public void setFIRMA(FIRMA_Typ value) {
                fIRMA = value;
            }
            
            public FIRMA_Typ FIRMA {
                get {
                    if (fIRMA == null) {
                        throw new XBException("field fIRMA not set");
                    }
                    return fIRMA;
                } set {
                    fIRMA = value;
                }
            }
            
    
    
    
            protected FUN_Typ fUNKTION;
       
            public FUN_Typ getFUNKTION() {
                if (fUNKTION == null) {
                    throw new XBException("field fUNKTION not set");
                }
                return fUNKTION;
            }
       
            public System.Boolean isSetFUNKTION() {
                return fUNKTION!= null;
            }
       
            public void setFUNKTION(FUN_Typ value) {
                fUNKTION = value;
            }
            
            public FUN_Typ FUNKTION {
                get {
                    if (fUNKTION == null) {
                        throw new XBException("field fUNKTION not set");
                    }
                    return fUNKTION;
                } set {
                    fUNKTION = value;
                }
            }
            
    
    
            /// <summary>
            /// Set by decode before decodeContent runs; when true, decodeContent reads no children
            /// at all.
            /// </summary>
            protected bool elementEmpty;
            protected IList<ZWL_Typ> zWEIGNIEDERLASSUNG;
            /// <summary>
            /// Creates an empty list on first call, so after any call isSetZWEIGNIEDERLASSUNG
            /// returns true even when nothing was added. An empty list encodes no elements.
            /// </summary>
            public IList<ZWL_Typ> getZWEIGNIEDERLASSUNG() {
                if (this.zWEIGNIEDERLASSUNG == null) {
                    this.zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
                }
                return this.zWEIGNIEDERLASSUNG;
            }
            
            public System.Boolean isSetZWEIGNIEDERLASSUNG () {
                return this.zWEIGNIEDERLASSUNG != null;
            }
            
            /// <summary>
            /// Later calls to the getter create a fresh empty list; a list reference obtained
            /// earlier keeps its old contents but is no longer encoded.
            /// </summary>
            public void unsetZWEIGNIEDERLASSUNG () {
                this.zWEIGNIEDERLASSUNG = null;
            }
            /// <summary>
            /// Read-only property: change the list in place, since it cannot be replaced except by
            /// unsetZWEIGNIEDERLASSUNG.
            /// </summary>
            public IList<ZWL_Typ> ZWEIGNIEDERLASSUNG {
                get {
                    if (this.zWEIGNIEDERLASSUNG == null) {
                        this.zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
                    }
                return this.zWEIGNIEDERLASSUNG;
                }
            }
            
            
    
    
    
            /// <summary>
            /// PERSON uses the same list scheme as ZWEIGNIEDERLASSUNG and is decoded right after
            /// it.
            /// </summary>
            protected IList<PER_Typ> pERSON;
            public IList<PER_Typ> getPERSON() {
                if (this.pERSON == null) {
                    this.pERSON = new List<PER_Typ>();
                }
                return this.pERSON;
            }
            
            public System.Boolean isSetPERSON () {
                return this.pERSON != null;
            }
            
            public void unsetPERSON () {
                this.pERSON = null;
            }
            public IList<PER_Typ> PERSON {
                get {
                    if (this.pERSON == null) {
                        this.pERSON = new List<PER_Typ>();
                    }
                return this.pERSON;
                }
            }
            
            
    
    
    
            /// <summary>
            /// Last child in the sequence; decodeContent checks for it after both lists.
            /// </summary>
            protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
       
            public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
                if (kUMULIERTER_ANTRAG == null) {
                    throw new XBException("field kUMULIERTER_ANTRAG not set");
                }
                return kUMULIERTER_ANTRAG;
            }
       
            public System.Boolean isSetKUMULIERTER_ANTRAG() {
                return kUMULIERTER_ANTRAG!= null;
            }
       
            public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) {
                kUMULIERTER_ANTRAG = value;
            }
            
            public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
                get {
                    if (kUMULIERTER_ANTRAG == null) {
                        throw new XBException("field kUMULIERTER_ANTRAG not set");
                    }
                    return kUMULIERTER_ANTRAG;
                } set {
                    kUMULIERTER_ANTRAG = value;
                }
            }
            
    
        /// <summary>
        /// No attribute constraints are checked, and decode passes null for the flags array.
        /// </summary>
        protected virtual void validateAttrs(System.Boolean[]  _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Matches an attribute by local name and namespace and returns true when it consumed it.
        /// decode ignores the result, so any other attribute is silently dropped.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[]  _attrPresenceFlags, XBContext xbContext) {
            if ((name.CompareTo("FNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG") == 0)) {
                // The text goes through FBFNR.decode before it is stored, so errors from that
                // conversion surface from decode.
                this.fNR = FBFNR.decode(text, xbContext);
                this._set_fNR = true;
        
        
                return true;
            }
            if ((name.CompareTo("PRUEFSUMME") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG") == 0)) {
                this.pRUEFSUMME = text;
                this._set_pRUEFSUMME = true;
        
        
                return true;
            }
            return false;
        	}
        
        /// <summary>
        /// Writes only attributes whose flag is set, using the _FdbAntragKG namespace URI and
        /// prefix. FNR is converted back with FBFNR.encode, while PRUEFSUMME is written as stored.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_fNR) {
                System.String encFNR = FBFNR.encode(fNR, xbContext);
                encoder.encodeAttr("FNR", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, encFNR);
            }
            if (this._set_pRUEFSUMME) {
                System.String encPRUEFSUMME = this.pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, encPRUEFSUMME);
            }
        }
        
        /// <summary>
        /// Each child is optional and is consumed only when it is the current element and matches
        /// the next expected name. For children FIRMA, PERSON, PERSON: SACHVERHALT is skipped,
        /// FIRMA is decoded, FUNKTION and ZWEIGNIEDERLASSUNG are skipped, PERSON gets two entries,
        /// and nothing remains, so the method returns false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, System.Boolean decodeAllContent) {
            System.Boolean found;
            try {
                // When elementEmpty is true, the reader is not moved and the whole child walk is
                // skipped.
                found = !elementEmpty && XMLStreamHelper.moveToContentElement( reader );
                if (found) {
                    System.String localName = null;
                    System.String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // On a match the child decodes itself, the reader advances, and localName and
                    // namespaceURI are refreshed. On no match the reader stays on the same element
                    // for the next check.
                    if (found && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
                        this.sACHVERHALT = new SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sACHVERHALT.decode(reader, xbContext, false, false);
                        found = XMLStreamHelper.moveToContentElement( reader );
                        if (found) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (found && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
                        this.fIRMA = new FIRMA_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fIRMA.decode(reader, xbContext, false, false);
                        found = XMLStreamHelper.moveToContentElement( reader );
                        if (found) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (found && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI, localName)) {
                        this.fUNKTION = new FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUNKTION.decode(reader, xbContext, false, false);
                        found = XMLStreamHelper.moveToContentElement( reader );
                        if (found) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    System.Int32 zWEIGNIEDERLASSUNGCount = 0;
                    // Both lists are replaced on every decode, even when no such element occurs,
                    // so after decoding isSetZWEIGNIEDERLASSUNG and isSetPERSON return true.
                    this.zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
                    if (found) {
                        // Consumes consecutive matching elements. When no further element follows,
                        // found stays false and every later check is skipped.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceURI, localName)) {
                            ZWL_Typ zWEIGNIEDERLASSUNGTmp = new ZWL_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            zWEIGNIEDERLASSUNGTmp.decode(reader, xbContext, false, false);
                            zWEIGNIEDERLASSUNG.Add(zWEIGNIEDERLASSUNGTmp);
                            zWEIGNIEDERLASSUNGCount += 1;
                            if (!(found = XMLStreamHelper.moveToContentElement( reader ))) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    System.Int32 pERSONCount = 0;
                    this.pERSON = new List<PER_Typ>();
                    if (found) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceURI, localName)) {
                            PER_Typ pERSONTmp = new PER_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            pERSONTmp.decode(reader, xbContext, false, false);
                            pERSON.Add(pERSONTmp);
                            pERSONCount += 1;
                            if (!(found = XMLStreamHelper.moveToContentElement( reader ))) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (found && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], namespaceURI, localName)) {
                        this.kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        found = XMLStreamHelper.moveToContentElement( reader );
                    }
                    // A leftover element means the children were out of order or unknown. For
                    // PERSON followed by FIRMA, PERSON is decoded and then FIRMA remains, so this
                    // throws XBUnexpectedElementException for FIRMA.
                    if (decodeAllContent && found) {
                         throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // True means an element was left unconsumed; with decodeAllContent set, that case
                // has already thrown.
                return found;
            } catch (System.Xml.XmlException e) {
                // XML parse errors from the reader are rethrown as XBException, with the original
                // kept as the inner exception.
                throw new XBException( e.ToString(), e );
            }
        }
        
        /// <summary>
        /// Writes the children in the same order decodeContent expects them, skipping null objects
        /// and null lists.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (this.sACHVERHALT != null) {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.fIRMA != null) {
                encoder.encodeStartElement("FIRMA", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                fIRMA.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.fUNKTION != null) {
                encoder.encodeStartElement("FUNKTION", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                fUNKTION.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Each list item gets its own ZWEIGNIEDERLASSUNG element, in list order.
            if (this.zWEIGNIEDERLASSUNG != null) {
                foreach(ZWL_Typ zWEIGNIEDERLASSUNGTmp  in this.zWEIGNIEDERLASSUNG) {
                    encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    zWEIGNIEDERLASSUNGTmp.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.pERSON != null) {
                foreach(PER_Typ pERSONTmp  in this.pERSON) {
                    encoder.encodeStartElement("PERSON", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    pERSONTmp.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.kUMULIERTER_ANTRAG != null) {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        
        /// <summary>
        /// isNilled selects between an empty-element check and a full content decode; hasDefault is
        /// not read here.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, System.Boolean isNilled, System.Boolean hasDefault) {
            this.decodeNamespaces(reader);
            // Read while the reader is still on the element itself, before the attribute loop
            // moves it onto the attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
            System.Boolean readNext = reader.MoveToFirstAttribute();
            while (readNext) {
                System.String attrStr = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String localName = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped rather
                // than passed to decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    ;
                } else {
                    decodeAttr(localName, ns, prefix, attrStr, null, xbContext);
                }
                readNext = reader.MoveToNextAttribute();
            }         
            validateAttrs(null);
            // For a nilled element no children are read, so the child fields keep whatever values
            // they held before.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // Passing true makes any element left after the known sequence throw.
                decodeContent(reader, xbContext, true);
            }
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, System.Boolean ignoreContent) {
            this.encodeNamespaces(encoder);
            // The null-conditional makes this false when elemDeclType is null. For a non-null
            // name, Equals(null) yields false, so xsi:type is written only when a declared type is
            // given and it differs from XSD_TYPE.
            if (!elemDeclType?.Equals(null) == true && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" after the attributes and emits no children.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
