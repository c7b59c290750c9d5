/*
 * Maps one XML element of the AuszugResponse namespace onto an object and back. The element has
 * four attributes (VNR, AUFRECHT and two ..._DURCH_VNR strings) and content of an optional REVVON,
 * an optional REVBIS and any number of REVJJJJ elements, in that order. Each scalar value sits in
 * a field paired with a _set_ flag; getters and properties throw XBException while the flag is
 * false, and the encoder writes only flagged values. decode captures namespaces and emptiness,
 * passes each attribute to decodeAttr, then either asserts a nilled element is empty or calls
 * decodeContent. encode mirrors this, writing namespaces, an optional xsi:type, the attributes and
 * then either xsi:nil or the content.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    public class FI_DKZ34_A_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified schema type name that encode compares with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ34_A_Typ");

        /// <summary>
        /// Expected child names, indexed by decodeContent: 0 is REVVON, 1 is REVBIS and 2 is the
        /// repeating REVJJJJ. The array order matches the order in which children are read and
        /// written.
        /// </summary>
        protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "REVVON"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "REVBIS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "REVJJJJ")
	};

        /// <summary>
        /// Each attribute value is stored with its own presence flag, so an unset value is distinct
        /// from a set null string or a set false Boolean.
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
        /// Set by decode from checkEmptyElement before decodeContent runs. When true, decodeContent
        /// reads no children, so a self-closing element leaves the REV fields as they were.
        /// </summary>
        protected Boolean elementEmpty;
        protected String rEVVON;
        protected Boolean _set_rEVVON;

        protected String rEVBIS;
        protected Boolean _set_rEVBIS;

        /// <summary>
        /// Carries no separate flag: isSetREVJJJJ reports only whether this reference is non-null.
        /// </summary>
        protected IList<String> rEVJJJJ;

        /// <summary>
        /// Throws XBException instead of returning a default when the attribute was neither decoded
        /// nor assigned; call isSetVNR first to avoid it.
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
        /// <summary>
        /// Marks the value present even for a null argument, and encodeAttrs then passes whatever
        /// is stored to the encoder.
        /// </summary>
        public void setVNR(String value)
        {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// This overload only clears the flag. The old string stays in the field but is no longer
        /// returned or encoded.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }
        /// <summary>
        /// Property form of getVNR and setVNR with the same flag rules, so reading it before any
        /// assignment throws.
        /// </summary>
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
        /// Clearing the flag makes encodeAttrs omit AUFRECHT entirely rather than write false.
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
        /// Clears only the flag, so this attribute drops out of encoding while its last string
        /// stays in the field.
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
        /// decodeContent sets this only when a REVVON element is the first child.
        /// </summary>
        public String getREVVON()
        {
            if (!_set_rEVVON)
            {
                throw new XBException("field rEVVON not set");
            }
            return rEVVON;
        }
        public Boolean isSetREVVON()
        {
            return _set_rEVVON;
        }
        public void setREVVON(String value)
        {
            rEVVON = value;
            _set_rEVVON = true;
        }
        /// <summary>
        /// Clearing the flag stops encodeContent from writing a REVVON element.
        /// </summary>
        public void setREVVON()
        {
            _set_rEVVON = false;
        }
        public String REVVON
        {
            get
            {
                if (!_set_rEVVON)
                {
                    throw new XBException("field rEVVON not set");
                }
                return rEVVON;
            }
            set {
                this.rEVVON = value;
                _set_rEVVON = true;
            }
        }
        /// <summary>
        /// decodeContent sets this only when a REVBIS element is the first child or directly
        /// follows REVVON.
        /// </summary>
        public String getREVBIS()
        {
            if (!_set_rEVBIS)
            {
                throw new XBException("field rEVBIS not set");
            }
            return rEVBIS;
        }
        public Boolean isSetREVBIS()
        {
            return _set_rEVBIS;
        }
        public void setREVBIS(String value)
        {
            rEVBIS = value;
            _set_rEVBIS = true;
        }
        public void setREVBIS()
        {
            _set_rEVBIS = false;
        }
        public String REVBIS
        {
            get
            {
                if (!_set_rEVBIS)
                {
                    throw new XBException("field rEVBIS not set");
                }
                return rEVBIS;
            }
            set {
                this.rEVBIS = value;
                _set_rEVBIS = true;
            }
        }
        /// <summary>
        /// Creates an empty list on first use, so merely calling this getter makes isSetREVJJJJ
        /// return true. The same instance is returned each time, so items added to it are written
        /// by encodeContent.
        /// </summary>
        public IList<String> getREVJJJJ()
        {
            if (rEVJJJJ == null) {
                rEVJJJJ = new List<String>();
            }
            return rEVJJJJ;
        }
        /// <summary>
        /// True even for a created but empty list; encodeContent then writes nothing for it, the
        /// same as for null.
        /// </summary>
        public Boolean isSetREVJJJJ() {
            return rEVJJJJ != null;
        }
        /// <summary>
        /// A later getREVJJJJ or REVJJJJ call starts a fresh empty list.
        /// </summary>
        public void unsetREVJJJJ() {
            rEVJJJJ = null;
        }
        /// <summary>
        /// Read-only: callers fill or clear the list in place but cannot replace it. The getter
        /// creates the list lazily, in the same way as getREVJJJJ.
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
        /// Performs no checks, so decode accepts the element with any of the four attributes
        /// absent.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Matches the attribute by local name and namespace URI. Only the four names in the
        /// AuszugResponse namespace are recognised. Any other name or namespace returns false and
        /// changes nothing. String attributes are stored exactly as read.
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
                // Whitespace is collapsed before parsing so that padded text such as " true "
                // still parses as true.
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
        /// Writes only attributes whose flag is set, always in the order VNR, AUFRECHT,
        /// MIT_FIRMA..., MIT_ZWL....
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_vNR) {
                String textVNR = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, textVNR);
            }
            if (_set_aUFRECHT) {
                // Boolean.ToString gives "True" or "False". Lowercasing yields "true" or "false",
                // the form parseBoolean in decodeAttr reads back.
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
        /// Reads children in schema order, keeping one element of lookahead in elemName and elemNs.
        /// Each step consumes the current element only if its name matches, then advances and
        /// refreshes the lookahead for the next step. Returns whether an element is still pending
        /// afterwards.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                Boolean nextElementExists;
                // A self-closing element has no children, so the reader is not moved at all.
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
                    // When the current element is not REVVON, it is left unread for the REVBIS
                    // check.
                    if ((nextElementExists) && (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text. moveToContentElement then steps on,
                        // and the lookahead is refreshed only if another element follows.
                        String REVVONString = reader.ReadString();
                        this.rEVVON = REVVONString;
                        this._set_rEVVON = true;
                        nextElementExists = XMLStreamHelper.moveToContentElement(reader);

                        if (nextElementExists)
                        {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    if ((nextElementExists) && (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String REVBISString = reader.ReadString();
                        this.rEVBIS = REVBISString;
                        this._set_rEVBIS = true;
                        nextElementExists = XMLStreamHelper.moveToContentElement(reader);

                        if (nextElementExists)
                        {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }

                    // Whenever any child exists, this replaces an earlier REVJJJJ list, even if no
                    // REVJJJJ element follows. The counter records how many items were read.
                    int rEVJJJJitemnr = 0;
                    rEVJJJJ = new List<String>();
                    if (nextElementExists) {
                        // Consumes consecutive REVJJJJ elements. The first non-matching element
                        // ends the loop and stays pending. The loop also ends when no element
                        // follows, via the break.
                        while ((XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], elemNs, elemName))) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String local_rEVJJJJ = reader.ReadString();
                            rEVJJJJ.Add(local_rEVJJJJ);
                            rEVJJJJitemnr++;

                            nextElementExists = XMLStreamHelper.moveToContentElement(reader);

                            if (!nextElementExists) {
                                break;
                            }

                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }

                    // Leftover elements are rejected only for a full decode. For example, with
                    // children REVBIS then REVVON: the REVVON step is skipped and REVBIS is read.
                    // REVVON then matches no REVJJJJ, so it stays pending and
                    // XBUnexpectedElementException names it.
                    if (decodeAllContent && nextElementExists) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                    }
                }
                return(nextElementExists);
            } catch (XmlException e)
            {
                // Reader XmlExceptions are rethrown as XBException with the original kept as the
                // inner exception, so callers handle one exception type.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes children in the order decodeContent expects: REVVON and REVBIS only when flagged,
        /// then one REVJJJJ element per list item. A decoded object therefore encodes back to the
        /// same sequence.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_rEVVON) {
                encoder.encodeStartElement("REVVON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            String textREVVON = this.rEVVON;
            encoder.encodeChars(textREVVON);
            encoder.encodeEndElement();
        }

        if (_set_rEVBIS) {
                encoder.encodeStartElement("REVBIS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            String textREVBIS = this.rEVBIS;
            encoder.encodeChars(textREVBIS);
            encoder.encodeEndElement();
        }

        if (rEVJJJJ != null) {
            foreach (string rEVJJJJItem in rEVJJJJ) {
                encoder.encodeStartElement("REVJJJJ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                String rEVJJJJitem = rEVJJJJItem;
                encoder.encodeChars(rEVJJJJitem);
                encoder.encodeEndElement();
            }
        }

        }

        /// <summary>
        /// Order matters: namespaces and emptiness are read while the reader is on the start tag,
        /// attributes are walked next, and content is read last.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (Boolean attrOk = reader.MoveToFirstAttribute(); attrOk; attrOk = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                // The variable named localname holds the namespace URI, and ns holds the local
                // name. The call below passes them as (ns, localname), so decodeAttr receives the
                // local name first and the namespace second, as its parameters expect.
                string localname = reader.NamespaceURI, ns = reader.LocalName;
                String prefix = reader.Prefix;

                // Skips xsi: attributes such as xsi:type and xsi:nil as well as namespace
                // declarations, none of which are data attributes of this type.
                if (localname.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                        localname.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    // The Boolean result is not used, so an unrecognised attribute is simply
                    // dropped.
                    decodeAttr(ns, localname, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty. Its children are not decoded, and the REV fields
            // keep their previous values.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes decodeContent throw on any child left over after the REVJJJJ
                // run.
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// No xsi:type is written when elemDeclType is null or equals XSD_TYPE. With ignoreContent,
        /// xsi:nil="true" replaces the children, but the attributes are still written first.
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
