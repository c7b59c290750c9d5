using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    /// <summary>
    /// A legal fact has an optional UNR attribute and one or more RTS_DKZ50 entries, kept in their
    /// document order.
    /// </summary>
    public class RECHTSTATSACHE_Typ : com.objsys.xbinder.runtime.XBComplexType 
    {
        protected string uNR;
        protected bool _set_uNR;
        protected bool elementEmpty;
        /// <summary>
        /// A null list means the element is unset; getting the list creates an empty one, and that
        /// makes isSetRTS_DKZ50 return true.
        /// </summary>
        protected IList<RTS_DKZ50_Typ> rTS_DKZ50;

        // 'UNR' attribute.
        public string getUNR() {
            if (!_set_uNR) {
                throw new com.objsys.xbinder.runtime.XBException("field uNR not set");
            }
            return uNR;
        }

        public bool isSetUNR() {
            return _set_uNR;
        }

        public void setUNR(string value) {
            uNR = value;
            _set_uNR = true;
        }

        public void setUNR() {
            _set_uNR = false;
        }

        public string UNR {
            get {
                if (!_set_uNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field uNR not set");
                }
                return uNR;
            }
            set {
                uNR = value;
                _set_uNR = true;
            }
        }

        // 'RTS_DKZ50' element.
        public IList<RTS_DKZ50_Typ> getRTS_DKZ50() {
            // The list is created lazily, so callers can add to it at once; an empty list still
            // fails on encode.
            if (rTS_DKZ50 == null) {
                rTS_DKZ50 = new List<RTS_DKZ50_Typ>();
            }
            return rTS_DKZ50;
        }

        public bool isSetRTS_DKZ50() {
            return (rTS_DKZ50 != null);
        }

        public void unsetRTS_DKZ50() {
            rTS_DKZ50 = null;
        }

        public IList<RTS_DKZ50_Typ> RTS_DKZ50 {
            get {
                if (rTS_DKZ50 == null) {
                    rTS_DKZ50 = new List<RTS_DKZ50_Typ>();
                }
                return rTS_DKZ50;
            }
        }

        // See if all required attributes were decoded.
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        // Decode an attribute in the content of this type.
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((name.CompareTo("UNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                uNR = text;
                _set_uNR = true;
                return true;
            }
            return false;
        }

        // Encode all attributes in this type.
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_set_uNR) {
                string strValue = uNR;
                encoder.encodeAttr("UNR", Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
        }

        // Decode any elements in the content of this type.
        // Return 'true' if any elements were decoded.
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            // XmlException from the reader is wrapped as XBException, so callers only need to
            // handle the runtime's exception type.
            try {
                bool moreElems;
                // Is there any content in this element's content?
                if (elementEmpty) {
                    moreElems = false;
                } else {
                    moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElems) {
                    // Save element name and namespace in case it's an 'unexpected element' that needs to be reported.
                    string elemName = null;
                    string elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    // Counts the entries read; zero entries is an error, and there is no upper
                    // bound.
                    int _maxOccurs0 = 0;
                    // Create a list of RTS_DKZ50_Typ.
                    rTS_DKZ50 = new List<RTS_DKZ50_Typ>();
                    if (moreElems) {
                        // Reading continues while the current element matches RTS_DKZ50 and stops
                        // at the first element with another name.
                        while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNS, elemName)) {
                            // Create 'RTS_DKZ50' element.
                            RTS_DKZ50_Typ elem = new RTS_DKZ50_Typ();
                            // Decode schemaLocation attribute in case there are any ctors to be loaded.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            elem.decode(reader, xbContext, false, false);
                            rTS_DKZ50.Add(elem);
                            _maxOccurs0++;
                            // Each decoded child leaves the reader at its end, so the reader moves
                            // on to the next sibling element.
                            moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (! moreElems) {
                                break;
                            }
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    // Reaching the end after zero entries means the required element was missing.
                    if ((_maxOccurs0 < 1) & (! moreElems)) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_maxOccurs0, "rTS_DKZ50");
                    }
                    // No elements were processed, so this must be an unexpected element for the list.
                    if ((_maxOccurs0 == 0) & moreElems) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNS, elemName);
                    }
                    // Decode all of this type's content if it has
                    // 'unbounded' nodes.
                    if (decodeAllContent & moreElems) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // No child elements at all is an occurrence error with a count of 0.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreElems;
            } catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(),e);
            }
        }

        // Encode the content in this type.
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Encode the 'RTS_DKZ50' occurrences.
            if ((rTS_DKZ50 == null) || ((rTS_DKZ50.Count < 1))) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(rTS_DKZ50 == null ? 0 : rTS_DKZ50.Count);
            }
            if (rTS_DKZ50 != null) {
                foreach (var item in rTS_DKZ50) 
                {
                    // Encode 'RTS_DKZ50' element in the default namespace.
                    encoder.encodeStartElement("RTS_DKZ50", Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1._auszugResponse_v1.NS_PREFIX);
                    // A null declared type is passed, so the entries never get an xsi:type.
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }            
        }

        // Decode an element from its XML form.
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Is there any content in this element's content?
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Process all attributes.
            for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute()) {
                string strValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                // Don't try to decode "xsi" and "xmlns" pre-defined attributes,
                // since they'll just choke our attribute decoders later and most
                // times don't really need to be processed.
                if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) & (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(attrName, attrNS, prefix, strValue, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                // Make sure there is no content for a 'nil' element.
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        // Encode this element in its XML form.
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // If element's declared type is different from this element's type,
            // it must be encoded via 'xsi:type' attribute.
            if ((elemDeclType != null) && (! XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE_Typ");

        /// <summary>
        /// Entry 0 is the qualified name used in decodeContent to recognise RTS_DKZ50 elements.
        /// </summary>
        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_DKZ50")};
    }
}
