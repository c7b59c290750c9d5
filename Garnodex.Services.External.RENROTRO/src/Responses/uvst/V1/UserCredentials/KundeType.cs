/*
 * Maps the kundeType complex type of the credentials namespace to and from XML through the XBinder
 * runtime. The object holds two optional attributes, oid and hauptkunde, each with its own set
 * flag, and six child values that must appear in the fixed order nummer, name, kostenstelle, ust,
 * usewareAliquotierung, subKunde. decode reads namespaces and attributes, then hands off to
 * decodeContent, which walks the children by their position in particleInfo and throws on a
 * missing or out-of-order element. encode writes namespaces, an optional xsi:type and the set
 * attributes, then the children through encodeContent. The caller writes the enclosing start and
 * end tags, as encodeContent itself does around subKunde.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.UserCredentials
{
    public class KundeType : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Schema type name that encode compares with the declared element type; when the two
        /// differ, this name is written out as xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "kundeType");

        /// <summary>
        /// Expected child element names in schema order. decodeContent tests indexes 0 to 5 against
        /// the reader in sequence, so the entries must keep the same order as the decoding blocks
        /// and as encodeContent writes the children.
        /// </summary>
        protected static object[] particleInfo = new object[] {

              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "nummer"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "name"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "kostenstelle"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "ust"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "usewareAliquotierung"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "subKunde"),

              };

        //Start XBElementBase

        protected int oid;
        /// <summary>
        /// Presence flags for the two attributes. int and bool cannot be null, so these flags
        /// record whether oid and hauptkunde were decoded or assigned, and encodeAttrs writes an
        /// attribute only when its flag is true.
        /// </summary>
        protected bool _set_oid;
        protected bool hauptkunde;
        protected bool _set_hauptkunde;

        /// <summary>
        /// Set by decode before the attribute loop. When it is true, decodeContent skips the search
        /// for children and fails with an occurrence error, because every child is required.
        /// </summary>
        protected bool elementEmpty;

        //End XBElementBase

        //Start XBBaseOfZeroOrMore

        protected string nummer;

        protected string name;

        protected string kostenstelle;

        /// <summary>
        /// ust and usewareAliquotierung have no set flag, so an object in which they were never
        /// assigned still encodes them from their defaults, false and 0.0.
        /// </summary>
        protected bool ust;

        protected double usewareAliquotierung;

        /// <summary>
        /// Null means not set. The getter and property throw, isSetSubKunde reports false, and
        /// encodeContent refuses to encode the object.
        /// </summary>
        protected SubKundeType subKunde;

        //End XBBaseOfZeroOrMore

        /**
         * Get the value of field oid
         * @return Value of oid field
         */
        public int getOid() {
            // Reading an attribute that was never decoded or assigned throws, rather than
            // returning the default 0.
            if (!_set_oid) {
                throw new com.objsys.xbinder.runtime.XBException("field oid not set");
            }

            return oid;
        }
        /**
         * Return true if field oid is set, false otherwise
         * @return true if oid is set , false otherwise
         */
        public bool isSetOid() {
            return _set_oid;
        }
        /**
         * Set the value of field oid
         * @param value The new value for oid
         */
        public void setOid(int value) {

            oid = value;
            _set_oid = true;
        }

        /**
         * Sets the value of field <code>oid</code> to "not set".
         */
        public void setOid() {
            // Clearing drops only the flag. The old number stays in the field, but getOid and the
            // Oid property throw and encodeAttrs omits the attribute.
            _set_oid = false;
        }

        /// <summary>
        /// Property form of getOid and setOid, with the same flag rules. Assigning any value, 0
        /// included, marks the attribute present.
        /// </summary>
        public int Oid
        {
            get
            {
                if (!_set_oid)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field oid not set");
                }

                return oid;
            }
            set
            {
                oid = value;
                _set_oid = true;
            }
        }
        /**
         * Get the value of field hauptkunde
         * @return Value of hauptkunde field
         */
        public bool getHauptkunde() {
            if (!_set_hauptkunde) {
                throw new com.objsys.xbinder.runtime.XBException("field hauptkunde not set");
            }

            return hauptkunde;
        }
        /**
         * Return true if field hauptkunde is set, false otherwise
         * @return true if hauptkunde is set , false otherwise
         */
        public bool isSetHauptkunde() {
            return _set_hauptkunde;
        }
        /**
         * Set the value of field hauptkunde
         * @param value The new value for hauptkunde
         */
        public void setHauptkunde(bool value) {

            hauptkunde = value;
            _set_hauptkunde = true;
        }

        /**
         * Sets the value of field <code>hauptkunde</code> to "not set".
         */
        public void setHauptkunde() {
            // As with oid, the previous value stays in the field, but the attribute is no longer
            // readable or encoded.
            _set_hauptkunde = false;
        }

        public bool Hauptkunde
        {
            get
            {
                if (!_set_hauptkunde)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field hauptkunde not set");
                }

                return hauptkunde;
            }
            set
            {
                hauptkunde = value;
                _set_hauptkunde = true;
            }
        }
        /**
         * Get the value of field nummer
         * @return Value of nummer field
         */
        public string getNummer() {
            // String children have no presence check, so a value that was never set comes back as
            // null.
            return nummer;
        }
        /**
         * Set the value of field nummer
         * @param value The new value for nummer
         */
        public void setNummer(string value) {

            nummer = value;
        }

        public string Nummer
        {
            get
            {
                return nummer;
            }
            set
            {
                nummer = value;
            }
        }
        /**
         * Get the value of field name
         * @return Value of name field
         */
        public string getName() {
            return name;
        }
        /**
         * Set the value of field name
         * @param value The new value for name
         */
        public void setName(string value) {

            name = value;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        /**
         * Get the value of field kostenstelle
         * @return Value of kostenstelle field
         */
        public string getKostenstelle() {
            return kostenstelle;
        }
        /**
         * Set the value of field kostenstelle
         * @param value The new value for kostenstelle
         */
        public void setKostenstelle(string value) {

            kostenstelle = value;
        }

        public string Kostenstelle
        {
            get
            {
                return kostenstelle;
            }
            set
            {
                kostenstelle = value;
            }
        }
        /**
         * Get the value of field ust
         * @return Value of ust field
         */
        public bool getUst() {
            return ust;
        }
        /**
         * Set the value of field ust
         * @param value The new value for ust
         */
        public void setUst(bool value) {

            ust = value;
        }

        public bool Ust
        {
            get
            {
                return ust;
            }
            set
            {
                ust = value;
            }
        }
        /**
         * Get the value of field usewareAliquotierung
         * @return Value of usewareAliquotierung field
         */
        public double getUsewareAliquotierung() {
            return usewareAliquotierung;
        }
        /**
         * Set the value of field usewareAliquotierung
         * @param value The new value for usewareAliquotierung
         */
        public void setUsewareAliquotierung(double value) {

            usewareAliquotierung = value;
        }

        public double UsewareAliquotierung
        {
            get
            {
                return usewareAliquotierung;
            }
            set
            {
                usewareAliquotierung = value;
            }
        }
        /**
         * Get the value of field subKunde
         * @return Value of subKunde field
         */
        public SubKundeType getSubKunde() {
            if (subKunde == null) {
                throw new com.objsys.xbinder.runtime.XBException("field subKunde not set");
            }

            return subKunde;
        }
        /**
         * Return true if field subKunde is set, false otherwise
         * @return true if subKunde is set , false otherwise
         */
        public bool isSetSubKunde() {
            // Presence of subKunde is the null test alone, so passing null to the setter or the
            // property clears it.
            return subKunde != null;
        }
        /**
         * Set the value of field subKunde
         * @param value The new value for subKunde
         */
        public void setSubKunde(SubKundeType value) {

            subKunde = value;
        }

        public SubKundeType SubKunde
        {
            get
            {
                if (subKunde == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field subKunde not set");
                }

                return subKunde;
            }
            set
            {
                subKunde = value;
            }
        }
        //Start XBElementBase

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// decode calls this for each attribute outside the xsi and xmlns namespaces. Only oid and
        /// hauptkunde with an empty namespace are taken, and a true result means the attribute was
        /// consumed.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix,
                string text, bool[] _attrPresenceFlags,
                com.objsys.xbinder.runtime.XBContext xbContext) {

            if (name.CompareTo("oid")==0
                    && ns.CompareTo("")==0
                    ) {

                // The attribute text is whitespace-collapsed before it is parsed, the same
                // treatment the non-string children get in decodeContent.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);

                oid = XBSimpleType.parseInt32(text);
                // Decoding sets the flag just as setOid does, so a decoded oid is then readable
                // through getOid.
                _set_oid = true;

                return true;
            }

            if (name.CompareTo("hauptkunde")==0
                    && ns.CompareTo("")==0
                    ) {

                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);

                hauptkunde = XBSimpleType.parseBoolean(text);
                _set_hauptkunde = true;

                return true;
            }

            // Any other attribute returns false. decode ignores the result, so unknown attributes
            // are dropped without an error.
            return false;
        }

        /// <summary>
        /// Writes only flagged attributes. An object whose oid was never set produces no oid
        /// attribute at all.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {

            if (_set_oid) {
                string _tmp = oid.ToString();

                encoder.encodeAttr("oid", "", "", _tmp);
            }

            if (_set_hauptkunde) {
                // bool.ToString gives "True" or "False"; lowering it yields "true" or "false", the
                // forms that parseBoolean reads back.
                string _tmp = hauptkunde.ToString().ToLower();

                encoder.encodeAttr("hauptkunde", "", "", _tmp);
            }
        }

        /// <summary>
        /// Reads the six children strictly in order, and each one is required. Every block matches
        /// the current element against the next particleInfo entry, reads its text or nested
        /// content, and moves the reader on. The result tells whether another element follows the
        /// last child; when decodeAllContent is true, such an element throws instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {

            try {

                bool foundElement;
                string localName=null;
                string namespaceURI=null;

                // An empty element has no children to search, so foundElement stays false and
                // control falls to the occurrence error at the end.
                if (elementEmpty) {
                    foundElement = false;
                }else {
                    foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement) {
                    localName=reader.LocalName;
                    namespaceURI=reader.NamespaceURI;

                    // Inside this branch foundElement is already true, so a first child other than
                    // nummer always raises the unexpected-element error.
                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        // String children are read as raw text with no whitespace collapse, so
                        // leading and trailing spaces remain in nummer, name and kostenstelle.
                        _childTxt = reader.ReadString();

                        // after.child code 
                        nummer = _childTxt;


                        // Advances to the next child and refreshes localName and namespaceURI. The
                        // next block compares these values, so without the refresh it would test
                        // the name just consumed.
                        foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (foundElement) {
                            localName=reader.LocalName;
                            namespaceURI=reader.NamespaceURI;
                        }
                    }else{
                        if (foundElement){
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                                    namespaceURI, localName);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                                    0,
                            "nummer");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();

                        // after.child code 
                        name = _childTxt;


                        foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (foundElement) {
                            localName=reader.LocalName;
                            namespaceURI=reader.NamespaceURI;
                        }
                    }else{
                        if (foundElement){
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                                    namespaceURI, localName);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                                    0,
                            "name");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();

                        // after.child code 
                        kostenstelle = _childTxt;


                        foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (foundElement) {
                            localName=reader.LocalName;
                            namespaceURI=reader.NamespaceURI;
                        }
                    }else{
                        // Example: if name is followed directly by ust, ust fails this
                        // kostenstelle test and the unexpected-element branch reports ust. If the
                        // content ends after name instead, foundElement is false and the
                        // occurrence error names kostenstelle.
                        if (foundElement){
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                                    namespaceURI, localName);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                                    0,
                            "kostenstelle");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();
                        // Unlike the three string children, boolean and double text is
                        // whitespace-collapsed before it is parsed.
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        ust = XBSimpleType.parseBoolean(_childTxt);


                        foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (foundElement) {
                            localName=reader.LocalName;
                            namespaceURI=reader.NamespaceURI;
                        }
                    }else{
                        if (foundElement){
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                                    namespaceURI, localName);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                                    0,
                            "ust");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        usewareAliquotierung = XBSimpleType.parseDouble(_childTxt);


                        foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (foundElement) {
                            localName=reader.LocalName;
                            namespaceURI=reader.NamespaceURI;
                        }
                    }else{
                        if (foundElement){
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                                    namespaceURI, localName);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                                    0,
                            "usewareAliquotierung");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {

                        // A fresh SubKundeType replaces any earlier value and decodes its own
                        // subtree. It receives isNilled false, so its content is always decoded.
                        subKunde = new SubKundeType();

                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        subKunde.decode(reader, xbContext, false, false);

                        // The name pair is not refreshed here because no further child is
                        // compared; only the flag matters to the check below.
                        foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }else{
                        if (foundElement){
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                                    namespaceURI, localName);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                                    0,
                            "subKunde");
                        }
                    }

                    // decode passes true for decodeAllContent, so any element after subKunde is
                    // rejected, reported by the reader's current name.
                    if (decodeAllContent && foundElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                } else{
                    // Reached when the element is empty or holds no child element, because nummer
                    // is required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                // Always false when decodeAllContent is true, since a found element would already
                // have thrown above.
                return foundElement;
            }catch(XmlException e){
                // Errors the reader raises on malformed XML surface as XBException, with the
                // original kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }

/// <summary>
/// Writes the six children in the order decodeContent expects, each in its own start and end tag
/// using the namespace and prefix from _UserCredentials. The string fields go through the escaping
/// encodeChars, while the boolean text and the formatted number are written without escaping.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    encoder.encodeStartElement("nummer",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    string _tmp;

    // mapped from special types

    // need escaping

    _tmp = nummer;

    encoder.encodeChars(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("name",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // need escaping

    _tmp = name;

    encoder.encodeChars(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("kostenstelle",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // need escaping

    _tmp = kostenstelle;

    encoder.encodeChars(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("ust",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = ust.ToString().ToLower();

    // ust is written as "true" or "false" through the same lowering used in encodeAttrs.
    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("usewareAliquotierung",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    _tmp = _UserCredentials.defaultDoubleFmt.format(usewareAliquotierung);

    // The text for the double comes from the shared formatter in _UserCredentials, not from
    // double.ToString.
    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    // The check runs before the subKunde start tag is written, but the five earlier children have
    // already gone to the encoder by the time it throws.
    if (subKunde == null) {
        throw new com.objsys.xbinder.runtime.XBException("field subKunde not set");
    } 

    encoder.encodeStartElement("subKunde",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // A null declared type means no xsi:type is written for the child, and false means its content
    // is encoded rather than nilled.
    subKunde.encode(encoder, xbContext, null, false);

    encoder.encodeEndElement();
}

/// <summary>
/// Entry point for reading a kundeType element. The order of steps matters: namespaces first, then
/// the empty-element check, then the attributes, and last either the nil check or the children.
/// </summary>
public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

    base.decodeNamespaces(reader);

    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

    {
        // Walks every attribute of the element. Attributes in the XML Schema instance and xmlns
        // namespaces are kept away from decodeAttr; all others are offered to it.
        for (bool _attrFound = reader.MoveToFirstAttribute(); _attrFound;  _attrFound = reader.MoveToNextAttribute()){

            string txt = reader.Value;
            string attrNs = reader.NamespaceURI;
            string attrName = reader.LocalName;
            string attrPrefix = reader.Prefix;

            // Ignore xsi:* and xmlns:* attributes

            if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(attrName, attrNs, attrPrefix, txt,
                        null, xbContext);
            }

        }
    }

    validateAttrs(null);


    // A nilled element must have no content, so the children are not read and the fields keep
    // whatever values they held before.
    if (isNilled) {
        // Start of clause generated from before.complexContent

        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        // End of clause generated from before.complexContent
    } else {
        // Passing true makes decodeContent reject any element left over after subKunde.
        decodeContent(reader, xbContext, true);
    }

}

/// <summary>
/// Writes this object's namespaces, attributes and content into the element the caller has opened.
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

    base.encodeNamespaces(encoder);

    // Example: when a parent declares the element with a different type name, the output carries
    // an xsi:type naming kundeType so a reader can tell which type it holds. A null or equal
    // declared type writes none.
    if ((elemDeclType!=null)
            && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);

    // ignoreContent marks the element xsi:nil="true" and writes no children; this matches the
    // isNilled path in decode.
    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
        encodeContent(encoder, xbContext);
    }

}

//End XBComplexType
}
}
