/*
 * Maps the produktBerechtigungenType complex type of the credentials namespace through the XBinder
 * runtime, as seven boolean flags carried in the child elements GB, FB, ZGR, ZMR, ELAK, ERV and
 * BEV. The type has no attributes of its own, so decodeAttr accepts none and encodeAttrs writes
 * nothing. decode reads namespaces and attributes, then decodeContent requires all seven children
 * in exactly that order and parses each one's text as a boolean. encode writes namespaces, an
 * optional xsi:type, and either the seven children through encodeContent or xsi:nil; the enclosing
 * tags come from the caller.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.UserCredentials
{
    public class ProduktBerechtigungenType : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// encode compares this name with the declared element type; when the two differ, the name
        /// is written out as xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "produktBerechtigungenType");

        /// <summary>
        /// Child names in the order decodeContent checks them, index 0 for GB through 6 for BEV.
        /// The element names are upper case, while the fields and the occurrence error texts use
        /// gB, fB and so on.
        /// </summary>
        protected static object[] particleInfo = new object[] {

              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "GB"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "FB"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "ZGR"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "ZMR"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "ELAK"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "ERV"),
              new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/typen/credentials", "BEV"),

              };

        //Start XBElementBase


        protected bool elementEmpty;

        //End XBElementBase

        //Start XBBaseOfZeroOrMore

        protected bool gB;

        /// <summary>
        /// None of the seven flags has a presence marker. A flag that was never decoded or set
        /// reads and encodes as false, which cannot be told apart from an explicit false.
        /// </summary>
        protected bool fB;

        protected bool zGR;

        protected bool zMR;

        protected bool eLAK;

        protected bool eRV;

        protected bool bEV;

        //End XBBaseOfZeroOrMore

        /**
         * Get the value of field gB
         * @return Value of gB field
         */
        public bool getGB() {
            return gB;
        }
        /**
         * Set the value of field gB
         * @param value The new value for gB
         */
        public void setGB(bool value) {

            gB = value;
        }

        /// <summary>
        /// The property and the get and set methods share one field, so either form may be used;
        /// assignment does no validation.
        /// </summary>
        public bool GB
        {
            get
            {
                return gB;
            }
            set
            {
                gB = value;
            }
        }
        /**
         * Get the value of field fB
         * @return Value of fB field
         */
        public bool getFB() {
            return fB;
        }
        /**
         * Set the value of field fB
         * @param value The new value for fB
         */
        public void setFB(bool value) {

            fB = value;
        }

        public bool FB
        {
            get
            {
                return fB;
            }
            set
            {
                fB = value;
            }
        }
        /**
         * Get the value of field zGR
         * @return Value of zGR field
         */
        public bool getZGR() {
            return zGR;
        }
        /**
         * Set the value of field zGR
         * @param value The new value for zGR
         */
        public void setZGR(bool value) {

            zGR = value;
        }

        public bool ZGR
        {
            get
            {
                return zGR;
            }
            set
            {
                zGR = value;
            }
        }
        /**
         * Get the value of field zMR
         * @return Value of zMR field
         */
        public bool getZMR() {
            return zMR;
        }
        /**
         * Set the value of field zMR
         * @param value The new value for zMR
         */
        public void setZMR(bool value) {

            zMR = value;
        }

        public bool ZMR
        {
            get
            {
                return zMR;
            }
            set
            {
                zMR = value;
            }
        }
        /**
         * Get the value of field eLAK
         * @return Value of eLAK field
         */
        public bool getELAK() {
            return eLAK;
        }
        /**
         * Set the value of field eLAK
         * @param value The new value for eLAK
         */
        public void setELAK(bool value) {

            eLAK = value;
        }

        public bool ELAK
        {
            get
            {
                return eLAK;
            }
            set
            {
                eLAK = value;
            }
        }
        /**
         * Get the value of field eRV
         * @return Value of eRV field
         */
        public bool getERV() {
            return eRV;
        }
        /**
         * Set the value of field eRV
         * @param value The new value for eRV
         */
        public void setERV(bool value) {

            eRV = value;
        }

        public bool ERV
        {
            get
            {
                return eRV;
            }
            set
            {
                eRV = value;
            }
        }
        /**
         * Get the value of field bEV
         * @return Value of bEV field
         */
        public bool getBEV() {
            return bEV;
        }
        /**
         * Set the value of field bEV
         * @param value The new value for bEV
         */
        public void setBEV(bool value) {

            bEV = value;
        }

        public bool BEV
        {
            get
            {
                return bEV;
            }
            set
            {
                bEV = value;
            }
        }
        //Start XBElementBase

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, so any attribute that reaches this method, after
        /// decode has filtered out xsi and xmlns, is dropped without an error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix,
                string text, bool[] _attrPresenceFlags,
                com.objsys.xbinder.runtime.XBContext xbContext) {

            return false;
        }

        /// <summary>
        /// Empty because the type defines no attributes, so encode writes only namespaces, an
        /// optional xsi:type or xsi:nil, and the children.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Reads the seven boolean children in fixed order, and each one is required. For each
        /// child, the current element must match the next particleInfo entry; its text is read,
        /// whitespace-collapsed and parsed, and the reader then moves on, refreshing the name pair
        /// the next test uses. A present element that does not match throws
        /// XBUnexpectedElementException, and running out of elements throws XBOccurrencesException
        /// naming the field.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {

            try {

                bool foundElement;
                string localName=null;
                string namespaceURI=null;

                // An empty element skips the search and ends in the occurrence error below,
                // because GB is required.
                if (elementEmpty) {
                    foundElement = false;
                }else {
                    foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                // The current element's name pair is captured once here and then refreshed after
                // each child is consumed.
                if (foundElement) {
                    localName=reader.LocalName;
                    namespaceURI=reader.NamespaceURI;

                    // Here foundElement is already true, so a first child other than GB always
                    // raises the unexpected-element error.
                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        // ReadString returns the element's text, which is collapsed before
                        // parseBoolean sees it.
                        _childTxt = reader.ReadString();
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        gB = XBSimpleType.parseBoolean(_childTxt);


                        // Moves on and reloads localName and namespaceURI; the FB test below
                        // compares these values.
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
                            "gB");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        fB = XBSimpleType.parseBoolean(_childTxt);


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
                            "fB");
                        }
                    }

                    // Example: with content GB, FB, ZMR, the ZMR element fails this ZGR test and
                    // is reported as unexpected. With content GB, FB only, foundElement is false
                    // here and the occurrence error names zGR.
                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        zGR = XBSimpleType.parseBoolean(_childTxt);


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
                            "zGR");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        zMR = XBSimpleType.parseBoolean(_childTxt);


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
                            "zMR");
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
                        eLAK = XBSimpleType.parseBoolean(_childTxt);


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
                            "eLAK");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        eRV = XBSimpleType.parseBoolean(_childTxt);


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
                            "eRV");
                        }
                    }

                    if (foundElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName)) {


                        xbContext.decodeSchemaLocationAttrs(reader);

                        // before.child code 

                        // Decode a simple type as text from element stream   

                        string _childTxt;
                        _childTxt = reader.ReadString();
                        _childTxt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_childTxt);

                        // after.child code 
                        bEV = XBSimpleType.parseBoolean(_childTxt);


                        // BEV is the last child. The reader advances once more, without reloading
                        // the names, only to learn whether any element follows.
                        foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }else{
                        if (foundElement){
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                                    namespaceURI, localName);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                                    0,
                            "bEV");
                        }
                    }

                    // decode passes true for decodeAllContent, so an element following BEV throws,
                    // reported by the reader's current name.
                    if (decodeAllContent && foundElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                } else{
                    // Reached for an empty element or for one holding no child element.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                // Can only be false when decodeAllContent is true, because a found element would
                // already have thrown.
                return foundElement;
            }catch(XmlException e){
                // Errors the reader raises on malformed XML are wrapped in XBException, with the
                // original kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }

        }

/// <summary>
/// Writes all seven children in the order decodeContent reads them, each as a start tag, lowered
/// boolean text and end tag in the _UserCredentials namespace and prefix. No presence checks are
/// needed, because every flag always holds a value.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    encoder.encodeStartElement("GB",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    string _tmp;

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = gB.ToString().ToLower();

    // Example: a true gB becomes "True" from bool.ToString and "true" after ToLower; text of that
    // form needs no escaping.
    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("FB",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = fB.ToString().ToLower();

    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("ZGR",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = zGR.ToString().ToLower();

    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("ZMR",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = zMR.ToString().ToLower();

    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("ELAK",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = eLAK.ToString().ToLower();

    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("ERV",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = eRV.ToString().ToLower();

    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

    encoder.encodeStartElement("BEV",
            _UserCredentials.NS_URI,
            _UserCredentials.NS_PREFIX);

    // mapped from special types

    // do not need escaping

    // special type mapping
    _tmp = bEV.ToString().ToLower();

    encoder.encodeCharsNoEscaping(_tmp);

    encoder.encodeEndElement();

}

/// <summary>
/// Reads the namespaces, records whether the element is empty, scans the attributes, and then
/// either checks that a nilled element is empty or decodes the children with decodeAllContent set
/// to true.
/// </summary>
public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

    base.decodeNamespaces(reader);

    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

    {
        // xsi and xmlns attributes are kept away from decodeAttr. Every other attribute reaches it
        // and is dropped, because this type accepts none.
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


    // On the nil path the flags are not touched, so they keep any earlier values.
    if (isNilled) {
        // Start of clause generated from before.complexContent

        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        // End of clause generated from before.complexContent
    } else {
        decodeContent(reader, xbContext, true);
    }

}

/// <summary>
/// The caller opens and closes the element; this method writes only the namespaces, any xsi
/// attribute, and the body.
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

    base.encodeNamespaces(encoder);

    // xsi:type is written only when a non-null declared type differs from
    // produktBerechtigungenType.
    if ((elemDeclType!=null)
            && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);

    // ignoreContent writes xsi:nil="true" in place of the seven children; this matches the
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
