/*
 * Binds one XML element type with four namespace-qualified attributes and a child sequence of an
 * optional WHR, an optional EINBEZAHLT and any number of TEXT elements. Each scalar value sits
 * beside a _set_ flag, so "absent" is kept apart from an empty string, false or zero, and getters
 * throw when the flag is off. decode reads namespaces and the empty-element state, routes each
 * attribute to decodeAttr, and then either asserts a nilled element is empty or lets decodeContent
 * read the children in order. encode mirrors this: an optional xsi:type, then the set attributes,
 * then either xsi:nil or the set child elements.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    /// <summary>
    /// Values are read and written only through the accessors below or the decode methods, which
    /// set the same fields and flags directly.
    /// </summary>
    public class FU_DKZ11_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        protected string vNR;
        /// <summary>
        /// Each _set_ flag says whether its value is present; bool and decimal fields cannot be
        /// null, so the flag is the only record of absence, and encode writes only flagged values.
        /// </summary>
        protected bool _set_vNR;
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Set by decode while the reader is still on the start tag; decodeContent reads it to skip
        /// child parsing for a self-closing element, so decodeContent depends on decode having run
        /// first.
        /// </summary>
        protected bool elementEmpty;
        protected string wHR;
        protected bool _set_wHR;
        protected decimal eINBEZAHLT;
        protected bool _set_eINBEZAHLT;
        /// <summary>
        /// A null list means TEXT is unset; a non-null list counts as set even when empty.
        /// </summary>
        protected IList<string> tEXT;
        /// <summary>
        /// Throws XBException instead of returning null when the value is absent, so callers should
        /// check isSetVNR first.
        /// </summary>
        public string getVNR() {
            if (!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return vNR;
        }
        public bool isSetVNR() {
            return _set_vNR;
        }
        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// This overload only clears the flag; the old string stays in the field, but getters now
        /// throw and encodeAttrs skips the attribute.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }
        /// <summary>
        /// The property works like the getVNR/setVNR pair, including the throw on an unset value.
        /// </summary>
        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }
        /// <summary>
        /// Without the flag an unset AUFRECHT would be indistinguishable from false; here it throws
        /// instead.
        /// </summary>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }
        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        /// <summary>
        /// Clears only the presence flag, so the attribute is no longer encoded, while the stored
        /// bool stays as it was.
        /// </summary>
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        public string getWHR() {
            if (!_set_wHR) {
                throw new com.objsys.xbinder.runtime.XBException("field wHR not set");
            }
            return wHR;
        }
        public bool isSetWHR() {
            return _set_wHR;
        }
        public void setWHR(string value) {
            wHR = value;
            _set_wHR = true;
        }
        public void setWHR() {
            _set_wHR = false;
        }
        public string WHR {
            get {
                if (!_set_wHR) {
                    throw new com.objsys.xbinder.runtime.XBException("field wHR not set");
                }
                return wHR;
            }
            set {
                wHR = value;
                _set_wHR = true;
            }
        }
        /// <summary>
        /// Like the other getters, an unset EINBEZAHLT throws rather than returning 0.
        /// </summary>
        public decimal getEINBEZAHLT() {
            if (!_set_eINBEZAHLT) {
                throw new com.objsys.xbinder.runtime.XBException("field eINBEZAHLT not set");
            }
            return eINBEZAHLT;
        }
        public bool isSetEINBEZAHLT() {
            return _set_eINBEZAHLT;
        }
        public void setEINBEZAHLT(decimal value) {
            eINBEZAHLT = value;
            _set_eINBEZAHLT = true;
        }
        public void setEINBEZAHLT() {
            _set_eINBEZAHLT = false;
        }
        public decimal EINBEZAHLT {
            get {
                if (!_set_eINBEZAHLT) {
                    throw new com.objsys.xbinder.runtime.XBException("field eINBEZAHLT not set");
                }
                return eINBEZAHLT;
            }
            set {
                eINBEZAHLT = value;
                _set_eINBEZAHLT = true;
            }
        }
        /// <summary>
        /// Creates the list on first use, so just calling this makes isSetTEXT return true; an
        /// empty list still encodes no TEXT elements.
        /// </summary>
        public IList<string> getTEXT() {
            if (tEXT == null) {
                tEXT = new List<string>();
            }
            return tEXT;
        }
        public bool isSetTEXT() {
            return tEXT != null;
        }
        /// <summary>
        /// Going back to null makes isSetTEXT false again and drops all items.
        /// </summary>
        public void unsetTEXT() {
            tEXT = null;
        }
        /// <summary>
        /// No setter exists; callers fill TEXT by adding to the list this returns.
        /// </summary>
        public IList<string> TEXT {
            get {
                if (tEXT == null) {
                    tEXT = new List<string>();
                }
                return tEXT;
            }
        }
        /// <summary>
        /// Does nothing here; decode calls it with null flags after all attributes have been read.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
        /// <summary>
        /// Returns true when the attribute was taken. Both the local name and the namespace must
        /// match, so an unqualified attribute, whose namespace is empty, is not matched; decode
        /// ignores the false result, so unknown attributes are dropped silently.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // Only the boolean is whitespace-collapsed before parsing, so " true " becomes
                // "true"; the three string attributes are stored exactly as read.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes only the attributes whose flags are set, in a fixed order, each qualified with
        /// the module's namespace and prefix.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_set_vNR) {
                string value_local;
                value_local = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_local);
            }
            if (_set_aUFRECHT) {
                // The bool is written as the literal "true" or "false".
                string value_local = XBSimpleType.whitespaceCollapse((aUFRECHT ? "true" : "false"));
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_local);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string value_local;
                value_local = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_local);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string value_local;
                value_local = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value_local);
            }
        }
        /// <summary>
        /// Qualified names of the three child elements in schema order; decodeContent refers to
        /// them by index 0, 1 and 2.
        /// </summary>
        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EINBEZAHLT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
        /// <summary>
        /// Matches child elements one after another in schema order and returns whether the reader
        /// still stands on another element when it is done.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElements;
                // A self-closing element has no children to read, yet the TEXT list below is still
                // reset to an empty list.
                if (elementEmpty) {
                    moreElements = false;
                }
                else {
                    // Moves the reader to the first child element, if any, so the name checks
                    // below see an element.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements) {
                    string localName = null;
                    string nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // WHR is optional: if the current element does not match, the same name and
                    // namespace are tested against EINBEZAHLT next.
                    if (((moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string im_WHR;
                        {
                            im_WHR = reader.ReadString();
                        }
                        wHR = im_WHR;
                        _set_wHR = true;
                        // After each consumed child the reader moves on and the name is refreshed;
                        // when no element follows, moreElements turns false and every later match
                        // is skipped.
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements) {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    if (((moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string im_EINBEZAHLT;
                        {
                            im_EINBEZAHLT = reader.ReadString();
                            // The text is collapsed before parseDecimal, so " 12.50 " is parsed as
                            // "12.50".
                            im_EINBEZAHLT = XBSimpleType.whitespaceCollapse(im_EINBEZAHLT);
                        }
                        eINBEZAHLT = XBSimpleType.parseDecimal(im_EINBEZAHLT);
                        _set_eINBEZAHLT = true;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements) {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    int count_tEXT = 0;
                    // Each decode replaces the list, discarding earlier items, so isSetTEXT is
                    // true after any non-nilled decode, even with no TEXT children.
                    tEXT = new List<string>();
                    if ((moreElements)) {
                        // Takes consecutive TEXT elements until another name shows up; for
                        // children WHR, TEXT, TEXT the list ends with two items.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string im_TEXT;
                            {
                                im_TEXT = reader.ReadString();
                            }
                            tEXT.Add(im_TEXT);
                            count_tEXT++;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!(moreElements)) {
                                break;
                            }
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent true, any element still pending after TEXT, such as an
                    // unknown element or a WHR placed after TEXT, raises
                    // XBUnexpectedElementException.
                    if ((decodeAllContent & moreElements)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreElements;
            } catch (XmlException xe) {
                throw new com.objsys.xbinder.runtime.XBException(xe.ToString(), xe);
            }
        }
        /// <summary>
        /// Writes the set children in the same order decodeContent expects them, so the output can
        /// be decoded again.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_set_wHR) {
                encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string value_local;
                value_local = wHR;
                // String content goes through encodeChars, while the decimal below is written with
                // encodeCharsNoEscaping.
                encoder.encodeChars(value_local);
                encoder.encodeEndElement();
            }
            if (_set_eINBEZAHLT) {
                encoder.encodeStartElement("EINBEZAHLT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // Zero is written as "0"; any other value goes through formatDecimal with the
                // fixed arguments shown.
                string value_local = ((eINBEZAHLT != 0.0m) ? XBSimpleType.formatDecimal(eINBEZAHLT, 20, 4, 0, 0, false, false, false) : "0");
                encoder.encodeCharsNoEscaping(value_local);
                encoder.encodeEndElement();
            }
            // A null list and an empty list both produce no TEXT elements; otherwise one element
            // is written per item, in list order.
            if (tEXT != null) {
                foreach (string item_local in tEXT) {
                    encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string value_local;
                    value_local = item_local;
                    encoder.encodeChars(value_local);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// encode compares this name with the declared element type to decide whether xsi:type is
        /// needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ11_A_Typ");
        /// <summary>
        /// The order matters here: the empty-element state is read before the attribute loop moves
        /// the reader, and attributes are decoded before content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrsLeft = reader.MoveToFirstAttribute(); attrsLeft; attrsLeft = reader.MoveToNextAttribute()) {
                string value_local = reader.Value;
                string uri_local = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:nil or
                // namespace declarations, are left out of decodeAttr.
                if ((uri_local.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (uri_local.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(localName, uri_local, prefix, value_local, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element gets no content decoding and must be empty, so a nilled element
            // leaves the TEXT list as it was.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // decodeAllContent is true, so any element left over after the known children
                // raises an exception.
                decodeContent(reader, xbContext, true);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from this type;
            // with a null elemDeclType it is never written.
            if (((elemDeclType != null) && !(XSD_TYPE.equals(elemDeclType)))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Attributes are written even when content is ignored, and xsi:nil="true" then takes
            // the place of all child elements.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
