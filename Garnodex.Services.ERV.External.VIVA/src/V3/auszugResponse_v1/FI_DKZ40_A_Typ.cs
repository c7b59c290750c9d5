/*
 * Maps one XML element of the AuszugResponse namespace onto an object and back. The element has
 * four attributes (VNR, AUFRECHT and two ..._DURCH_VNR strings), each stored with a _set_ flag,
 * and content of zero or more TEXT elements collected in a string list. decode captures namespaces
 * and whether the element is self-closing, then passes each non-xsi, non-xmlns attribute to
 * decodeAttr. It then either asserts a nilled element is empty or reads the TEXT children through
 * decodeContent. encode writes namespaces, an xsi:type when the declared type differs, the flagged
 * attributes, and then either xsi:nil or one TEXT element per list entry.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    public class FI_DKZ40_A_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified type name that encode compares against the declared element type to decide on
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ40_A_Typ");

        /// <summary>
        /// The single expected child name. decodeContent matches each child against index 0.
        /// </summary>
        protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
	};

        /// <summary>
        /// Getters throw while a flag is false, so the flags, not the values, decide whether an
        /// attribute is present.
        /// </summary>
        protected String vNR;
        protected Boolean _set_vNR;

        protected Boolean aUFRECHT;
        protected Boolean _set_aUFRECHT;

        protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected Boolean _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected Boolean _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Recorded by decode before content is read. When true, decodeContent leaves tEXT
        /// untouched.
        /// </summary>
        protected Boolean elementEmpty;
        /// <summary>
        /// Null until created by a getter, the property or decodeContent; isSetTEXT reports only
        /// non-null.
        /// </summary>
        protected IList<String> tEXT;

        /// <summary>
        /// Throws XBException when VNR was never decoded or assigned; isSetVNR tells in advance.
        /// </summary>
        public String getVNR()
        {
            if (!_set_vNR)
            {
                throw new XBException("field vNR not set");
            }
            return vNR;
        }
        public Boolean isSetVNR()
        {
            return _set_vNR;
        }
        public void setVNR(String value)
        {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// Clears the flag only, so VNR disappears from getters and encoding while its string stays
        /// stored.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }
        public String VNR
        {
            get
            {
                if (!_set_vNR)
                {
                    throw new XBException("field vNR not set");
                }
                return vNR;
            }
            set {
                this.vNR = value;
                _set_vNR = true;
            }
        }
        public Boolean getAUFRECHT()
        {
            if (!_set_aUFRECHT)
            {
                throw new XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        public Boolean isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }
        public void setAUFRECHT(Boolean value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        /// <summary>
        /// With the flag cleared, encodeAttrs writes no AUFRECHT attribute rather than false.
        /// </summary>
        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }
        public Boolean AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                {
                    throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public Boolean isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Clears only the flag, which omits the attribute on the next encode.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public String MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public Boolean isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Clears only the flag, which omits the attribute on the next encode.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public String MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                {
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
        /// Lazily creates the list, so a call here alone makes isSetTEXT true. Later calls return
        /// the same instance that encodeContent writes from.
        /// </summary>
        public IList<String> getTEXT()
        {
            if (tEXT == null) {
                tEXT = new List<String>();
            }
            return tEXT;
        }
        /// <summary>
        /// Also true for an empty list, which encodes to no TEXT elements at all.
        /// </summary>
        public Boolean isSetTEXT() {
            return tEXT != null;
        }
        /// <summary>
        /// The next getTEXT or TEXT call creates a new empty list.
        /// </summary>
        public void unsetTEXT() {
            tEXT = null;
        }
        /// <summary>
        /// Read-only property sharing getTEXT's lazy creation; callers change the list in place.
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
        /// Performs no checks, so none of the four attributes is required.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Recognises the four attribute names only in the AuszugResponse namespace. Any other
        /// combination returns false without touching state.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, string text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                this.vNR   = text;
                this._set_vNR = true;
                return(true);
            } else if (name.CompareTo("AUFRECHT") == 0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // Collapsing whitespace first lets padded text such as " false " parse as false.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return(true);
            } else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR   = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return(true);
            } else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
                && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR   = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return(true);
            }
            return(false);
        }

        /// <summary>
        /// Writes only flagged attributes, in a fixed order.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_vNR) {
                String textVNR = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textVNR);
            }
            if (_set_aUFRECHT) {
                // Lowercased so Boolean.ToString's "True" or "False" becomes "true" or "false",
                // which decodeAttr parses back.
                String textAUFRECHT = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textAUFRECHT);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                String textMIT_FIRMA_GELOESCHT_DURCH_VNR = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textMIT_FIRMA_GELOESCHT_DURCH_VNR);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                String textMIT_ZWL_GELOESCHT_DURCH_VNR = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textMIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }

        /// <summary>
        /// Collects consecutive TEXT children into a fresh list, keeping the next unread element's
        /// name in elemName and elemNs. Returns whether an element is still pending.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                Boolean nextElementExists;
                // For a self-closing element the reader is not advanced, and tEXT keeps whatever
                // it held before.
                if (elementEmpty)
                {
                    nextElementExists = false;
                } else
                {
                    nextElementExists = XMLStreamHelper.moveToContentElement(reader);
                }
                if (nextElementExists)
                {
                    String elemName = null;
                    String elemNs = null;
                    elemName = reader.LocalName;
                    elemNs = reader.NamespaceURI;

                    // Created whenever at least one child exists, even if the first child is not
                    // TEXT. The previous list is then discarded.
                    int tEXTitemnr = 0;
                    tEXT = new List<String>();
                    if (nextElementExists) {
                        // For example, with children TEXT, TEXT, OTHER, two strings are added and
                        // OTHER is left pending. If the last TEXT is the final element, the break
                        // ends the loop with nothing pending.
                        while ((XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemName))) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String local_tEXT = reader.ReadString();
                            tEXT.Add(local_tEXT);
                            tEXTitemnr++;

                            nextElementExists = XMLStreamHelper.moveToContentElement(reader);

                            if (!nextElementExists) {
                                break;
                            }

                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }

                    // Under a full decode, the pending OTHER from the example above causes
                    // XBUnexpectedElementException.
                    if (decodeAllContent && nextElementExists) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                    }
                }
                return(nextElementExists);
            } catch (XmlException e)
            {
                // Reader XmlExceptions are rethrown as XBException with the original as the inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Emits one TEXT element per list entry in list order. A null or empty list produces no
        /// content.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
        if (tEXT != null) {
            foreach (string tEXTItem in tEXT) {
                encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                String tEXTitem = tEXTItem;
                encoder.encodeChars(tEXTitem);
                encoder.encodeEndElement();
            }
        }

        }

        /// <summary>
        /// Namespaces and emptiness are captured before the attributes are walked, and content is
        /// read last.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (Boolean attrOk = reader.MoveToFirstAttribute(); attrOk; attrOk = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                // localname actually holds the namespace URI and ns the local name. Passing (ns,
                // localname) below gives decodeAttr name first and namespace second.
                string localname = reader.NamespaceURI, ns = reader.LocalName;
                String prefix = reader.Prefix;

                // xsi: attributes and namespace declarations are excluded, as they are not data
                // attributes of this type.
                if (localname.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                        localname.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(ns, localname, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, and tEXT is not changed.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// ignoreContent writes xsi:nil="true" instead of TEXT elements, after the attributes.
        /// xsi:type is added only when elemDeclType is given and differs from XSD_TYPE.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                    XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
