/*
 * Binds one XML complex type in the auszug response schema to objects, holding one optional ZNR
 * attribute and eight repeated child element lists kept in a fixed order. decode reads namespaces,
 * records whether the element is empty, passes each ordinary attribute to decodeAttr and then
 * hands the children to decodeContent, which fills the lists in sequence. encode reverses this:
 * namespaces, an optional xsi:type, the attribute, then either the children or an xsi:nil marker.
 * The attribute's presence lives in a separate flag, while each list shows presence by being
 * non-null. Getters create missing lists on demand.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
    public class ZWL_Typ : XBComplexType {
        /// <summary>
        /// Qualified type name. encode compares it with the declared element type to decide whether
        /// xsi:type must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZWL_Typ");
        /// <summary>
        /// Throws XBException when the flag is false, so call isSetZNR first for an attribute that
        /// may be absent.
        /// </summary>
        public string getZNR() {
            if (! _set_zNR) throw new XBException("field zNR not set");
            return zNR;
        }
        public bool isSetZNR() {
            return _set_zNR;
        }
        /// <summary>
        /// Setting the value always marks it present, even when the value is null. encodeAttrs
        /// would then still emit the attribute with a null text value.
        /// </summary>
        public void setZNR(string value) {
            zNR = value;
            _set_zNR = true;
        }
        /// <summary>
        /// Despite the name, this overload takes no value and only clears the presence flag. The
        /// old string stays in zNR, but getZNR and ZNR now throw, and encodeAttrs skips the
        /// attribute.
        /// </summary>
        public void setZNR() {
            _set_zNR = false;
        }
        /// <summary>
        /// Property form of getZNR and setZNR(string) with the same throw-when-unset rule.
        /// </summary>
        public string ZNR {
            get {
                if (! _set_zNR) throw new XBException("field zNR not set");
                return zNR;
            }
            set {
                zNR = value;
                _set_zNR = true;
            }
        }
        /// <summary>
        /// Creates an empty list on first access, so calling this getter by itself makes
        /// isSetZW_DKZ02 return true. Encoding such an untouched empty list writes no elements, so
        /// it matches the unset state.
        /// </summary>
        public IList<ZW_DKZ02_A_Typ> getZW_DKZ02() {
            if (zW_DKZ02 == null) zW_DKZ02 = new List<ZW_DKZ02_A_Typ>();
            return zW_DKZ02;
        }
        /// <summary>
        /// Presence here means only that the list exists. A list that was created but is empty
        /// still counts as set.
        /// </summary>
        public bool isSetZW_DKZ02() {
            return zW_DKZ02 != null;
        }
        /// <summary>
        /// Setting the field to null is the only way back to unset, because the list properties
        /// have no setter.
        /// </summary>
        public void unsetZW_DKZ02() {
            zW_DKZ02 = null;
        }
        /// <summary>
        /// Read-only property; callers add to or remove from the returned list rather than
        /// replacing it.
        /// </summary>
        public IList<ZW_DKZ02_A_Typ> ZW_DKZ02 {
            get {
                if (zW_DKZ02 == null) zW_DKZ02 = new List<ZW_DKZ02_A_Typ>();
                return zW_DKZ02;
            }
        }
        /// <summary>
        /// Same lazy-creation pattern as ZW_DKZ02; this and the later list members differ only in
        /// element type and backing field.
        /// </summary>
        public IList<ZW_DKZ03_A_Typ> getZW_DKZ03() {
            if (zW_DKZ03 == null) zW_DKZ03 = new List<ZW_DKZ03_A_Typ>();
            return zW_DKZ03;
        }
        public bool isSetZW_DKZ03() {
            return zW_DKZ03 != null;
        }
        public void unsetZW_DKZ03() {
            zW_DKZ03 = null;
        }
        public IList<ZW_DKZ03_A_Typ> ZW_DKZ03 {
            get {
                if (zW_DKZ03 == null) zW_DKZ03 = new List<ZW_DKZ03_A_Typ>();
                return zW_DKZ03;
            }
        }
        public IList<ZW_DKZ04_A_Typ> getZW_DKZ04() {
            if (zW_DKZ04 == null) zW_DKZ04 = new List<ZW_DKZ04_A_Typ>();
            return zW_DKZ04;
        }
        public bool isSetZW_DKZ04() {
            return zW_DKZ04 != null;
        }
        public void unsetZW_DKZ04() {
            zW_DKZ04 = null;
        }
        public IList<ZW_DKZ04_A_Typ> ZW_DKZ04 {
            get {
                if (zW_DKZ04 == null) zW_DKZ04 = new List<ZW_DKZ04_A_Typ>();
                return zW_DKZ04;
            }
        }
        public IList<ZW_DKZ05_A_Typ> getZW_DKZ05() {
            if (zW_DKZ05 == null) zW_DKZ05 = new List<ZW_DKZ05_A_Typ>();
            return zW_DKZ05;
        }
        public bool isSetZW_DKZ05() {
            return zW_DKZ05 != null;
        }
        public void unsetZW_DKZ05() {
            zW_DKZ05 = null;
        }
        public IList<ZW_DKZ05_A_Typ> ZW_DKZ05 {
            get {
                if (zW_DKZ05 == null) zW_DKZ05 = new List<ZW_DKZ05_A_Typ>();
                return zW_DKZ05;
            }
        }
        public IList<ZW_DKZ06_A_Typ> getZW_DKZ06() {
            if (zW_DKZ06 == null) zW_DKZ06 = new List<ZW_DKZ06_A_Typ>();
            return zW_DKZ06;
        }
        public bool isSetZW_DKZ06() {
            return zW_DKZ06 != null;
        }
        public void unsetZW_DKZ06() {
            zW_DKZ06 = null;
        }
        public IList<ZW_DKZ06_A_Typ> ZW_DKZ06 {
            get {
                if (zW_DKZ06 == null) zW_DKZ06 = new List<ZW_DKZ06_A_Typ>();
                return zW_DKZ06;
            }
        }
        public IList<ZW_DKZ09_A_Typ> getZW_DKZ09() {
            if (zW_DKZ09 == null) zW_DKZ09 = new List<ZW_DKZ09_A_Typ>();
            return zW_DKZ09;
        }
        public bool isSetZW_DKZ09() {
            return zW_DKZ09 != null;
        }
        public void unsetZW_DKZ09() {
            zW_DKZ09 = null;
        }
        public IList<ZW_DKZ09_A_Typ> ZW_DKZ09 {
            get {
                if (zW_DKZ09 == null) zW_DKZ09 = new List<ZW_DKZ09_A_Typ>();
                return zW_DKZ09;
            }
        }
        public IList<ZW_DKZ17_A_Typ> getZW_DKZ17() {
            if (zW_DKZ17 == null) zW_DKZ17 = new List<ZW_DKZ17_A_Typ>();
            return zW_DKZ17;
        }
        public bool isSetZW_DKZ17() {
            return zW_DKZ17 != null;
        }
        public void unsetZW_DKZ17() {
            zW_DKZ17 = null;
        }
        public IList<ZW_DKZ17_A_Typ> ZW_DKZ17 {
            get {
                if (zW_DKZ17 == null) zW_DKZ17 = new List<ZW_DKZ17_A_Typ>();
                return zW_DKZ17;
            }
        }
        /// <summary>
        /// Same lazy list pattern; this list is the last particle, so its elements must follow all
        /// ZW_DKZ* children in decoded input.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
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
                if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// Child element names in the order decodeContent expects them, cast back to
        /// XBQualifiedName by index 0 to 7. Reordering this array without reordering the decode
        /// loops would make each loop match the wrong element name.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ02"), 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ03"), 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ04"), 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ05"), 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ06"), 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ09"), 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZW_DKZ17"), 
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE") };
        /// <summary>
        /// Intentionally empty hook that decode calls after all attributes are read. Subclasses may
        /// override it to check required attributes; decode passes null for the flags array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        protected string zNR;
        /// <summary>
        /// Tracks ZNR presence separately because a string field alone cannot tell "never set" from
        /// "set to null".
        /// </summary>
        protected bool _set_zNR = false;
        /// <summary>
        /// Accepts only an attribute whose local name is ZNR and whose namespace equals the schema
        /// namespace. Any other attribute returns false, and decode ignores that result, so such
        /// attributes are dropped without an error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (name.CompareTo("ZNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                zNR = text;
                _set_zNR = true;
            } else {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes ZNR only when its flag is set, using the shared namespace URI and prefix from
        /// _auszugResponse_v1.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_zNR) {
                string textValue = zNR;
                encoder.encodeAttr("ZNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textValue);
            }
        }
        /// <summary>
        /// Set by decode from the reader before attributes are consumed. decodeContent reads it to
        /// skip child parsing for an empty element, so decodeContent relies on decode having run
        /// first.
        /// </summary>
        protected bool elementEmpty = false;
        protected IList<ZW_DKZ02_A_Typ> zW_DKZ02;
        protected IList<ZW_DKZ03_A_Typ> zW_DKZ03;
        protected IList<ZW_DKZ04_A_Typ> zW_DKZ04;
        protected IList<ZW_DKZ05_A_Typ> zW_DKZ05;
        protected IList<ZW_DKZ06_A_Typ> zW_DKZ06;
        protected IList<ZW_DKZ09_A_Typ> zW_DKZ09;
        protected IList<ZW_DKZ17_A_Typ> zW_DKZ17;
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Reads children as a strict sequence of eight runs. Each loop consumes consecutive
        /// elements matching its particle name and then yields to the next loop. Example: children
        /// DKZ02, DKZ04, DKZ02 give one ZW_DKZ02 entry, an empty ZW_DKZ03 list and one ZW_DKZ04
        /// entry. The trailing DKZ02 then matches no later loop, so foundContent stays true.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            bool foundContent;
            try {
                // With an empty element, foundContent is false, no list is reassigned, and lists
                // from an earlier state stay as they were.
                foundContent = (! elementEmpty) && XMLStreamHelper.moveToContentElement(reader);
                if (foundContent) {
                    string localName = reader.LocalName;
                    string uri = reader.NamespaceURI;
                    // zW_DKZ02
                    zW_DKZ02 = new List<ZW_DKZ02_A_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], uri, localName)) {
                        ZW_DKZ02_A_Typ val = new ZW_DKZ02_A_Typ();
                        // Schema-location attributes on the child are handed to the context before
                        // the child decodes itself, with isNilled and hasDefault both false.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zW_DKZ02.Add(val);
                        // Advances past the decoded child. Its result decides whether any further
                        // element is examined by this loop or the following ones.
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        // Name and namespace are refreshed after every step so the next namesMatch
                        // test sees the element now under the reader.
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // zW_DKZ03
                    zW_DKZ03 = new List<ZW_DKZ03_A_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], uri, localName)) {
                        ZW_DKZ03_A_Typ val = new ZW_DKZ03_A_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zW_DKZ03.Add(val);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // zW_DKZ04
                    zW_DKZ04 = new List<ZW_DKZ04_A_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], uri, localName)) {
                        ZW_DKZ04_A_Typ val = new ZW_DKZ04_A_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zW_DKZ04.Add(val);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // zW_DKZ05
                    zW_DKZ05 = new List<ZW_DKZ05_A_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], uri, localName)) {
                        ZW_DKZ05_A_Typ val = new ZW_DKZ05_A_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zW_DKZ05.Add(val);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // zW_DKZ06
                    zW_DKZ06 = new List<ZW_DKZ06_A_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], uri, localName)) {
                        ZW_DKZ06_A_Typ val = new ZW_DKZ06_A_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zW_DKZ06.Add(val);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // zW_DKZ09
                    zW_DKZ09 = new List<ZW_DKZ09_A_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], uri, localName)) {
                        ZW_DKZ09_A_Typ val = new ZW_DKZ09_A_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zW_DKZ09.Add(val);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // zW_DKZ17
                    zW_DKZ17 = new List<ZW_DKZ17_A_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], uri, localName)) {
                        ZW_DKZ17_A_Typ val = new ZW_DKZ17_A_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zW_DKZ17.Add(val);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // rECHTSTATSACHE
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    while (foundContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], uri, localName)) {
                        RECHTSTATSACHE_Typ val = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(val);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        uri = reader.NamespaceURI;
                    }
                    // Only a full decode rejects leftovers. Any element still unconsumed after the
                    // last loop, such as an out-of-order or unknown child, raises
                    // XBUnexpectedElementException naming that element.
                    if (decodeAllContent && foundContent) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
            // True means an element was left unconsumed, which can only be returned when
            // decodeAllContent is false.
            return foundContent;
        }
        /// <summary>
        /// Emits the lists in the same fixed order that decodeContent expects, so a decoded object
        /// re-encodes in schema order. Null lists are skipped, and empty lists produce no elements.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (zW_DKZ02 != null) {
                foreach (ZW_DKZ02_A_Typ val in zW_DKZ02) {
                    encoder.encodeStartElement("ZW_DKZ02", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    // Children are encoded with a null declared type, so they never add their own
                    // xsi:type.
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ03 != null) {
                foreach (ZW_DKZ03_A_Typ val in zW_DKZ03) {
                    encoder.encodeStartElement("ZW_DKZ03", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ04 != null) {
                foreach (ZW_DKZ04_A_Typ val in zW_DKZ04) {
                    encoder.encodeStartElement("ZW_DKZ04", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ05 != null) {
                foreach (ZW_DKZ05_A_Typ val in zW_DKZ05) {
                    encoder.encodeStartElement("ZW_DKZ05", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ06 != null) {
                foreach (ZW_DKZ06_A_Typ val in zW_DKZ06) {
                    encoder.encodeStartElement("ZW_DKZ06", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ09 != null) {
                foreach (ZW_DKZ09_A_Typ val in zW_DKZ09) {
                    encoder.encodeStartElement("ZW_DKZ09", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ17 != null) {
                foreach (ZW_DKZ17_A_Typ val in zW_DKZ17) {
                    encoder.encodeStartElement("ZW_DKZ17", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Typ val in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Entry point for reading this element. The reader must be positioned on the element's
        /// start tag, because attributes are read from there before content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Must be checked before the attribute loop moves the reader onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string uri = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil and similar)
                // and namespace declarations are not passed to decodeAttr. decodeNamespaces and
                // the caller's handling already cover them.
                if (!(uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) {
                    this.decodeAttr(localName, uri, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, and its lists are left untouched rather than
            // reset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // Passing true makes any unexpected trailing child an error instead of being
                // silently left.
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Writes the attributes and content of an element whose start tag the caller has already
        /// opened; encodeContent uses this same pattern for the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // xsi:type is added only when a declared type was supplied and differs from this type.
            // A null elemDeclType never produces it.
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // The attribute is still written before the nil marker, but no child elements are
            // written in the nil case.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
