/*
 * Binds two XML schema complex types from the FBTypen namespace to objects that can be read from
 * an XmlTextReader and written back through the xbinder encoder. FUN_PA_Typ and FUN_PR_Typ have
 * the same shape: a required KEY element, then an optional choice group, then any number of
 * RECHTSTATSACHE elements. They differ only in the choice class they hold. FUN_PR_Typ_2 is the
 * choice group used by FUN_PR_Typ, and a Choice tag records which of its two alternatives is
 * filled. Reading starts at decode, which records emptiness and walks attributes before
 * decodeContent consumes the children in order; writing starts at encode, which emits type and nil
 * markers before encodeContent writes the children in that same order.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    
    public class FUN_PA_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// Qualified schema name of this type. encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Typ");
        
        /// <summary>
        /// Set by decode before decodeContent runs. When true, decodeContent finds no children and
        /// throws XBOccurrencesException, because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Required child. Null means unset, and in that state the getters and encodeContent all
        /// throw.
        /// </summary>
        protected KEY_FUN_Typ kEY;

        /// <summary>
        /// Optional choice group. After decoding it stays null when the element following KEY is
        /// not one the group accepts, and encodeContent then writes nothing for it.
        /// </summary>
        protected FUN_PA_Typ_2 fUN_PA_Typ_2;

        /// <summary>
        /// Repeating child. Null and empty differ only in what isSetRECHTSTATSACHE reports, since
        /// encodeContent writes nothing in either case.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Element names are matched by position: index 0 is KEY and index 1 is RECHTSTATSACHE. The
        /// choice group's element names are kept in its own class and are checked through
        /// acceptsElem.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

        /// <summary>
        /// Throws instead of returning null, so a missing KEY shows up at the point of access; call
        /// isSetKEY first to test for it.
        /// </summary>
        public KEY_FUN_Typ getKEY() {
            if ((this.kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return this.kEY;
        }

        public bool isSetKEY() {
            return (this.kEY != null);
        }

        /// <summary>
        /// Accepts null, which puts the object back into the unset state in which encoding throws.
        /// </summary>
        public void setKEY(KEY_FUN_Typ value) {
            this.kEY = value;
        }

        public KEY_FUN_Typ KEY {
            get {
                if ((this.kEY == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return this.kEY;
            }
            set {
                this.kEY = value;
            }
        }


        public FUN_PA_Typ_2 getFUN_PA_Typ_2() {
            if ((this.fUN_PA_Typ_2 == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_PA_Typ_2 not set");
            }
            return this.fUN_PA_Typ_2;
        }

        public bool isSetFUN_PA_Typ_2() {
            return (this.fUN_PA_Typ_2 != null);
        }

        public void setFUN_PA_Typ_2(FUN_PA_Typ_2 value) {
            this.fUN_PA_Typ_2 = value;
        }

        public FUN_PA_Typ_2 FUN_PA_Typ_2 {
            get {
                if ((this.fUN_PA_Typ_2 == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_PA_Typ_2 not set");
                }
                return this.fUN_PA_Typ_2;
            }
            set {
                this.fUN_PA_Typ_2 = value;
            }
        }


        /// <summary>
        /// Creates and stores an empty list on the first call. After that, isSetRECHTSTATSACHE
        /// reports true even if nothing was added. Callers add entries through the returned list.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if ((this.rECHTSTATSACHE == null)) {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return this.rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }

        /// <summary>
        /// Setting the list to null is the only way back to the not-set state; the encoded output
        /// is the same as for an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getRECHTSTATSACHE. The list object is
        /// replaced only by decodeContent or unsetRECHTSTATSACHE.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if ((this.rECHTSTATSACHE == null)) {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }


        /// <summary>
        /// No attributes are declared for this type, so this hook and the two below do nothing.
        /// decode still calls them, so a subclass can override them to handle attributes.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        /// <summary>
        /// Consumes the children in a fixed order: exactly one KEY, then at most one choice group,
        /// then zero or more RECHTSTATSACHE. Example: the children KEY, a choice element,
        /// RECHTSTATSACHE, RECHTSTATSACHE give a set key, a filled choice object and a list of two
        /// entries. A first child other than KEY throws XBUnexpectedElementException. An element
        /// with no children throws XBOccurrencesException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                // An empty element such as <X/> has no content to move into, so the flag from
                // decode keeps the reader from being advanced past this element.
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string elemName = null;
                    string elemNs = null;
                    elemName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // KEY has to come first; any other element here means the children are out of
                    // order.
                    if ((moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), elemNs, elemName))) {
                        this.kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The nested decode reads the whole KEY element. The reader is then moved
                        // to the next element, and the name and namespace are refreshed so the
                        // checks that follow look at that element.
                        this.kEY.decode(reader, xbContext, false, false);
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNs, elemName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                    }
                    // The choice group is optional. When the current element belongs to neither
                    // alternative, it is left for the RECHTSTATSACHE loop and fUN_PA_Typ_2 stays
                    // null.
                    if ((moreContent && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ_2.acceptsElem(elemNs, elemName))) {
                        this.fUN_PA_Typ_2 = new FUN_PA_Typ_2();
                        this.fUN_PA_Typ_2.decode(reader, xbContext);
                        // The choice decode positions the reader itself, so here an end-of-content
                        // check alone decides whether more siblings follow, and the reader is not
                        // advanced a second time.
                        moreContent = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (moreContent) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    int min;
                    min = 0;
                    // A new list replaces any earlier one, so decoding into a reused object keeps
                    // no old entries. After a successful decode, isSetRECHTSTATSACHE is true even
                    // when there are zero entries.
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (moreContent) {
                        // The loop stops at the first element not named RECHTSTATSACHE, or breaks
                        // out when the reader reaches the end of the parent's content.
                        while ((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), elemNs, elemName))) {
                            RECHTSTATSACHE_Typ aElem = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            aElem.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(aElem);
                            ++min;
                            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContent) {
                                break;
                            }
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    // When decodeAllContent is true, any element left after the list does not fit
                    // the order and is rejected, naming the element the reader is on. So a normal
                    // return with true is only possible when decodeAllContent is false.
                    if ((decodeAllContent && moreContent)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (System.Xml.XmlException innerEx) {
                // XmlException from the reader is rethrown as XBException, so callers deal with a
                // single exception family. The original exception is kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(innerEx.ToString(), innerEx);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects, so the output reads back through
        /// decode. KEY is required. The choice group and the list are skipped when null, and each
        /// list entry is wrapped in its own RECHTSTATSACHE element.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The wrapper element is opened here, so the child writes only its attributes and
            // content. The null declared type makes the child's encode skip its xsi:type
            // comparison.
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.fUN_PA_Typ_2 != null)) {
                this.fUN_PA_Typ_2.encode(encoder, xbContext);
            }
            if ((this.rECHTSTATSACHE != null)) {
                foreach (RECHTSTATSACHE_Typ aElem in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    aElem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading when the reader is on this type's start element. Emptiness is
        /// checked first, then attributes are walked, then content is read or nil is asserted.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // This must be read while the reader is still on the element; after
            // MoveToFirstAttribute the reader is on an attribute node.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            {
                bool hasMoreAttrs;
                hasMoreAttrs = reader.MoveToFirstAttribute();
                while (hasMoreAttrs) {
                    string attrValue = reader.Value;
                    string attrNamespace = reader.NamespaceURI;
                    string attrName = reader.LocalName;
                    string attrPrefix = reader.Prefix;
                    // Schema-instance attributes and namespace declarations are left to the
                    // framework, so only other attributes reach decodeAttr.
                    if (((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                                && (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                        this.decodeAttr(attrName, attrNamespace, attrPrefix, attrValue, null, xbContext);
                    }
                    hasMoreAttrs = reader.MoveToNextAttribute();
                }
                // Null presence flags are passed, because this type tracks no required attributes.
                this.validateAttrs(null);
            }
            // A nilled element must have no content. assertEmptyElement checks that instead of
            // reading children.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // Passing true makes any children left after the expected order an error.
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// elemDeclType is the type declared by the enclosing element. When ignoreContent is true,
        /// xsi:nil="true" is written instead of children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // Casting both sides to XmlQualifiedName runs the null test through that type's
            // comparison. With a null declared type, no xsi:type is written.
            if (((System.Xml.XmlQualifiedName)(elemDeclType)) != ((System.Xml.XmlQualifiedName)(null))) {
                // Example: if the enclosing element declares a different type name, an xsi:type
                // naming FUN_PA_Typ is written so a reader can choose this class. If the names are
                // equal, the attribute is left out.
                if (!XSD_TYPE.equals(elemDeclType)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            // Attributes, including the nil marker below, must be written before any child element
            // is started.
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }

    /// <summary>
    /// Holds one of two alternatives of a choice group. The group has no wrapping element of its
    /// own: its alternative appears directly among the parent's children. _whichField records which
    /// alternative is current, and only that one can be read or encoded.
    /// </summary>
    public class FUN_PR_Typ_2 {
        
        public enum Choice {
            
            /// <summary>
            /// No alternative is selected; encode writes nothing in this state.
            /// </summary>
            None,
            
            fUN_FUNKTIONSDATEN,
            
            fUN_LOESCHUNG,
        }
        
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PR_Typ_2");
        
        /// <summary>
        /// Moved by the setters. The value of a previously selected alternative stays in its field
        /// but can no longer be read through the getters.
        /// </summary>
        protected Choice _whichField;

        protected bool elementEmpty;

        protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN;

        /// <summary>
        /// Text content, after conversion by DKZ99_Typ.decode.
        /// </summary>
        protected string fUN_LOESCHUNG;

        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};

        /// <summary>
        /// Lets the parent ask, before creating this object, whether the element at the reader
        /// belongs to the group. It returns true for the qualified name of either alternative.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Throws when another alternative or none is selected, even if this field still holds an
        /// older value.
        /// </summary>
        public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN() {
            if ((this._whichField != Choice.fUN_FUNKTIONSDATEN)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return (this._whichField == Choice.fUN_FUNKTIONSDATEN);
        }

        /// <summary>
        /// Selects this alternative as well as storing the value; a null value still selects it.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PR_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
            this._whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN {
            get {
                if ((this._whichField != Choice.fUN_FUNKTIONSDATEN)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                this._whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }


        public string getFUN_LOESCHUNG() {
            if ((this._whichField != Choice.fUN_LOESCHUNG)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return this.fUN_LOESCHUNG;
        }

        public bool isSetFUN_LOESCHUNG() {
            return (this._whichField == Choice.fUN_LOESCHUNG);
        }

        public void setFUN_LOESCHUNG(string value) {
            this.fUN_LOESCHUNG = value;
            this._whichField = Choice.fUN_LOESCHUNG;
        }

        public void setFUN_LOESCHUNG() {
            this._whichField = Choice.None;
        }

        public string FUN_LOESCHUNG {
            get {
                if ((this._whichField != Choice.fUN_LOESCHUNG)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return this.fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                this._whichField = Choice.fUN_LOESCHUNG;
            }
        }


        /// <summary>
        /// Lets callers switch on the selected alternative instead of testing each isSet method in
        /// turn.
        /// </summary>
        public Choice getWhichField() {
            return this._whichField;
        }

        /// <summary>
        /// Expects the reader on an alternative's start element, which the parent has confirmed
        /// through acceptsElem. Decodes whichever alternative matches, sets the tag only after the
        /// value has been read, then moves to the next element so the parent can test for end of
        /// content. If neither name matches, nothing is read and the tag keeps its previous value.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            try {
                string elemName = null;
                string elemNs = null;
                elemName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), elemNs, elemName)) {
                    this.fUN_FUNKTIONSDATEN = new FU_DKZ10_PR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    this._whichField = Choice.fUN_FUNKTIONSDATEN;
                    // Leaves the reader on the next sibling or at the end of the parent's content;
                    // the parent relies on this position.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), elemNs, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString collects the element's text, and DKZ99_Typ.decode then
                        // converts it into the stored string.
                        string fUN_LOESCHUNGchars = reader.ReadString();
                        this.fUN_LOESCHUNG = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ99_Typ.decode(fUN_LOESCHUNGchars, xbContext);
                        this._whichField = Choice.fUN_LOESCHUNG;
                        com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                }
            }
            catch (System.Xml.XmlException innerEx) {
                throw new com.objsys.xbinder.runtime.XBException(innerEx.ToString(), innerEx);
            }
        }

        /// <summary>
        /// Writes the selected alternative inside its own element. With None nothing is written,
        /// which fits the parent, where the group is optional.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this._whichField != Choice.None)) {
                switch (this._whichField) {
                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        // The text passes through DKZ99_Typ.encode before it is written, the
                        // reverse of the conversion in decode.
                        string fUN_LOESCHUNGchars = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ99_Typ.encode(this.fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(fUN_LOESCHUNGchars);
                        encoder.encodeEndElement();
                        break;
                    default:
                        throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                }
            }
        }
    }

    /// <summary>
    /// Same structure and behaviour as FUN_PA_Typ, with FUN_PR_Typ_2 as its choice group, so its
    /// alternatives FUN_FUNKTIONSDATEN and FUN_LOESCHUNG may follow KEY.
    /// </summary>
    public class FUN_PR_Typ : com.objsys.xbinder.runtime.XBComplexType {
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PR_Typ");
		/// <summary>
		/// Recorded by decode from the start tag. An empty start tag means no KEY can be found, so
		/// decodeContent throws.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		/// <summary>
		/// Null until set, or when decoding met no FUN_FUNKTIONSDATEN or FUN_LOESCHUNG after KEY.
		/// </summary>
		protected FUN_PR_Typ_2 fUN_PR_Typ_2;
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		/// <summary>
		/// Matched by index in decodeContent: 0 for KEY, 1 for RECHTSTATSACHE.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
		public KEY_FUN_Typ getKEY() {
			if ((this.kEY == null)) {
				throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			}
			return this.kEY;
		}
		public bool isSetKEY() {
			return (this.kEY != null);
		}
		public void setKEY(KEY_FUN_Typ value) {
			this.kEY = value;
		}
		public KEY_FUN_Typ KEY {
			get {
				if ((this.kEY == null)) {
					throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
				}
				return this.kEY;
			}
			set {
				this.kEY = value;
			}
		}
		public FUN_PR_Typ_2 getFUN_PR_Typ_2() {
			if ((this.fUN_PR_Typ_2 == null)) {
				throw new com.objsys.xbinder.runtime.XBException("field fUN_PR_Typ_2 not set");
			}
			return this.fUN_PR_Typ_2;
		}
		public bool isSetFUN_PR_Typ_2() {
			return (this.fUN_PR_Typ_2 != null);
		}
		public void setFUN_PR_Typ_2(FUN_PR_Typ_2 value) {
			this.fUN_PR_Typ_2 = value;
		}
		public FUN_PR_Typ_2 FUN_PR_Typ_2 {
			get {
				if ((this.fUN_PR_Typ_2 == null)) {
					throw new com.objsys.xbinder.runtime.XBException("field fUN_PR_Typ_2 not set");
				}
				return this.fUN_PR_Typ_2;
			}
			set {
				this.fUN_PR_Typ_2 = value;
			}
		}
		/// <summary>
		/// Lazily creates the list, so merely reading it marks the field as set.
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			if ((this.rECHTSTATSACHE == null)) {
				this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			}
			return this.rECHTSTATSACHE;
		}
		public bool isSetRECHTSTATSACHE() {
			return (this.rECHTSTATSACHE != null);
		}
		public void unsetRECHTSTATSACHE() {
			this.rECHTSTATSACHE = null;
		}
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if ((this.rECHTSTATSACHE == null)) {
					this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		}
		
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}
		
		/// <summary>
		/// Reads KEY, then an optional FUN_PR_Typ_2 alternative, then RECHTSTATSACHE entries.
		/// Example: KEY, FUN_LOESCHUNG, RECHTSTATSACHE gives a key, a choice tagged fUN_LOESCHUNG
		/// and a one-entry list. A leading RECHTSTATSACHE throws XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreContent;
				if (this.elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent) {
					string elemName = null;
					string elemNs = null;
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					if ((moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), elemNs, elemName))) {
						this.kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kEY.decode(reader, xbContext, false, false);
						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNs, elemName);
						}
						else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
						}
					}
					// Example: after KEY, a FUN_LOESCHUNG element makes acceptsElem return true.
					// FUN_PR_Typ_2.decode reads its text, sets its tag and advances the reader.
					if ((moreContent && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ_2.acceptsElem(elemNs, elemName))) {
						this.fUN_PR_Typ_2 = new FUN_PR_Typ_2();
						this.fUN_PR_Typ_2.decode(reader, xbContext);
						// FUN_PR_Typ_2.decode has already called moveToContentElement, so only the
						// end-of-content state is checked here.
						moreContent = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
						if (moreContent) {
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					int min;
					min = 0;
					// Replaced on every decode, so entries from an earlier decode into the same
					// object are dropped.
					this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
					if (moreContent) {
						while ((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), elemNs, elemName))) {
							RECHTSTATSACHE_Typ aElem = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							aElem.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(aElem);
							min = (min + 1);
							moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent) {
								break;
							}
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					// Anything left after the list does not fit the expected order, and it is
					// rejected when all content must be consumed.
					if ((decodeAllContent && moreContent)) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (System.Xml.XmlException innerEx) {
				throw new com.objsys.xbinder.runtime.XBException(innerEx.ToString(), innerEx);
			}
		}
		/// <summary>
		/// Mirrors decodeContent: it throws without KEY, writes the choice only when one is held,
		/// and wraps each list entry in a RECHTSTATSACHE element.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			if ((this.kEY == null)) {
				throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			this.kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if ((this.fUN_PR_Typ_2 != null)) {
				this.fUN_PR_Typ_2.encode(encoder, xbContext);
			}
			if ((this.rECHTSTATSACHE != null)) {
				foreach (RECHTSTATSACHE_Typ aElem in this.rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					aElem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		/// <summary>
		/// Must be called with the reader on the start element, so the emptiness check and the
		/// attribute walk see this element's own tag.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			this.decodeNamespaces(reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			{
				bool hasMoreAttrs;
				hasMoreAttrs = reader.MoveToFirstAttribute();
				while (hasMoreAttrs) {
					string attrValue = reader.Value;
					string attrNamespace = reader.NamespaceURI;
					string attrName = reader.LocalName;
					string attrPrefix = reader.Prefix;
					// Only attributes outside the schema-instance and xmlns namespaces are offered
					// to decodeAttr.
					if (((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
								&& (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
						this.decodeAttr(attrName, attrNamespace, attrPrefix, attrValue, null, xbContext);
					}
					hasMoreAttrs = reader.MoveToNextAttribute();
				}
				this.validateAttrs(null);
			}
			// For a nilled element, only emptiness is asserted and KEY is not required.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);
			// An xsi:type attribute is written only when a declared type is given and it names a
			// different type than FUN_PR_Typ.
			if (((System.Xml.XmlQualifiedName)(elemDeclType)) != ((System.Xml.XmlQualifiedName)(null))) {
				if (!XSD_TYPE.equals(elemDeclType)) {
					encoder.encodeXsiType(XSD_TYPE);
				}
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				this.encodeContent(encoder, xbContext);
			}
		}
	}
}
