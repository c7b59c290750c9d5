/*
 * Maps one XML element of the AuszugResponse namespace to a C# object and back. Four attributes
 * (VNR, AUFRECHT and the two GELOESCHT_DURCH_VNR values) are held in fields, each with a companion
 * _set_ flag. The child content is an ordered sequence: an optional REVVON, an optional REVBIS,
 * then any number of REVJJJJ elements. decode reads namespaces, then attributes through
 * decodeAttr, then children through decodeContent; encode writes them back in the same order
 * through encodeAttrs and encodeContent. The _set_ flags, not the field values, decide whether a
 * getter returns a value and whether that value is written.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    public class FI_DKZ34_A_Typ : XBComplexType {


        /// <summary>
        /// Schema type name that encode compares with the caller's declared element type to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ34_A_Typ");

        /// <summary>
        /// Each scalar value below is paired with a _set_ flag that alone marks presence. A null
        /// string that was set still counts as present. A cleared flag hides a value that stays in
        /// the field.
        /// </summary>
        protected String vNR;
        protected bool _set_vNR;

        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;

        protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        /// <summary>
        /// Set by decode from the start tag. When true, decodeContent reads no children at all, so
        /// the REV fields and the list keep whatever they held before.
        /// </summary>
        protected bool elementEmpty;
        protected String rEVVON;
        protected bool _set_rEVVON;
        
        protected String rEVBIS;
        protected bool _set_rEVBIS;
        
        /// <summary>
        /// Null means no list. getREVJJJJ and the REVJJJJ property create an empty list on first
        /// access, after which isSetREVJJJJ reports true even if nothing is added.
        /// </summary>
        protected IList<String> rEVJJJJ;

        /// <summary>
        /// Expected child names in document order. decodeContent looks them up by index (0 REVVON,
        /// 1 REVBIS, 2 REVJJJJ), so reordering this array changes which field each element lands
        /// in.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "REVVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "REVBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "REVJJJJ")};
        
        /// <summary>
        /// Throws XBException instead of returning a default when the attribute was never set or
        /// was cleared. A caller that may see an absent VNR should check isSetVNR first.
        /// </summary>
        public String getVNR() {
            if (!_set_vNR) 
                throw new XBException("field vNR not set");
            return vNR; 
        }

        public bool isSetVNR() {
            return _set_vNR;
        }

        public void setVNR(String value) {
            vNR = value;
            _set_vNR = true;
        }
        
        /// <summary>
        /// Despite its name, this overload clears presence. The stored string is kept, but getters
        /// then throw and encodeAttrs leaves VNR out.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }

        /// <summary>
        /// Property form of getVNR/setVNR with the same rule: reading throws until a value has been
        /// assigned or decoded.
        /// </summary>
        public String VNR {
            get {
                if (!_set_vNR) 
                    throw new XBException("field vNR not set");
                return vNR; 
            }

            set {
                vNR=value;
                _set_vNR = true;
            }
        }
        /// <summary>
        /// As with the string attributes, an unset flag makes this throw rather than return false,
        /// so a returned false means the attribute was present with a false value.
        /// </summary>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) 
                throw new XBException("field aUFRECHT not set");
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
        /// Clears presence only. The boolean keeps its value but can no longer be read and is not
        /// encoded.
        /// </summary>
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) 
                    throw new XBException("field aUFRECHT not set");
                return aUFRECHT; 
            }

            set {
                aUFRECHT=value;
                _set_aUFRECHT = true;
            }
        }
        public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) 
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR; 
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) 
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                return mIT_FIRMA_GELOESCHT_DURCH_VNR; 
            }

            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR=value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) 
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR; 
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public String MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) 
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                return mIT_ZWL_GELOESCHT_DURCH_VNR; 
            }

            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR=value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        /// <summary>
        /// REVVON and REVBIS are child elements, not attributes. decodeContent sets their flags,
        /// and encodeContent reads those flags to decide what to write.
        /// </summary>
        public String getREVVON() {
            if (!_set_rEVVON) 
                throw new XBException("field rEVVON not set");
            return rEVVON; 
        }

        public bool isSetREVVON() {
            return _set_rEVVON;
        }

        public void setREVVON(String value) {
            rEVVON = value;
            _set_rEVVON = true;
        }
        
        public void setREVVON() {
            _set_rEVVON = false;
        }

        public String REVVON {
            get {
                if (!_set_rEVVON) 
                    throw new XBException("field rEVVON not set");
                return rEVVON; 
            }

            set {
                rEVVON=value;
                _set_rEVVON = true;
            }
        }
        public String getREVBIS() {
            if (!_set_rEVBIS) 
                throw new XBException("field rEVBIS not set");
            return rEVBIS; 
        }

        public bool isSetREVBIS() {
            return _set_rEVBIS;
        }

        public void setREVBIS(String value) {
            rEVBIS = value;
            _set_rEVBIS = true;
        }
        
        public void setREVBIS() {
            _set_rEVBIS = false;
        }

        public String REVBIS {
            get {
                if (!_set_rEVBIS) 
                    throw new XBException("field rEVBIS not set");
                return rEVBIS; 
            }

            set {
                rEVBIS=value;
                _set_rEVBIS = true;
            }
        }

        /// <summary>
        /// Creates the list lazily so the caller can add to it directly. The stored list itself is
        /// returned, so items added to it are written by encodeContent.
        /// </summary>
        public IList<String> getREVJJJJ() {
            if (rEVJJJJ == null) {
                rEVJJJJ = new List<String>();
            }
            return rEVJJJJ;
        }
        
        public bool isSetREVJJJJ() {
            return rEVJJJJ != null;
        }

        /// <summary>
        /// Resets the list to null, so encodeContent writes no REVJJJJ element and isSetREVJJJJ
        /// returns false.
        /// </summary>
        public void unsetREVJJJJ() {
            rEVJJJJ = null;
        }

        /// <summary>
        /// Read-only property. The list can be changed through the returned reference but only
        /// replaced by decodeContent or cleared by unsetREVJJJJ.
        /// </summary>
        public IList<String> REVJJJJ {
            get {
                if (rEVJJJJ == null) {
                    rEVJJJJ = new List<String>();
                }
                return rEVJJJJ;
            }

        }

        
        
        /// <summary>
        /// Empty hook, so no attribute is required and decode accepts an element that carries none
        /// of the four. decode passes null for the flags array.
        /// </summary>
        protected virtual void validateAttrs(bool [] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Recognizes an attribute only when both its local name and its namespace URI match, so an
        /// AUFRECHT without this namespace falls through to false. Returns true when the attribute
        /// was consumed into a field and its flag.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext) {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")== 0) {
                vNR = text;
                _set_vNR = true;;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")== 0) {
                // Whitespace is collapsed before parsing, so " true " becomes "true" and parses to
                // true. The string attributes skip this step and are stored exactly as given.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")== 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")== 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;;
                return true;
            }
            // Unknown attributes return false. decode ignores the result, so they are skipped
            // without error.
            return false;
        }
        
        /// <summary>
        /// Writes only attributes whose _set_ flag is true, in a fixed order, all qualified with
        /// the namespace constants of _auszugResponse_v2.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_vNR) {
                String value = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
            }
            if (_set_aUFRECHT) {
                // bool.ToString yields "True" or "False". Lower-casing gives the XML Schema forms
                // "true" and "false", which decodeAttr reads back.
                String value = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
            }
        }
        
        /// <summary>
        /// Reads the children as a fixed sequence: optional REVVON, optional REVBIS, then a run of
        /// REVJJJJ, each matched against particleInfo and read as text with ReadString. After each
        /// element the reader advances and localName/namespaceURI are refreshed for the next check.
        /// Example: children REVVON, REVJJJJ, REVJJJJ set rEVVON, leave rEVBIS unset and give a
        /// list of two strings. A leftover element, such as a REVVON after REVBIS, throws
        /// XBUnexpectedElementException when decodeAllContent is true; otherwise true is returned
        /// to say elements remain.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasMoreElements;
                // An empty start tag has no children, so the reader is not moved.
                if (elementEmpty) {
                    hasMoreElements = false;
                } else {
                    hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                } 
                if (hasMoreElements) {
                    String localName;
                    String namespaceURI;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (hasMoreElements) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                            // Schema location attributes on the child go to the context before its
                            // text is read.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            {
                                String value = reader.ReadString();
                                rEVVON = value;
                                _set_rEVVON = true;;
                            }
                            hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (hasMoreElements) {
                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;
                            }
                        }
                    }
                    if (hasMoreElements) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            {
                                String value = reader.ReadString();
                                rEVBIS = value;
                                _set_rEVBIS = true;;
                            }
                            hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (hasMoreElements) {
                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;
                            }
                        }
                    }
                // The list is replaced, not appended to, whenever the first content check finds an
                // element. An earlier list is dropped, and an element with no REVJJJJ children
                // still ends with an empty, non-null list.
                int qqq=0;
                rEVJJJJ = new List<String>();
                    if (hasMoreElements) {
                        // Repeats while the current element is REVJJJJ. Running out of elements
                        // breaks before the names are read again, leaving hasMoreElements false.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            {
                                String value = reader.ReadString();
                                rEVJJJJ.Add(value);
                                qqq++;
                            }
                            hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreElements) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent, any element the sequence above did not consume is an
                    // error instead of being left for the caller.
                    if (decodeAllContent && hasMoreElements) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
            return hasMoreElements;
            }
            catch (XmlException exc) {
                // XmlException from the reader is rethrown as XBException with the original as the
                // inner exception, so callers handle a single exception type.
                throw new XBException(exc.ToString(), exc);
            }
        }
        
        /// <summary>
        /// Writes children in the order decodeContent expects: REVVON and REVBIS only when flagged,
        /// then one REVJJJJ element per list item in list order. A null or empty list writes none.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_rEVVON) {
                encoder.encodeStartElement("REVVON", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                {
                    String value = rEVVON;
                    encoder.encodeChars(value);
                }
                encoder.encodeEndElement();
            }
            if (_set_rEVBIS) {
                encoder.encodeStartElement("REVBIS", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                {
                    String value = rEVBIS;
                    encoder.encodeChars(value);
                }
                encoder.encodeEndElement();
            }
            if (rEVJJJJ != null) {
                foreach (var item in rEVJJJJ) {
                    encoder.encodeStartElement("REVJJJJ", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    {
                        String value = item;
                        encoder.encodeChars(value);
                    }
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Order matters: namespaces first, then the empty-element check while the reader is still
        /// on the start tag, then the attribute loop that moves the reader onto the attributes, and
        /// the content last.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool ok = reader.MoveToFirstAttribute(); ok; ok = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespaceUri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces (xsi:type, xsi:nil,
                // namespace declarations) are not passed to decodeAttr.
                if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { 
                    decodeAttr(localName, namespaceUri, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            // For a nilled element, assertEmptyElement is called instead of decodeContent, so the
            // REV fields and the list are not touched.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            } 
        }

        /// <summary>
        /// The (object) cast makes the null test a reference comparison that bypasses any
        /// overloaded operator. xsi:type is written only when a declared type is given and differs
        /// from XSD_TYPE, for example when this type is written where another type was declared.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if ((object)elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent, the attributes are still written before xsi:nil="true", and no
            // child elements follow.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }

}
