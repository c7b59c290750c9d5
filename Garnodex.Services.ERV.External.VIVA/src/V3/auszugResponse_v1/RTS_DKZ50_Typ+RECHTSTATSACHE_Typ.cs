/*
 * Maps two XML complex types of the AuszugResponse namespace to C# objects and back through the
 * XBinder runtime. RECHTSTATSACHE_Typ holds an optional UNR attribute and a list of RTS_DKZ50_Typ
 * children that must have at least one entry. RTS_DKZ50_Typ adds four attributes to whatever
 * RTS_DKZ50_A_Typ handles. On decoding, decode reads namespaces, passes each attribute to
 * decodeAttr, and then calls validateAttrs and decodeContent; the content step of
 * RECHTSTATSACHE_Typ calls decode on one new RTS_DKZ50_Typ per matching child element. Encoding
 * mirrors this order, and only attributes whose _set_ flag is true are written.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
    /// <summary>
    /// Each of the four attributes pairs a value field with a _set_ flag, because a default value
    /// such as false or null cannot show whether the attribute was present; the value is read only
    /// while its flag is true.
    /// </summary>
    public class RTS_DKZ50_Typ : RTS_DKZ50_A_Typ {
        protected string vNR;
        protected bool _set_vNR;
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        // Get / Set the value for the 'vNR' attribute.
        public string getVNR() {
            if (!_set_vNR) {
                // Reading an attribute that was never set, or was unset, fails here instead of
                // returning the default of the field.
                throw new XBException ("field vNR not set");
            }
            return vNR;
        }

        // Tests if the 'vNR' attribute is set or not.
        public bool isSetVNR() {
            return _set_vNR;
        }

        // Set the value of the 'vNR' attribute.
        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }

        // Unsets the 'vNR' attribute.
        public void setVNR() {
            // Clears only the flag and leaves the old value in vNR, so getVNR throws and
            // encodeAttrs skips VNR until a new value is set.
            _set_vNR = false;
        }

        /// <summary>
        /// Works the same as getVNR and setVNR, with the same exception when the attribute is
        /// unset.
        /// </summary>
        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new XBException ("field vNR not set");
                }
                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }

            // Get / Set the value for the 'aUFRECHT' attribute.
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new XBException ("field aUFRECHT not set");
            }
            return aUFRECHT;
        }

        // Tests if the 'aUFRECHT' attribute is set or not.
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        // Set the value of the 'aUFRECHT' attribute.
        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        // Unsets the 'aUFRECHT' attribute.
        public void setAUFRECHT() {
            // After this call, isSetAUFRECHT returns false and AUFRECHT is no longer written, even
            // though the field still holds the last boolean.
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new XBException ("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

            // Get / Set the value for the 'mIT_FIRMA_GELOESCHT_DURCH_VNR' attribute.
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        // Tests if the 'mIT_FIRMA_GELOESCHT_DURCH_VNR' attribute is set or not.
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        // Set the value of the 'mIT_FIRMA_GELOESCHT_DURCH_VNR' attribute.
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        // Unsets the 'mIT_FIRMA_GELOESCHT_DURCH_VNR' attribute.
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            // Unsets the attribute without clearing the stored string, so a later
            // setMIT_FIRMA_GELOESCHT_DURCH_VNR call is required before it is read or encoded
            // again.
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

            // Get / Set the value for the 'mIT_ZWL_GELOESCHT_DURCH_VNR' attribute.
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        // Tests if the 'mIT_ZWL_GELOESCHT_DURCH_VNR' attribute is set or not.
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        // Set the value of the 'mIT_ZWL_GELOESCHT_DURCH_VNR' attribute.
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        // Unsets the 'mIT_ZWL_GELOESCHT_DURCH_VNR' attribute.
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            // As with the other unset overloads, only the presence flag is reset.
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        protected override void validateAttrs(bool[] _attrPresenceFlags)  {
            // Adds no checks for the four attributes of this type, so a missing VNR, AUFRECHT or
            // either deletion attribute raises no error here.
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Returns true when it claims an attribute. The name and namespace must both compare
        /// equal, so VNR with no namespace or under another namespace falls through to the base
        /// class.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)  {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 ) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 ) {
                // The text is collapsed before parsing, so an attribute value such as " true "
                // becomes "true" before parseBoolean reads it.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean (text);
                _set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 ) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 ) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }

            // Attributes not handled above are handed to the base class; when that also returns
            // false, the attribute is left undecoded, and decode does not check the result.
            if ( base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext) ) {
                return true;
            }
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)  {
            // Base attributes are written before the four attributes of this type, so attribute
            // order in the output follows the class hierarchy.
            base.encodeAttrs(encoder,xbContext);

            if (_set_vNR) {
                string tmp = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
            }
            if (_set_aUFRECHT) {
                // bool.ToString gives "True" or "False", and ToLower turns these into the schema
                // spellings "true" and "false".
                string tmp = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string tmp = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string tmp = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
            }
        }

        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)  {

            // The base decodes its content with decodeAllContent set to false, so it does not
            // throw on leftovers; this override then raises the unexpected-element error itself
            // when all content had to be consumed.
            var anyContent  = base.decodeContent (reader, xbContext, false);
            if (decodeAllContent && anyContent) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
            return anyContent;
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)  {

            // Adds no content of its own, so the element content is whatever the base writes.
            base.encodeContent (encoder,xbContext);

        }

        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {

            // Namespace declarations are read while the reader is still on the element, before the
            // attribute loop moves it onto attributes.
            base.decodeNamespaces (reader); //AttributeExtension

            // The empty-element check must run before MoveToFirstAttribute moves the reader off
            // the element node; decodeContent later uses the stored result.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

            //decode attributes
            for (var attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
                var attrText = reader.Value;
                var attrNS = reader.NamespaceURI;
                var attrName = reader.LocalName;
                var attrPrefix = reader.Prefix;

                // Attributes in the xsi and xmlns namespaces are skipped because they describe
                // typing and namespace bindings, not fields of this type.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
                }
                else if (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                }
                else {
                        // A null presence array is passed, so no per-attribute presence tracking
                        // takes place during this decode.
                        decodeAttr (attrName, attrNS, attrPrefix, attrText, null, xbContext);
                    }
            }
            validateAttrs(null);

            // When the element was nilled, it must be empty and no content is decoded.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)  {

            base.encodeNamespaces (encoder); //AttributeExtension

            // xsi:type is written only when a declared type is given and differs from this type. A
            // null elemDeclType, as passed by RECHTSTATSACHE_Typ for its items, writes none.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, attributes are still written, then xsi:nil="true" is added
            // and the content is left out.
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                    "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Hides the XSD_TYPE of the base class, so encode compares against and writes this type's
        /// own qualified name.
        /// </summary>
        public new static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_DKZ50_Typ");

    } // end of complex type


    /// <summary>
    /// Maps the RECHTSTATSACHE_Typ element: an optional UNR attribute plus a sequence of RTS_DKZ50
    /// child elements that must contain at least one entry, both on encoding and on decoding.
    /// </summary>
    public class RECHTSTATSACHE_Typ : XBComplexType {
        protected string uNR;
        protected bool _set_uNR;
        /// <summary>
        /// Set by decode from the start tag and read by decodeContent, so decodeContent only gives
        /// the right result after decode has run on the same reader.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Stays null until the list is requested or decoded; null and empty are distinct, since
        /// isSetRTS_DKZ50 reports only whether it is non-null.
        /// </summary>
        protected System.Collections.Generic.IList<RTS_DKZ50_Typ> rTS_DKZ50;

        /// <summary>
        /// Holds the qualified name of the single RTS_DKZ50 particle, against which each child
        /// element is matched during decoding.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName (@"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RTS_DKZ50")
        };

        // Get / Set the value for the 'uNR' attribute.
        public string getUNR() {
            // UNR is optional in this code, but reading it before it is set throws.
            if (!_set_uNR) {
                throw new XBException ("field uNR not set");
            }
            return uNR;
        }

        // Tests if the 'uNR' attribute is set or not.
        public bool isSetUNR() {
            return _set_uNR;
        }

        // Set the value of the 'uNR' attribute.
        public void setUNR(string value) {
            uNR = value;
            _set_uNR = true;
        }

        // Unsets the 'uNR' attribute.
        public void setUNR() {
            _set_uNR = false;
        }

        public string UNR {
            get {
                if (!_set_uNR) {
                    throw new XBException ("field uNR not set");
                }
                return uNR;
            }
            set {
                uNR = value;
                _set_uNR = true;
            }
        }

            // Get the list of 'rTS_DKZ50' element items.
        public System.Collections.Generic.IList<RTS_DKZ50_Typ> getRTS_DKZ50() {
            // Creating the list on first read means that simply calling this getter makes
            // isSetRTS_DKZ50 return true, even when no items are added.
            if (rTS_DKZ50 == null) {
                rTS_DKZ50 = new System.Collections.Generic.List<RTS_DKZ50_Typ>();
            }
            return rTS_DKZ50;
        }

        // Tests if the list 'rTS_DKZ50' is set or not.
        public bool isSetRTS_DKZ50() {
            return rTS_DKZ50 != null;
        }

        // Clears the list 'rTS_DKZ50' (so that isSetRTS_DKZ50 will return false).
        public void unsetRTS_DKZ50() {
            // Setting the list to null makes encodeContent throw until at least one item is added
            // again.
            rTS_DKZ50 = null;
        }

        public System.Collections.Generic.IList<RTS_DKZ50_Typ> RTS_DKZ50 {
            get {
                // Like getRTS_DKZ50, this getter creates an empty list on first access; there is
                // no setter, so items are changed through the returned list.
                if (rTS_DKZ50 == null) {
                    rTS_DKZ50 = new System.Collections.Generic.List<RTS_DKZ50_Typ>();
                }
                return rTS_DKZ50;
            }
        }

        /// <summary>
        /// Performs no checks, so a missing UNR attribute is accepted.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)  {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)  {
            // Only UNR in the AuszugResponse namespace is recognised; any other attribute returns
            // false and is left undecoded.
            if (name.CompareTo("UNR") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 ) {
                uNR = text;
                _set_uNR = true;
                return true;
            }
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)  {

            // UNR is written only while its flag is set; otherwise the element has no attributes
            // of its own.
            if (_set_uNR) {
                string tmp = uNR;
                encoder.encodeAttr("UNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmp);
            }
        }

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)  {

            try {
            var anyContent = false;
            // A self-closing element has no children to read, which leads to the occurrence
            // exception further down.
            if (elementEmpty) {
                anyContent = false;
            }
            else {
                // Advances the reader to the first child element, returning false when there is
                // none before the end of this element.
                anyContent = XMLStreamHelper.moveToContentElement (reader);
            }
            if (anyContent) {
                string localName = null;
                string namespaceName = null;

                localName = reader.LocalName;
                namespaceName = reader.NamespaceURI;
                // One counter slot, because this sequence has only one particle.
                int[] occurCounts = {0};
                // SequenceParticle occurrence counters.
                {
                    int __xb_tempOccurInt = 0;
                    // Decoding replaces any existing list, so items present before decode are
                    // dropped instead of merged.
                    rTS_DKZ50 = new System.Collections.Generic.List<RTS_DKZ50_Typ>();
                    if (anyContent) {
                        // Consumes consecutive RTS_DKZ50 children. For example, three RTS_DKZ50
                        // children followed by the end tag give three items, a count of 3 and
                        // anyContent false after the loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName) ) {
                            var item = (RTS_DKZ50_Typ)(new RTS_DKZ50_Typ());
                            // Schema-location attributes on each child are handed to the context
                            // before the item decodes itself.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode (reader, xbContext, false, false);
                            rTS_DKZ50.Add(item);

                            __xb_tempOccurInt++;
                            // Moves to the next child element; when none remains, the loop exits
                            // with anyContent false, which means all content was consumed.
                            anyContent = XMLStreamHelper.moveToContentElement (reader);
                            if (!anyContent) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }

                    occurCounts[0] = __xb_tempOccurInt;
                }

                if (occurCounts[0] < (1) && !anyContent) {
                    throw new XBOccurrencesException(occurCounts[0], "rTS_DKZ50");
                }

                // If the first child is not RTS_DKZ50, no item is read and the element name is
                // reported as unexpected, which enforces the minimum of one item.
                if (occurCounts[0] == 0 && anyContent) {
                    throw (new XBUnexpectedElementException (namespaceName, localName));
                }
                // An element left over after the RTS_DKZ50 run is an error when the caller
                // requires all content to be decoded, as decode does.
                if (decodeAllContent && anyContent) {
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // An element with no child elements at all fails with a count of zero, because
                // RTS_DKZ50 requires at least one occurrence.
                throw new XBOccurrencesException(0);
            }
            return anyContent;
            }
            catch (XmlException ex) {
                // XML parser errors are rethrown as XBException with the original attached, so
                // callers handle one runtime exception type.
                throw new XBException (ex.ToString(), ex);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)  {
            // Encoding refuses a null or empty list with an occurrence exception, matching the
            // minimum that decoding enforces.
            if (rTS_DKZ50 == null || rTS_DKZ50.Count < 1) {
                throw new XBOccurrencesException((rTS_DKZ50 == null ? 0 : rTS_DKZ50.Count));
            }

            if (rTS_DKZ50 != null) {
                foreach (RTS_DKZ50_Typ __xb_item in rTS_DKZ50) {
                    // Each item is wrapped in its own RTS_DKZ50 element; the item writes only its
                    // attributes and content between the start and end calls.
                    encoder.encodeStartElement("RTS_DKZ50", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    // A null declared type is passed, so the item writes no xsi:type, and false
                    // keeps its content.
                    __xb_item.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {

            base.decodeNamespaces (reader); //AttributeExtension

            // Recorded before the attribute loop moves the reader, because decodeContent depends
            // on it to detect a self-closing element.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

            //decode attributes
            for (var attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
                var attrText = reader.Value;
                var attrNS = reader.NamespaceURI;
                var attrName = reader.LocalName;
                var attrPrefix = reader.Prefix;

                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
                }
                else if (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                }
                else {
                        // The return value is not checked, so attributes other than UNR are passed
                        // over without error.
                        decodeAttr (attrName, attrNS, attrPrefix, attrText, null, xbContext);
                    }
            }
            // Runs after all attributes are read and before content, in the same order as in
            // RTS_DKZ50_Typ.
            validateAttrs(null);

            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else {
                // Passing true makes decodeContent throw if any element follows the RTS_DKZ50
                // sequence.
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)  {

            base.encodeNamespaces (encoder); //AttributeExtension

            // xsi:type is written only when a declared element type is given and it differs from
            // RECHTSTATSACHE_Typ.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);
            // A nilled element keeps its UNR attribute but skips encodeContent, so the minimum-one
            // rule for RTS_DKZ50 is not checked in this case.
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                    "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Declared with new to hide any XSD_TYPE inherited from XBComplexType; encode compares
        /// elemDeclType against this name.
        /// </summary>
        public static new readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE_Typ");

    } // end of complex type


}
