/*
 * Maps one XML element of the AuszugResponse namespace to a C# object and back. It holds four
 * attributes (VNR, AUFRECHT and the two GELOESCHT_DURCH_VNR values), each with a _set_ flag
 * marking presence. Its content is any number of TEXT child elements, kept as a list of strings.
 * decode reads namespaces, attributes through decodeAttr and then children through decodeContent;
 * encode writes namespaces, an optional xsi:type, attributes through encodeAttrs, then either
 * xsi:nil or the TEXT elements. Getters throw XBException for attributes whose flag is false,
 * while the list is created on demand.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    public class FI_DKZ40_A_Typ : XBComplexType {


        /// <summary>
        /// Schema type name. encode writes it as xsi:type only when the declared element type
        /// differs.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ40_A_Typ");

        /// <summary>
        /// Presence is tracked by the _set_ flags, not by the values. A set null string still
        /// counts as present, and a cleared flag hides a value that remains stored.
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
        /// Captured in decode from the start tag. When true, decodeContent leaves tEXT untouched.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means absent. getTEXT and the TEXT property create an empty list on first access,
        /// which makes isSetTEXT return true from then on.
        /// </summary>
        protected IList<String> tEXT;

        /// <summary>
        /// The only expected child name. decodeContent reads it at index 0.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")};
        
        /// <summary>
        /// Throws rather than returning null when VNR is unset, so check isSetVNR first when the
        /// attribute is optional in the input.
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
        /// Clears presence without clearing the string. Reading then throws, and encodeAttrs omits
        /// VNR.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }

        /// <summary>
        /// Same contract as getVNR/setVNR: assigning marks the attribute present, and reading
        /// before that throws.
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
        /// An unset flag throws instead of returning false, so false here always comes from a value
        /// that was set or decoded.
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
        /// Clears presence only. The stored boolean is kept but is no longer readable or written.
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
        /// Returns the stored list, creating it if needed. Items added to the returned list are
        /// written by encodeContent.
        /// </summary>
        public IList<String> getTEXT() {
            if (tEXT == null) {
                tEXT = new List<String>();
            }
            return tEXT;
        }
        
        public bool isSetTEXT() {
            return tEXT != null;
        }

        /// <summary>
        /// Setting null makes isSetTEXT false and stops encodeContent from writing any TEXT
        /// element.
        /// </summary>
        public void unsetTEXT() {
            tEXT = null;
        }

        /// <summary>
        /// No setter. The list is replaced only by decodeContent and cleared only by unsetTEXT.
        /// </summary>
        public IList<String> TEXT {
            get {
                if (tEXT == null) {
                    tEXT = new List<String>();
                }
                return tEXT;
            }

        }

        
        
        /// <summary>
        /// Nothing is validated, so none of the four attributes is required. decode passes null
        /// here.
        /// </summary>
        protected virtual void validateAttrs(bool [] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// An attribute is taken only when both its local name and its namespace URI match.
        /// Unqualified attributes therefore return false and are ignored by decode.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext) {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")== 0) {
                vNR = text;
                _set_vNR = true;;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")== 0) {
                // Surrounding whitespace is collapsed first, so " false " is parsed as "false".
                // String attributes are kept exactly as read.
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
            // Returning false leaves the attribute unrecorded. decode does not check this result.
            return false;
        }
        
        /// <summary>
        /// Writes each attribute whose flag is set, in a fixed order, with the namespace constants
        /// of _auszugResponse_v2.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_vNR) {
                String value = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, value);
            }
            if (_set_aUFRECHT) {
                // Lower-casing turns bool.ToString's "True"/"False" into the XML Schema forms
                // "true"/"false".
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
        /// Reads a run of TEXT elements as strings, in document order, using ReadString for each
        /// one's text. For example, three TEXT children give a list of three strings. Any other
        /// element met before the content ends stops the run. With decodeAllContent that element
        /// throws XBUnexpectedElementException; otherwise true is returned so the caller can
        /// continue from it.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasMoreElements;
                // An empty start tag means there is nothing to read, so the reader is not
                // advanced.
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
                int qqq=0;
                // A fresh list replaces any earlier one, so decoding never appends to a previous
                // result. An element whose first child is not TEXT still ends with an empty,
                // non-null list.
                tEXT = new List<String>();
                    if (hasMoreElements) {
                        // Each pass advances to the next element and refreshes the names. Reaching
                        // the end breaks out and leaves hasMoreElements false.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            {
                                String value = reader.ReadString();
                                tEXT.Add(value);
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
                    // Any element left over at this point is rejected when the whole content must
                    // be decoded.
                    if (decodeAllContent && hasMoreElements) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
            return hasMoreElements;
            }
            catch (XmlException exc) {
                // Wraps reader XmlException in XBException, keeping the original as the inner
                // exception.
                throw new XBException(exc.ToString(), exc);
            }
        }
        
        /// <summary>
        /// One TEXT element per list item, in list order, matching what decodeContent reads back. A
        /// null or empty list writes none.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (tEXT != null) {
                foreach (var item in tEXT) {
                    encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    {
                        String value = item;
                        encoder.encodeChars(value);
                    }
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// The empty-element check runs before the attribute loop moves the reader off the start
        /// tag. Content is read only after all attributes have been handled.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool ok = reader.MoveToFirstAttribute(); ok; ok = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespaceUri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi and xmlns attributes are framework markup, not data, and are never handed to
                // decodeAttr.
                if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { 
                    decodeAttr(localName, namespaceUri, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            // When the element is nilled, assertEmptyElement replaces decodeContent and tEXT stays
            // as it was.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            } 
        }

        /// <summary>
        /// xsi:type is emitted only when a declared type is passed and differs from XSD_TYPE. The
        /// (object) cast forces a plain reference test against null.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if ((object)elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Attributes are already written at this point. ignoreContent adds xsi:nil="true" and
            // writes no TEXT elements.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }

}
