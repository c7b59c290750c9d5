/*
 * Maps one XML complex type to an object and back. decode reads the element's attributes and then
 * its child elements from an XmlTextReader, in a fixed schema order, into the fields. encode
 * writes the same fields back through an XBXmlEncoder in that same order. The PRUEFSUMME attribute
 * has its own presence flag, single child objects use null to mean absent, and the two child lists
 * are created on first access by their getters. Required parts (FIRMA, FUNKTION and at least one
 * PERSON) raise runtime exceptions when missing, both while reading and while writing.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
    /// <summary>
    /// Holds the parts of one element of the schema type named in XSD_TYPE. An instance is filled
    /// either through the setters and list getters, or by decode.
    /// </summary>
    public class FBAntrag_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Attribute text. The _set_pRUEFSUMME flag, not a null check, decides whether it counts as
        /// present, so a null stored through the setter still counts as set.
        /// </summary>
        protected string pRUEFSUMME;
        
        /// <summary>
        /// was value of the pRUEFSUMME
        /// attribute set?
        /// </summary>
        protected bool _set_pRUEFSUMME;
        
        /// <summary>
        /// Set by decode from checkEmptyElement before the attributes are walked. decodeContent
        /// reads it to skip looking for children of a self-closing element.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Optional first child. Null means absent, and encodeContent then writes nothing for it.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
        
        /// <summary>
        /// Required child. Its getter throws while it is null, and encodeContent refuses to write
        /// the element without it.
        /// </summary>
        protected FIRMA_Gruendung_Typ fIRMA;
        
        /// <summary>
        /// Required child with the same null rules as fIRMA. It must follow FIRMA in the XML.
        /// </summary>
        protected FUN_Gruendung_Typ fUNKTION;
        
        /// <summary>
        /// Repeating child that may occur zero or more times. A null list and an empty list both
        /// encode to nothing.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
        
        /// <summary>
        /// Repeating child that must occur at least once. Both decodeContent and encodeContent
        /// throw when there are zero entries.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ> pERSON;
        
        /// <summary>
        /// Optional last child. When absent it is left null and skipped on output.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
        
        /// <summary>
        /// Qualified name of this schema type. encode compares it with the declared element type to
        /// decide whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FBAntrag_Gruendung_Typ");
        
        /// <summary>
        /// Expected child element names in document order, indexed 0 to 5 by decodeContent.
        /// Reordering this array without changing those indexes would match elements against the
        /// wrong names.
        /// </summary>
        protected static object[] particleInfo =
                new object[] {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SACHVERHALT"), 
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMA"), new com.objsys.xbinder.runtime.XBQualifiedName(
                            "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FUNKTION"), 
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "ZWEIGNIEDERLASSUNG"), 
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "PERSON"), 
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KUMULIERTER_ANTRAG")};
        
        /// <summary>
        /// Throws instead of returning null while the attribute is unset, so callers should test
        /// isSetPRUEFSUMME first.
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
        /// Marks the attribute as set even when value is null.
        /// </summary>
        public void setPRUEFSUMME(string value) {
            this.pRUEFSUMME = value;
            this._set_pRUEFSUMME = true;
        }
        
        /// <summary>
        /// This parameterless overload clears only the flag and leaves the stored string in place.
        /// After it runs, the getters throw and encodeAttrs writes no attribute.
        /// </summary>
        public void setPRUEFSUMME() {
            this._set_pRUEFSUMME = false;
        }
        
        /// <summary>
        /// Property form of the methods above, following the same flag rule on get and set.
        /// </summary>
        public string PRUEFSUMME {
            get {
                if (!this._set_pRUEFSUMME) {
                    throw new com.objsys.xbinder.runtime.XBException("field pRUEFSUMME not set");
                }
                return this.pRUEFSUMME;
            }
            set {
                this.pRUEFSUMME = value;
                this._set_pRUEFSUMME = true;
            }
        }
        
        /// <summary>
        /// Absence is shown by null, so unlike PRUEFSUMME there is no separate flag. Assigning null
        /// through the setter makes the child absent again.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
            if (this.sACHVERHALT == null) {
                throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
            }
            return this.sACHVERHALT;
        }
        
        /// <summary>
        /// True exactly when a child object is stored. The getter throws in the opposite case.
        /// </summary>
        public bool isSetSACHVERHALT() {
            return this.sACHVERHALT != null;
        }
        
        public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ value) {
            this.sACHVERHALT = value;
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
            get {
                if (this.sACHVERHALT == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field sACHVERHALT not set");
                }
                return this.sACHVERHALT;
            }
            set {
                this.sACHVERHALT = value;
            }
        }
        
        /// <summary>
        /// Throws while FIRMA is missing, which is also the condition under which encodeContent
        /// fails.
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
            }
            set {
                this.fIRMA = value;
            }
        }
        
        /// <summary>
        /// Same rule as getFIRMA: throws while FUNKTION is null.
        /// </summary>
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
            }
            set {
                this.fUNKTION = value;
            }
        }
        
        /// <summary>
        /// Creates an empty list on first call, so isSetZWEIGNIEDERLASSUNG returns true afterwards
        /// even if nothing is added. Callers add entries to the returned live list.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG() {
            if (this.zWEIGNIEDERLASSUNG == null) {
                this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ>();
            }
            return this.zWEIGNIEDERLASSUNG;
        }
        
        public bool isSetZWEIGNIEDERLASSUNG() {
            return this.zWEIGNIEDERLASSUNG != null;
        }
        
        /// <summary>
        /// Drops the list so isSetZWEIGNIEDERLASSUNG reports false again. encodeContent writes
        /// nothing either way.
        /// </summary>
        public void unsetZWEIGNIEDERLASSUNG() {
            this.zWEIGNIEDERLASSUNG = null;
        }
        
        /// <summary>
        /// There is no setter; entries are changed through the returned list, which is created here
        /// when still null.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG {
            get {
                if (this.zWEIGNIEDERLASSUNG == null) {
                    this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ>();
                }
                return this.zWEIGNIEDERLASSUNG;
            }
        }
        
        /// <summary>
        /// Works like getZWEIGNIEDERLASSUNG. Leaving the created list empty still makes
        /// encodeContent throw, because at least one person is required.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ> getPERSON() {
            if (this.pERSON == null) {
                this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ>();
            }
            return this.pERSON;
        }
        
        public bool isSetPERSON() {
            return this.pERSON != null;
        }
        
        /// <summary>
        /// After this call encodeContent throws until at least one person is added through
        /// getPERSON or PERSON.
        /// </summary>
        public void unsetPERSON() {
            this.pERSON = null;
        }
        
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ> PERSON {
            get {
                if (this.pERSON == null) {
                    this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ>();
                }
                return this.pERSON;
            }
        }
        
        /// <summary>
        /// Optional child: throws while it is absent, so callers should use isSetKUMULIERTER_ANTRAG
        /// first.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
            if (this.kUMULIERTER_ANTRAG == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
            }
            return this.kUMULIERTER_ANTRAG;
        }
        
        public bool isSetKUMULIERTER_ANTRAG() {
            return this.kUMULIERTER_ANTRAG != null;
        }
        
        public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
            this.kUMULIERTER_ANTRAG = value;
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
            get {
                if (this.kUMULIERTER_ANTRAG == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field kUMULIERTER_ANTRAG not set");
                }
                return this.kUMULIERTER_ANTRAG;
            }
            set {
                this.kUMULIERTER_ANTRAG = value;
            }
        }
        
        /// <summary>
        /// Attribute validation hook with nothing to check for this type. decode passes null for
        /// the flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns true only for PRUEFSUMME when both the name and the namespace match. It then
        /// stores the raw text and sets the flag. Any other attribute returns false, and decode
        /// ignores the result, so other attributes leave no trace on the object.
        /// </summary>
        protected virtual bool decodeAttr(
                string name, 
                    string ns, 
                    string prefix, 
                    string text, 
                    bool[] _attrPresenceFlags, 
                    com.objsys.xbinder.runtime.XBContext xbContext) {
            if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG") == 0) {
                this.pRUEFSUMME = text;
                this._set_pRUEFSUMME = true;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes PRUEFSUMME only while its flag is set, using the namespace URI and prefix
        /// constants of _FdbAntragKG.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (this._set_pRUEFSUMME) {
                string text = this.pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, text);
            }
        }
        
        /// <exception cref="com.objsys.xbinder.runtime.XBException"/>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            // Walks the children in schema order. _curElName and _curNsUri hold the current
            // element's name, and readerAdvanced is treated as meaning a child element is current.
            // Each matched part decodes its element, then moves on and reloads the names. The
            // return value says whether an element was left unconsumed, which can only be true
            // when decodeAllContent is false.
            try {
                bool readerAdvanced;
                // A self-closing element has no children, so readerAdvanced stays false and the
                // final else branch throws, since FIRMA is required.
                if (this.elementEmpty) {
                    readerAdvanced = false;
                }
                else {
                    readerAdvanced = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (readerAdvanced) {
                    string _curElName = null;
                    string _curNsUri = null;
                    _curElName = reader.LocalName;
                    _curNsUri = reader.NamespaceURI;
                    // SACHVERHALT is optional, so there is no else branch. A different element is
                    // left current for the FIRMA check.
                    if (readerAdvanced && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _curNsUri, _curElName)) {
                        this.sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ();
                        // Schema location attributes on each child are handed to the context
                        // before the child's own decode runs.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sACHVERHALT.decode(reader, xbContext, false, false);
                        // After the child has consumed its element, this moves on and refreshes
                        // the names for the next check. When nothing follows, the stale names are
                        // kept but readerAdvanced blocks their use.
                        readerAdvanced = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readerAdvanced) {
                            _curElName = reader.LocalName;
                            _curNsUri = reader.NamespaceURI;
                        }
                    }
                    // FIRMA is required. Another element here raises XBUnexpectedElementException
                    // with its name. Running out of elements raises XBOccurrencesException with
                    // count 0. For example, content holding only SACHVERHALT ends with
                    // readerAdvanced false and throws XBOccurrencesException(0, "fIRMA").
                    if (readerAdvanced && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _curNsUri, _curElName)) {
                        this.fIRMA = new FIRMA_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fIRMA.decode(reader, xbContext, false, false);
                        readerAdvanced = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readerAdvanced) {
                            _curElName = reader.LocalName;
                            _curNsUri = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (readerAdvanced) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_curNsUri, _curElName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMA");
                        }
                    }
                    // FUNKTION is required and is checked the same way as FIRMA, directly after
                    // it.
                    if (readerAdvanced && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], _curNsUri, _curElName)) {
                        this.fUNKTION = new FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUNKTION.decode(reader, xbContext, false, false);
                        readerAdvanced = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readerAdvanced) {
                            _curElName = reader.LocalName;
                            _curNsUri = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (readerAdvanced) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_curNsUri, _curElName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUNKTION");
                        }
                    }
                    // The list is replaced even if one was already set, so decode discards earlier
                    // entries. Zero matches leave an empty, non-null list.
                    int occurrences_zWEIGNIEDERLASSUNG = 0;
                    this.zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ>();
                    if (readerAdvanced) {
                        // Consumes consecutive ZWEIGNIEDERLASSUNG elements. The first element that
                        // does not match falls through to the PERSON check with its name already
                        // loaded.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], _curNsUri, _curElName)) {
                            Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ element_zWEIGNIEDERLASSUNG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element_zWEIGNIEDERLASSUNG.decode(reader, xbContext, false, false);
                            this.zWEIGNIEDERLASSUNG.Add(element_zWEIGNIEDERLASSUNG);
                            occurrences_zWEIGNIEDERLASSUNG++;
                            readerAdvanced = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Leaves the loop when no element follows. Otherwise the while
                            // condition would test the stale names of the element just decoded.
                            if (!readerAdvanced) {
                                break;
                            }
                            _curElName = reader.LocalName;
                            _curNsUri = reader.NamespaceURI;
                        }
                    }
                    int occurrences_pERSON = 0;
                    // Replaced on every decode like zWEIGNIEDERLASSUNG, then filled by the loop
                    // below with consecutive PERSON elements.
                    this.pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ>();
                    if (readerAdvanced) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], _curNsUri, _curElName)) {
                            Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ element_pERSON = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element_pERSON.decode(reader, xbContext, false, false);
                            this.pERSON.Add(element_pERSON);
                            occurrences_pERSON++;
                            readerAdvanced = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!readerAdvanced) {
                                break;
                            }
                            _curElName = reader.LocalName;
                            _curNsUri = reader.NamespaceURI;
                        }
                    }
                    // Splits the zero-person case. At the end of content it raises an occurrences
                    // error; with another element current it names that element. For example,
                    // FIRMA, FUNKTION and then KUMULIERTER_ANTRAG raises
                    // XBUnexpectedElementException for KUMULIERTER_ANTRAG.
                    if (occurrences_pERSON < 1 && !readerAdvanced) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(occurrences_pERSON, "pERSON");
                    }
                    if (occurrences_pERSON == 0 && readerAdvanced) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_curNsUri, _curElName);
                    }
                    // Optional final child. Its names are not refreshed afterwards because no
                    // later name check reads them; only readerAdvanced matters from here.
                    if (readerAdvanced && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], _curNsUri, _curElName)) {
                        this.kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        readerAdvanced = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // decode passes true, so any element left after the last expected child is an
                    // error. Its name is read straight from the reader because _curElName may be
                    // stale.
                    if (decodeAllContent && readerAdvanced) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached for a self-closing element or one with no child elements. Both lack
                    // the required FIRMA.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return readerAdvanced;
            }
            catch (System.Xml.XmlException e) {
                // Wraps reader errors in XBException so callers deal with one exception type. The
                // message is the full ToString of the original exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes the children in the same order decodeContent expects. Each child is wrapped in
        /// its own start and end element in the _FdbAntragKG namespace and encoded with no declared
        /// type.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (this.sACHVERHALT != null) {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                this.sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // This check runs after SACHVERHALT may already have been written, so a failure leaves
            // partial output in the encoder.
            if (this.fIRMA == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMA not set");
            }
            encoder.encodeStartElement("FIRMA", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            this.fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.fUNKTION == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUNKTION not set");
            }
            encoder.encodeStartElement("FUNKTION", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            this.fUNKTION.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both write no ZWEIGNIEDERLASSUNG elements.
            if (this.zWEIGNIEDERLASSUNG != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ element_zWEIGNIEDERLASSUNG in this.zWEIGNIEDERLASSUNG) {
                    encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    element_zWEIGNIEDERLASSUNG.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Throws when PERSON is null or empty, reporting 0 for null and the list's count
            // otherwise. Past this point the list holds at least one entry.
            if (this.pERSON == null || this.pERSON.Count < 1) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(this.pERSON == null ? 0 : this.pERSON.Count);
            }
            if (this.pERSON != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ element_pERSON in this.pERSON) {
                    encoder.encodeStartElement("PERSON", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    element_pERSON.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Written only when present, as the last child.
            if (this.kUMULIERTER_ANTRAG != null) {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                this.kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        
        /// <exception cref="com.objsys.xbinder.runtime.XBException"/>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Order matters here. Namespaces come first, then the empty-element flag while the
            // reader is still on the element node, then the attribute walk. Validation follows,
            // then the nil check, and only then content decoding.
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();
            while (more) {
                {
                    string attrValue = reader.Value;
                    string uri = reader.NamespaceURI;
                    string localName = reader.LocalName;
                    string prefix = reader.Prefix;
                    // Attributes in the XML Schema instance namespace, such as xsi:nil, and
                    // namespace declarations are skipped. Every other attribute goes to
                    // decodeAttr.
                    if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        // Passes null presence flags and ignores the result, so unknown attributes
                        // are accepted without error.
                        this.decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
                    }
                }
                more = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must be empty. Content decoding is skipped, leaving every child
            // field as it was before the call.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any element after the last expected child raise an error.
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <exception cref="com.objsys.xbinder.runtime.XBException"/>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // Writes namespaces, then xsi:type when needed, then attributes, then either the nil
            // marker or the children. For example, when elemDeclType names a different type,
            // xsi:type is written so a reader can tell the actual type. A null or equal
            // elemDeclType writes none.
            this.encodeNamespaces(encoder);
            if (elemDeclType != null && !FBAntrag_Gruendung_Typ.XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(FBAntrag_Gruendung_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent, xsi:nil="true" is written after the attributes and the children
            // are skipped. The required-child checks in encodeContent then never run.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
