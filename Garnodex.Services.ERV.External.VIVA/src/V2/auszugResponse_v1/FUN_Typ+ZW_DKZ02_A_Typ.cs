/*
 * Holds two XML-bound data classes for the AuszugResponse namespace, FUN_Typ and ZW_DKZ02_A_Typ,
 * each able to read itself from an XmlTextReader and write itself through an XBXmlEncoder. Scalar
 * values are XML attributes, and each one is paired with a presence flag that the getters check
 * and the encoders consult. Repeated child elements are held in lists that are created on first
 * access. Reading starts at decode, which passes each attribute outside the xsi and xmlns
 * namespaces to decodeAttr and then calls decodeContent to consume child elements strictly in the
 * order of the class's particleInfo array. Writing starts at encode, which emits namespaces, an
 * optional xsi:type and the set attributes, then either xsi:nil or the child lists in that same
 * order.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Carries the PNR, FKEN and FKENTEXT attribute values plus four repeated child-element lists.
    /// An instance is filled by decode or by the setters and list getters, and is written back by
    /// encode.
    /// </summary>
    public class FUN_Typ : XBComplexType {

        /// <summary>
        /// Qualified name of this schema type; encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FUN_Typ");

        /// <summary>
        /// Throws XBException instead of returning null when the attribute was never set, so
        /// callers that may meet an absent PNR should test isSetPNR first.
        /// </summary>
        public string getPNR() {
            if (!_set_pNR) {
                throw new XBException("field pNR not set");
            }
            return pNR;
        }

        public bool isSetPNR() {
            return _set_pNR;
        }

        /// <summary>
        /// Stores the value and marks it present, even when the value passed is null.
        /// </summary>
        public void setPNR(string value) {
            this.pNR = value;
            _set_pNR = true;
        }

        /// <summary>
        /// This overload takes no value and clears the presence flag. The old string stays in pNR,
        /// but getPNR and PNR then throw, and encodeAttrs leaves the attribute out.
        /// </summary>
        public void setPNR() {
            _set_pNR = false;
        }

        /// <summary>
        /// Property form of getPNR and setPNR over the same field and flag, so both styles can be
        /// mixed on one object.
        /// </summary>
        public string PNR {
            get {
                if (!_set_pNR) {
                    throw new XBException("field pNR not set");
                }
                return pNR;
            }
            set {
                this.pNR = value;
                _set_pNR = true;
            }
        }

        public string getFKEN() {
            if (!_set_fKEN) {
                throw new XBException("field fKEN not set");
            }
            return fKEN;
        }

        public bool isSetFKEN() {
            return _set_fKEN;
        }

        public void setFKEN(string value) {
            this.fKEN = value;
            _set_fKEN = true;
        }

        public void setFKEN() {
            _set_fKEN = false;
        }

        public string FKEN {
            get {
                if (!_set_fKEN) {
                    throw new XBException("field fKEN not set");
                }
                return fKEN;
            }
            set {
                this.fKEN = value;
                _set_fKEN = true;
            }
        }

        public string getFKENTEXT() {
            if (!_set_fKENTEXT) {
                throw new XBException("field fKENTEXT not set");
            }
            return fKENTEXT;
        }

        public bool isSetFKENTEXT() {
            return _set_fKENTEXT;
        }

        public void setFKENTEXT(string value) {
            this.fKENTEXT = value;
            _set_fKENTEXT = true;
        }

        public void setFKENTEXT() {
            _set_fKENTEXT = false;
        }

        public string FKENTEXT {
            get {
                if (!_set_fKENTEXT) {
                    throw new XBException("field fKENTEXT not set");
                }
                return fKENTEXT;
            }
            set {
                this.fKENTEXT = value;
                _set_fKENTEXT = true;
            }
        }

        /// <summary>
        /// Creates an empty list on first access and returns the live list, so items added through
        /// it are encoded. As a side effect, isSetFU_DKZ10 turns true after this call even if
        /// nothing is ever added.
        /// </summary>
        public IList<FU_DKZ10_A_Typ> getFU_DKZ10() {
            if (fU_DKZ10 == null) {
                fU_DKZ10 = new List<FU_DKZ10_A_Typ>();
            }
            return fU_DKZ10;
        }

        public bool isSetFU_DKZ10() {
            return fU_DKZ10 != null;
        }

        /// <summary>
        /// Drops the list; encodeContent then writes no FU_DKZ10 elements, and the next getter call
        /// starts a new empty list.
        /// </summary>
        public void unsetFU_DKZ10() {
            fU_DKZ10 = null;
        }

        public IList<FU_DKZ10_A_Typ> FU_DKZ10 {
            get {
                if (fU_DKZ10 == null) {
                    fU_DKZ10 = new List<FU_DKZ10_A_Typ>();
                }
                return fU_DKZ10;
            }
        }

        public IList<FU_DKZ11_A_Typ> getFU_DKZ11() {
            if (fU_DKZ11 == null) {
                fU_DKZ11 = new List<FU_DKZ11_A_Typ>();
            }
            return fU_DKZ11;
        }

        public bool isSetFU_DKZ11() {
            return fU_DKZ11 != null;
        }

        public void unsetFU_DKZ11() {
            fU_DKZ11 = null;
        }

        public IList<FU_DKZ11_A_Typ> FU_DKZ11 {
            get {
                if (fU_DKZ11 == null) {
                    fU_DKZ11 = new List<FU_DKZ11_A_Typ>();
                }
                return fU_DKZ11;
            }
        }

        public IList<FU_DKZ12_A_Typ> getFU_DKZ12() {
            if (fU_DKZ12 == null) {
                fU_DKZ12 = new List<FU_DKZ12_A_Typ>();
            }
            return fU_DKZ12;
        }

        public bool isSetFU_DKZ12() {
            return fU_DKZ12 != null;
        }

        public void unsetFU_DKZ12() {
            fU_DKZ12 = null;
        }

        public IList<FU_DKZ12_A_Typ> FU_DKZ12 {
            get {
                if (fU_DKZ12 == null) {
                    fU_DKZ12 = new List<FU_DKZ12_A_Typ>();
                }
                return fU_DKZ12;
            }
        }

        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }

        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Has no checks to make; decode calls it with null flags once all attributes have been
        /// read.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

        }

        /// <summary>
        /// Matches an attribute by local name and namespace, stores the raw text, sets its flag and
        /// returns true. Any other attribute returns false, and decode ignores that result, so
        /// unknown attributes are dropped. An attribute with no namespace, such as a plain PNR="1",
        /// does not match, because the namespace must equal the AuszugResponse URI.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (name.CompareTo("PNR") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                pNR = text;
                _set_pNR = true;
                return true;
            }
            if (name.CompareTo("FKEN") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                fKEN = text;
                _set_fKEN = true;
                return true;
            }
            if (name.CompareTo("FKENTEXT") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                fKENTEXT = text;
                _set_fKENTEXT = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes only attributes whose flag is set, qualified with the namespace and prefix from
        /// _auszugResponse_v1, in the order PNR, FKEN, FKENTEXT.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_pNR) {
                System.String str = pNR;
                encoder.encodeAttr("PNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, str);
            }
            if (_set_fKEN) {
                System.String str = fKEN;
                encoder.encodeAttr("FKEN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, str);
            }
            if (_set_fKENTEXT) {
                System.String str = fKENTEXT;
                encoder.encodeAttr("FKENTEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, str);
            }
        }

        /// <summary>
        /// Reads child elements in the fixed sequence FU_DKZ10*, FU_DKZ11*, FU_DKZ12*,
        /// RECHTSTATSACHE*. Each group is a run of elements whose name matches the corresponding
        /// particleInfo entry, and a non-matching name just ends the current run and is tried
        /// against the next group. Example: children FU_DKZ12 then FU_DKZ10 put one item in
        /// fU_DKZ12. FU_DKZ10 then matches neither RECHTSTATSACHE nor any later group, so it is
        /// left over, and with decodeAllContent true an XBUnexpectedElementException is thrown.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasMoreContent;
                // A self-closing element has no children to move to, so the reader is not advanced
                // and none of the four lists is touched.
                if (elementEmpty) {
                    hasMoreContent = false;
                } else {
                    hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasMoreContent) {
                    string src_name = null;
                    string src_ns = null;
                    src_name = reader.LocalName;
                    src_ns = reader.NamespaceURI;
                    int occurCount = 0;
                    // Each list is replaced before its run. After a decode that finds content,
                    // every list is therefore non-null, possibly empty, and items from an earlier
                    // decode are discarded.
                    fU_DKZ10 = new List<FU_DKZ10_A_Typ>();
                    if (hasMoreContent) {
                        // The loop stops at the first element whose namespace or local name
                        // differs from particleInfo[0]. src_name and src_ns carry that element on
                        // so the next group can test it.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], src_ns, src_name)) {
                            FU_DKZ10_A_Typ elem = new FU_DKZ10_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            elem.decode(reader, xbContext, false, false);
                            fU_DKZ10.Add(elem);
                            occurCount++;
                            // Once the reader runs out of content elements, hasMoreContent becomes
                            // false and every later group skips its loop, leaving its freshly
                            // created list empty.
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreContent) {
                                break;
                            }
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    occurCount = 0;
                    fU_DKZ11 = new List<FU_DKZ11_A_Typ>();
                    if (hasMoreContent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], src_ns, src_name)) {
                            FU_DKZ11_A_Typ elem = new FU_DKZ11_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            elem.decode(reader, xbContext, false, false);
                            fU_DKZ11.Add(elem);
                            occurCount++;
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreContent) {
                                break;
                            }
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    occurCount = 0;
                    fU_DKZ12 = new List<FU_DKZ12_A_Typ>();
                    if (hasMoreContent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], src_ns, src_name)) {
                            FU_DKZ12_A_Typ elem = new FU_DKZ12_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            elem.decode(reader, xbContext, false, false);
                            fU_DKZ12.Add(elem);
                            occurCount++;
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreContent) {
                                break;
                            }
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    occurCount = 0;
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    if (hasMoreContent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], src_ns, src_name)) {
                            RECHTSTATSACHE_Typ elem = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            elem.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(elem);
                            occurCount++;
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreContent) {
                                break;
                            }
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    // Only a strict decode rejects leftovers. With decodeAllContent false, the
                    // leftover element stays under the reader and true is returned, so an
                    // enclosing type can continue from it.
                    if (decodeAllContent && hasMoreContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return hasMoreContent;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes each list item wrapped in its own start and end element, in the same group order
        /// decodeContent expects. A null or empty list writes nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (fU_DKZ10 != null) {
                foreach (var elem in fU_DKZ10) {
                    encoder.encodeStartElement("FU_DKZ10", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    elem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fU_DKZ11 != null) {
                foreach (var elem in fU_DKZ11) {
                    encoder.encodeStartElement("FU_DKZ11", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    elem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fU_DKZ12 != null) {
                foreach (var elem in fU_DKZ12) {
                    encoder.encodeStartElement("FU_DKZ12", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    elem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rECHTSTATSACHE != null) {
                foreach (var elem in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    elem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading one FUN_Typ element. The reader must be on its start tag,
        /// because attributes are read from there before decodeContent moves into the children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Recorded while the reader is still on the element node, before the loop below moves
            // it onto the attributes; only decodeContent reads it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // Attributes in the xsi namespace, such as type or nil, and xmlns declarations are
                // skipped here; only the remaining attributes reach decodeAttr.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext); 
                }
            }
            validateAttrs( null);
            // A nilled element must be empty. Attributes already decoded are kept, and the lists
            // are left as they were before this call.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes this object's namespaces, attributes and content into an element the caller has
        /// already started; the caller also writes the end tag, as encodeContent does for each
        /// child item.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces (encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
            // null elemDeclType means no declaration and no xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs( encoder, xbContext);
            // ignoreContent writes xsi:nil="true" after the attributes and skips every child list,
            // even lists that are not empty.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Expected child names, indexed by position in decodeContent. The order must match both
        /// those indices and encodeContent's write order, or correctly ordered input stops matching
        /// at the wrong group.
        /// </summary>
        protected static object[] particleInfo = new object[]{
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ10"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ11"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ12"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE")};

        protected System.String pNR;
        /// <summary>
        /// Presence flag kept apart from the value, so an absent attribute can be told from one set
        /// to null; getters throw and encodeAttrs skips while it is false.
        /// </summary>
        protected bool _set_pNR;
        protected System.String fKEN;
        protected bool _set_fKEN;
        protected System.String fKENTEXT;
        protected bool _set_fKENTEXT;
        /// <summary>
        /// Set by decode for the element currently being read, and consulted only by decodeContent.
        /// </summary>
        protected bool elementEmpty;
        protected IList<FU_DKZ10_A_Typ> fU_DKZ10;
        protected IList<FU_DKZ11_A_Typ> fU_DKZ11;
        protected IList<FU_DKZ12_A_Typ> fU_DKZ12;
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        public FUN_Typ() {}

        }

    /// <summary>
    /// Carries VNR, AUFRECHT and the two MIT_..._GELOESCHT_DURCH_VNR attributes plus a repeated
    /// BEZEICHNUNG text list, using the same decode and encode flow as FUN_Typ.
    /// </summary>
    public class ZW_DKZ02_A_Typ : XBComplexType {

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ02_A_Typ");

        public string getVNR() {
            if (!_set_vNR) {
                throw new XBException("field vNR not set");
            }
            return vNR;
        }

        public bool isSetVNR() {
            return _set_vNR;
        }

        public void setVNR(string value) {
            this.vNR = value;
            _set_vNR = true;
        }

        public void setVNR() {
            _set_vNR = false;
        }

        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new XBException("field vNR not set");
                }
                return vNR;
            }
            set {
                this.vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary>
        /// Throws when unset instead of returning false, because false is also a real value; check
        /// isSetAUFRECHT first.
        /// </summary>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }

        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /// <summary>
        /// Clears the flag only; aUFRECHT keeps its last value but is no longer returned by the
        /// getters or written by encodeAttrs.
        /// </summary>
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Creates the list on first access, like the FUN_Typ list getters, so calling it marks
        /// BEZEICHNUNG as set even if the list stays empty.
        /// </summary>
        public IList<string> getBEZEICHNUNG() {
            if (bEZEICHNUNG == null) {
                bEZEICHNUNG = new List<string>();
            }
            return bEZEICHNUNG;
        }

        public bool isSetBEZEICHNUNG() {
            return bEZEICHNUNG != null;
        }

        public void unsetBEZEICHNUNG() {
            bEZEICHNUNG = null;
        }

        public IList<string> BEZEICHNUNG {
            get {
                if (bEZEICHNUNG == null) {
                    bEZEICHNUNG = new List<string>();
                }
                return bEZEICHNUNG;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

        }

        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // The text is whitespace-collapsed before parsing, so a value with surrounding
                // spaces such as " true " is read as true.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_vNR) {
                System.String str = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, str);
            }
            if (_set_aUFRECHT) {
                // bool.ToString gives True or False; lowercasing yields the XML Schema forms true
                // and false, which decodeAttr parses back.
                System.String str = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, str);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                System.String str = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, str);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                System.String str = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, str);
            }
        }

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasMoreContent;
                if (elementEmpty) {
                    hasMoreContent = false;
                } else {
                    hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasMoreContent) {
                    string src_name = null;
                    string src_ns = null;
                    src_name = reader.LocalName;
                    src_ns = reader.NamespaceURI;
                    int occurCount = 0;
                    // Replaced before the loop, so a decode that finds content leaves a fresh list
                    // and drops items from any earlier decode.
                    bEZEICHNUNG = new List<string>();
                    if (hasMoreContent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], src_ns, src_name)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Each BEZEICHNUNG element is stored as its text, read with
                            // XmlTextReader.ReadString, rather than decoded into an object; an
                            // empty element yields an empty string.
                            var bEZEICHNUNG_item = reader.ReadString();
                            bEZEICHNUNG.Add(bEZEICHNUNG_item);
                            occurCount++;
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreContent) {
                                break;
                            }
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    // The first element that is not BEZEICHNUNG ends the loop, and in a strict
                    // decode it throws. For example, children BEZEICHNUNG, X, BEZEICHNUNG store
                    // one item and then throw XBUnexpectedElementException for X.
                    if (decodeAllContent && hasMoreContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return hasMoreContent;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes each string as the text of its own BEZEICHNUNG element; a null or empty list
        /// writes nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (bEZEICHNUNG != null) {
                foreach (var elem in bEZEICHNUNG) {
                    encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    var chars = elem;
                    encoder.encodeChars(chars);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Same sequence as FUN_Typ.decode. It records emptiness and decodes attributes outside xsi
        /// and xmlns. It then either asserts emptiness for a nilled element or decodes the
        /// BEZEICHNUNG children strictly.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext); 
                }
            }
            validateAttrs( null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Same order as FUN_Typ.encode: the four attributes are written before either xsi:nil or
        /// the BEZEICHNUNG elements.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces (encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs( encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Single expected child name, read as particleInfo[0] in decodeContent.
        /// </summary>
        protected static object[] particleInfo = new object[]{
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZEICHNUNG")};

        protected System.String vNR;
        protected bool _set_vNR;
        /// <summary>
        /// false is also the field's default, so only _set_aUFRECHT says whether the attribute was
        /// present.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool elementEmpty;
        protected IList<string> bEZEICHNUNG;

        public ZW_DKZ02_A_Typ() {}

        }
}
