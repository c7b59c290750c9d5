/*
 * Holds one subKundeType value and converts it to and from XML for the XBinder runtime. oid and
 * hauptkunde travel as unqualified attributes, while nummer, name, kostenstelle, ust and
 * usewareAliquotierung travel as child elements in a fixed sequence. decode reads namespaces and
 * notes whether the start tag is empty. It then passes each attribute that is neither xsi nor
 * xmlns to decodeAttr and hands the children to decodeContent, which walks particleInfo in order
 * and rejects any missing, out-of-order or trailing element. encode mirrors this: an optional
 * xsi:type, then encodeAttrs, then either xsi:nil or encodeContent.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.UserCredentials {

    
    
    /// <summary>
    /// Complex Type: <c>subKundeType</c>
    /// </summary>
    public class SubKundeType : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <remarks>
        /// NOTE: The type of the XML Schema for this property was xs:int.
        /// </remarks>
        protected int oid;
        
        /// <summary>
        /// Becomes true only through setOid(int), the Oid setter or decodeAttr. getOid, the Oid
        /// getter and encodeAttrs all check it, so an unset oid throws on read and is left out of
        /// the output.
        /// </summary>
        protected bool _set_oid;
        
        protected bool hauptkunde;
        
        /// <summary>
        /// Plays the same role as _set_oid for hauptkunde. False means the attribute is absent,
        /// which is distinct from a stored false value.
        /// </summary>
        protected bool _set_hauptkunde;
        
        /// <summary>
        /// Set by decode from the start tag before the attributes are read. When true,
        /// decodeContent does not move the reader and treats the content as absent, which fails
        /// because nummer is required.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// The five element fields have no presence flags. Until a value is decoded or set they
        /// hold the C# defaults (null, false, 0.0), and encodeContent writes them in any case.
        /// </summary>
        protected string nummer;
        
        protected string name;
        
        protected string kostenstelle;
        
        /// <remarks>
        /// NOTE: The type of the XML Schema for this property was xs:boolean.
        /// </remarks>
        protected bool ust;
        
        /// <remarks>
        /// NOTE: The type of the XML Schema for this property was xs:double.
        /// </remarks>
        protected double usewareAliquotierung;
        
        /// <summary>
        /// encode compares this with the declared element type to decide whether an xsi:type
        /// attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "subKundeType");
        
        /// <summary>
        /// Child element names in sequence order. decodeContent reads entries 0 to 4 in turn, so
        /// reordering this array changes which element each step expects.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "nummer"),
                new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "name"),
                new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "kostenstelle"),
                new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "ust"),
                new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "usewareAliquotierung")};
        
        /// <summary>
        /// Throws XBException instead of returning the default 0 when oid is unset, so callers
        /// should test isSetOid first.
        /// </summary>
        public int getOid() {
            if ((_set_oid == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field oid not set");
            }
            return this.oid;
        }
        
        public bool isSetOid() {
            return _set_oid;
        }
        
        public void setOid(int value) {
            this.oid = value;
            _set_oid = true;
        }
        
        /// <summary>
        /// This overload only clears the presence flag. The stored number stays in the field but
        /// can no longer be read or encoded.
        /// </summary>
        public void setOid() {
            _set_oid = false;
        }

        /// <summary>
        /// Property form of getOid and setOid with the same rules: reading an unset value throws,
        /// and assigning marks it set.
        /// </summary>
        public int Oid {
            get {
                if ((_set_oid == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field oid not set");
                }
                return this.oid;
            }
            set {
                this.oid = value;
                _set_oid = true;
            }
        }
        
        /// <summary>
        /// Like getOid, this throws when the attribute is absent rather than returning false.
        /// </summary>
        public bool getHauptkunde() {
            if ((_set_hauptkunde == false)) {
                throw new com.objsys.xbinder.runtime.XBException("field hauptkunde not set");
            }
            return this.hauptkunde;
        }
        
        public bool isSetHauptkunde() {
            return _set_hauptkunde;
        }
        
        public void setHauptkunde(bool value) {
            this.hauptkunde = value;
            _set_hauptkunde = true;
        }
        
        /// <summary>
        /// Clears presence only and leaves the stored bool in place.
        /// </summary>
        public void setHauptkunde() {
            _set_hauptkunde = false;
        }

        public bool Hauptkunde {
            get {
                if ((_set_hauptkunde == false)) {
                    throw new com.objsys.xbinder.runtime.XBException("field hauptkunde not set");
                }
                return this.hauptkunde;
            }
            set {
                this.hauptkunde = value;
                _set_hauptkunde = true;
            }
        }
        
        public string getNummer() {
            return this.nummer;
        }
        
        public void setNummer(string value) {
            this.nummer = value;
        }

        public string Nummer {
            get {
                return this.nummer;
            }
            set {
                this.nummer = value;
            }
        }
        
        public string getName() {
            return this.name;
        }
        
        public void setName(string value) {
            this.name = value;
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        public string getKostenstelle() {
            return this.kostenstelle;
        }
        
        public void setKostenstelle(string value) {
            this.kostenstelle = value;
        }

        public string Kostenstelle {
            get {
                return this.kostenstelle;
            }
            set {
                this.kostenstelle = value;
            }
        }
        
        /// <summary>
        /// Returns false both for a decoded false and for a value never set, since element fields
        /// track no presence.
        /// </summary>
        public bool getUst() {
            return this.ust;
        }
        
        public void setUst(bool value) {
            this.ust = value;
        }

        public bool Ust {
            get {
                return this.ust;
            }
            set {
                this.ust = value;
            }
        }
        
        public double getUsewareAliquotierung() {
            return this.usewareAliquotierung;
        }
        
        public void setUsewareAliquotierung(double value) {
            this.usewareAliquotierung = value;
        }

        public double UsewareAliquotierung {
            get {
                return this.usewareAliquotierung;
            }
            set {
                this.usewareAliquotierung = value;
            }
        }
        
        /// <summary>
        /// decode passes null here. The body is empty, so no attribute is required at this level.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Accepts only oid and hauptkunde with an empty namespace. The text is
        /// whitespace-collapsed and parsed, then the field is stored and its flag set; for example
        /// oid=" 42 " becomes "42", stored as 42 with _set_oid true. Any other name, or any
        /// namespaced attribute, returns false.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (((name.CompareTo("oid") == 0) 
                        && (ns.CompareTo("") == 0))) {
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                this.oid = com.objsys.xbinder.runtime.XBSimpleType.parseInt32(text);
                _set_oid = true;
                return true;
            }
            if (((name.CompareTo("hauptkunde") == 0) 
                        && (ns.CompareTo("") == 0))) {
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                this.hauptkunde = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_hauptkunde = true;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Each attribute is written only when its flag is set, so unset attributes are omitted
        /// rather than emitted as 0 or false.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_set_oid) {
                string dataOid = this.oid.ToString();
                encoder.encodeAttr("oid", "", "", dataOid);
            }
            if (_set_hauptkunde) {
                // bool.ToString yields "True" or "False". Lowercasing gives "true" or "false", the
                // forms parseBoolean reads back in decodeAttr.
                string dataHauptkunde = this.hauptkunde.ToString().ToLower();
                encoder.encodeAttr("hauptkunde", "", "", dataHauptkunde);
            }
        }
        
        /// <summary>
        /// Parses the five children as a strict sequence in particleInfo order. At each step the
        /// current element must match the expected name. A different element raises
        /// XBUnexpectedElementException, and running out of elements raises XBOccurrencesException
        /// naming the missing one. The return value reports whether the reader still has content
        /// after the last step.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasContent;
                // An empty start tag has no children, so the reader is left where it is.
                if ((this.elementEmpty == false)) {
                    hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    hasContent = false;
                }
                if (hasContent) {
                    string reader_LocalName = null;
                    string reader_NamespaceURI = null;
                    // Retrieve the name and namespace of the next element
                    reader_LocalName = reader.LocalName;
                    reader_NamespaceURI = reader.NamespaceURI;
                    // hasContent is tested before the name match, so names left over from an
                    // earlier element are never matched once content has ended.
                    if ((hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), reader_NamespaceURI, reader_LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // NOTE: The type of the XML Schema for the nummer property was xs:string.
                        // String value
                        string nummerValue = reader.ReadString();
                        // String elements are stored as read, without the whitespace collapse
                        // applied to ust and usewareAliquotierung.
                        this.nummer = nummerValue;
                        // Moves past the element just read. Its result gates the next step, and
                        // the name variables are refreshed only when it is true.
                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // Retrieve the name and namespace of the next element
                        if (hasContent) {
                            reader_LocalName = reader.LocalName;
                            reader_NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader_NamespaceURI, reader_LocalName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "nummer");
                        }
                    }
                    if ((hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), reader_NamespaceURI, reader_LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // NOTE: The type of the XML Schema for the name property was xs:string.
                        // String value
                        string nameValue = reader.ReadString();
                        this.name = nameValue;
                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // Retrieve the name and namespace of the next element
                        if (hasContent) {
                            reader_LocalName = reader.LocalName;
                            reader_NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader_NamespaceURI, reader_LocalName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "name");
                        }
                    }
                    if ((hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), reader_NamespaceURI, reader_LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // NOTE: The type of the XML Schema for the kostenstelle property was xs:string.
                        // String value
                        string kostenstelleValue = reader.ReadString();
                        this.kostenstelle = kostenstelleValue;
                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // Retrieve the name and namespace of the next element
                        if (hasContent) {
                            reader_LocalName = reader.LocalName;
                            reader_NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader_NamespaceURI, reader_LocalName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kostenstelle");
                        }
                    }
                    if ((hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3])), reader_NamespaceURI, reader_LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string ustText = reader.ReadString();
                        // Collapsing first lets a value such as " true " parse as true.
                        ustText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(ustText);
                        this.ust = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(ustText);
                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // Retrieve the name and namespace of the next element
                        if (hasContent) {
                            reader_LocalName = reader.LocalName;
                            reader_NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader_NamespaceURI, reader_LocalName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "ust");
                        }
                    }
                    if ((hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[4])), reader_NamespaceURI, reader_LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string usewareAliquotierungText = reader.ReadString();
                        usewareAliquotierungText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(usewareAliquotierungText);
                        // The double is parsed from the collapsed text in the same way as the
                        // boolean above.
                        this.usewareAliquotierung = com.objsys.xbinder.runtime.XBSimpleType.parseDouble(usewareAliquotierungText);
                        // No names are refreshed here because no further particle is checked; only
                        // hasContent is used after this point.
                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (hasContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader_NamespaceURI, reader_LocalName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "usewareAliquotierung");
                        }
                    }
                    // When decodeAllContent is true, as decode passes it, any element after
                    // usewareAliquotierung is rejected. When it is false, the remaining content is
                    // left to the caller, and the return value shows whether there is any.
                    if ((decodeAllContent && hasContent)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the tag is empty or has no child content. Because nummer is
                    // mandatory, having no content at all is an occurrence error.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasContent;
            }
            catch (System.Xml.XmlException xmlException) {
                // An XmlException from the reader is rethrown as XBException with the original as
                // inner exception. Callers can therefore catch one type for both malformed XML and
                // schema mismatches.
                throw new com.objsys.xbinder.runtime.XBException(xmlException.ToString(), xmlException);
            }
        }
        
        /// <summary>
        /// Writes all five children in the order decodeContent expects, each with the
        /// _UserCredentials namespace and prefix. No presence check is made for any of them.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("nummer", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);

            // NOTE: The type of the XML Schema for the nummer property was xs:string.
            string dataNummer = this.nummer;
            // The three strings go through encodeChars. ust and usewareAliquotierung below are
            // written with encodeCharsNoEscaping.
            encoder.encodeChars(dataNummer);
            encoder.encodeEndElement();
            encoder.encodeStartElement("name", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);

            // NOTE: The type of the XML Schema for the name property was xs:string.
            string dataName = this.name;
            encoder.encodeChars(dataName);
            encoder.encodeEndElement();
            encoder.encodeStartElement("kostenstelle", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);

            // NOTE: The type of the XML Schema for the kostenstelle property was xs:string.
            string dataKostenstelle = this.kostenstelle;
            encoder.encodeChars(dataKostenstelle);
            encoder.encodeEndElement();
            encoder.encodeStartElement("ust", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
            // Lowercased so the text is "true" or "false", matching what decodeContent parses for
            // ust.
            string dataUst = this.ust.ToString().ToLower();
            encoder.encodeCharsNoEscaping(dataUst);
            encoder.encodeEndElement();
            encoder.encodeStartElement("usewareAliquotierung", _UserCredentials.NS_URI, _UserCredentials.NS_PREFIX);
            string dataUsewareAliquotierung;
            // Formatting is delegated to the shared defaultDoubleFmt on _UserCredentials rather
            // than to double.ToString.
            dataUsewareAliquotierung = _UserCredentials.defaultDoubleFmt.format(this.usewareAliquotierung);
            encoder.encodeCharsNoEscaping(dataUsewareAliquotierung);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Reads one element of this type starting at its start tag. elementEmpty is captured
        /// before the attribute loop moves the reader onto attribute nodes, and attributes are
        /// decoded before content. hasDefault is not used in this method.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Read the start tag
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Decode the attributes
            for (bool retval = reader.MoveToFirstAttribute(); retval; retval = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces, such as xsi:type, xsi:nil and
                // namespace declarations, are skipped. decodeAttr returns false for unknown names
                // and that result is ignored, so unknown attributes are dropped without error.
                if (((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(attrLocalName, attrNamespace, attrPrefix, attrValue, null, xbContext);
                }
            }
            // Called with null flags, which the empty base implementation does not touch.
            this.validateAttrs(null);
            // Decode the element content
            if (isNilled) {
                // A nilled element must be empty. decodeContent is skipped, so the five element
                // fields keep whatever values they already held.
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // Passing true makes decodeContent reject any child after the fifth.
                this.decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes the namespaces, attributes and content of one element. No start or end tag is
        /// written in this method.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // xsi:type is added only when a declared type is given and it differs from
            // subKundeType.
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) == false))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Encode the attributes
            this.encodeAttrs(encoder, xbContext);
            // Encode the element content
            if (ignoreContent) {
                // xsi:nil comes after the oid and hauptkunde attributes, and the children are
                // skipped, matching the isNilled branch of decode.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
