/*
 * Binds a standalone XML complex type, XSD_TYPE FI_DKZ21_A_Typ. It carries the same four optional
 * attributes as FI_DKZ20_A_Typ plus an optional sequence of two child elements: AKTANZ, a decimal,
 * and AKTART, a string. Every value is paired with a _set_ flag that the getters, decodeAttr,
 * encodeAttrs and encodeContent consult, so an unset field is never returned or written. decode
 * reads attributes through decodeAttr, runs validateAttrs, then decodeContent. encode writes
 * namespaces, an optional xsi:type, the attributes and then the content. The protected virtual
 * hooks let a subtype add attributes or trailing elements; it can use the hasNext result of
 * decodeContent to continue where this level stops.
 */
using System;
using System.Xml;
using xbrt = com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    public class FI_DKZ21_A_Typ : xbrt.XBComplexType
    {
        /// <summary>
        /// Attribute value, valid only while _set_vNR is true; every field below uses the same
        /// pairing.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR;
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// True when the element was written as an empty tag; decodeContent then skips reading
        /// content.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Held as a decimal so the parsed text keeps its exact value; zero is encoded specially in
        /// encodeContent.
        /// </summary>
        protected decimal aKTANZ;
        protected bool _set_aKTANZ;
        protected string aKTART;
        protected bool _set_aKTART;
        /// <summary>
        /// Expected child element names in sequence order: index 0 is AKTANZ and index 1 is AKTART.
        /// decodeContent matches the reader against these by position.
        /// </summary>
        protected static object[] particleInfo = new Object[]{new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","AKTANZ"), new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","AKTART")};

        /// <summary>
        /// Throws XBException when vNR was never set or was cleared; check isSetVNR() first.
        /// </summary>
        public string getVNR()
        {
            if (!_set_vNR)
                throw new xbrt.XBException("field vNR not set");
            return vNR;
        }

        public bool isSetVNR()
        {
            return _set_vNR;
        }

        public void setVNR(string value)
        {
            vNR = value;
            _set_vNR = true;
        }

        /// <summary>
        /// Clears the flag only; the old value remains in vNR but is hidden from the getters and
        /// from encoding.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }

        public string VNR
        {
            get
            {
                if (!_set_vNR)
                    throw new xbrt.XBException("field vNR not set");
                return vNR;
            }

            set
            {
                vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary>
        /// Throws for an absent attribute rather than reporting false.
        /// </summary>
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
                throw new xbrt.XBException("field aUFRECHT not set");
            return aUFRECHT;
        }

        public bool isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }

        public void setAUFRECHT(bool value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                    throw new xbrt.XBException("field aUFRECHT not set");
                return aUFRECHT;
            }

            set
            {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new xbrt.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                    throw new xbrt.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }

            set
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new xbrt.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                    throw new xbrt.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }

            set
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Throws when AKTANZ was absent from the decoded content, so a missing element is never
        /// read as 0.
        /// </summary>
        public decimal getAKTANZ()
        {
            if (!_set_aKTANZ)
                throw new xbrt.XBException("field aKTANZ not set");
            return aKTANZ;
        }

        public bool isSetAKTANZ()
        {
            return _set_aKTANZ;
        }

        public void setAKTANZ(decimal value)
        {
            aKTANZ = value;
            _set_aKTANZ = true;
        }

        /// <summary>
        /// Marks AKTANZ absent so that encodeContent emits no AKTANZ element.
        /// </summary>
        public void setAKTANZ()
        {
            _set_aKTANZ = false;
        }

        public decimal AKTANZ
        {
            get
            {
                if (!_set_aKTANZ)
                    throw new xbrt.XBException("field aKTANZ not set");
                return aKTANZ;
            }

            set
            {
                aKTANZ = value;
                _set_aKTANZ = true;
            }
        }

        /// <summary>
        /// Throws only when unset. An AKTART element that is present but empty yields the empty
        /// string from ReadString, not an exception.
        /// </summary>
        public string getAKTART()
        {
            if (!_set_aKTART)
                throw new xbrt.XBException("field aKTART not set");
            return aKTART;
        }

        public bool isSetAKTART()
        {
            return _set_aKTART;
        }

        public void setAKTART(string value)
        {
            aKTART = value;
            _set_aKTART = true;
        }

        public void setAKTART()
        {
            _set_aKTART = false;
        }

        public string AKTART
        {
            get
            {
                if (!_set_aKTART)
                    throw new xbrt.XBException("field aKTART not set");
                return aKTART;
            }

            set
            {
                aKTART = value;
                _set_aKTART = true;
            }
        }

        /// <summary>
        /// Empty: this level requires no attribute, so a missing one is not an error here.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Consumes an attribute only when both the local name and the namespace URI match, and
        /// returns false otherwise. An overriding subtype can therefore extend this method, and
        /// decode drops whatever stays unrecognized.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, xbrt.XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }

            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                // Whitespace is collapsed before parseBoolean, so ' false ' parses like 'false'.
                text = xbrt.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = xbrt.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }

            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }

            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes only the attributes whose flag is set, in a fixed order. AUFRECHT is lowercased
        /// from bool.ToString(), so True becomes "true".
        /// </summary>
        protected virtual void encodeAttrs(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext)
        {
            if (_set_vNR)
            {
                string var__vNR;
                var__vNR = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__vNR);
            }

            if (_set_aUFRECHT)
            {
                string var__aUFRECHT;
                var__aUFRECHT = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__aUFRECHT);
            }

            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                string var__mIT_FIRMA_GELOESCHT_DURCH_VNR;
                var__mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__mIT_FIRMA_GELOESCHT_DURCH_VNR);
            }

            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                string var__mIT_ZWL_GELOESCHT_DURCH_VNR;
                var__mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, var__mIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }

        /// <summary>
        /// Reads the optional AKTANZ and then AKTART children, and returns whether another element
        /// follows. With decodeAllContent false that element is left for the caller; with true it
        /// raises XBUnexpectedElementException. Order is enforced. For
        /// &lt;AKTART&gt;x&lt;/AKTART&gt;&lt;AKTANZ&gt;1&lt;/AKTANZ&gt; the AKTANZ test fails and
        /// AKTART is read. The reader then lands on AKTANZ, hasNext stays true, and the exception
        /// is thrown.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, xbrt.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasNext;
                // An empty tag has no child nodes, so no move into content is attempted.
                if (elementEmpty)
                    hasNext = false;
                else
                    hasNext = xbrt.XMLStreamHelper.moveToContentElement(reader);

                if (hasNext)
                {
                    String localName = null;
                    String namespaceUri = null;
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                    // Both children are optional: a name that does not match skips this branch and
                    // leaves the reader in place for the next test.
                    if (hasNext && xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[0], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s0 = reader.ReadString();
                        // Only the decimal is whitespace-collapsed before parsing; AKTART below
                        // keeps its text exactly as read.
                        s0 = xbrt.XBSimpleType.whitespaceCollapse(s0);
                        aKTANZ = xbrt.XBSimpleType.parseDecimal(s0);
                        _set_aKTANZ = true;
                        // Advances to the next element and refreshes the names so the AKTART test
                        // sees the new position.
                        hasNext = xbrt.XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext)
                        {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }

                    if (hasNext && xbrt.XBQualifiedName.namesMatch((xbrt.XBQualifiedName)particleInfo[1], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String s0 = reader.ReadString();
                        aKTART = s0;
                        _set_aKTART = true;
                        hasNext = xbrt.XMLStreamHelper.moveToContentElement(reader);
                    }

                    // An element after AKTART, or an unrecognized first child, is unexpected when
                    // the whole content must be consumed.
                    if (decodeAllContent & hasNext)
                        throw new xbrt.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

                return hasNext;
            }
            catch (XmlException e)
            {
                // An XmlException from the reader is rewrapped as XBException, keeping the
                // original as the inner exception.
                throw new xbrt.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Emits each child only when its flag is set, AKTANZ before AKTART, which matches the
        /// order decodeContent expects.
        /// </summary>
        protected virtual void encodeContent(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext)
        {
            if (_set_aKTANZ)
            {
                encoder.encodeStartElement("AKTANZ", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string var__aKTANZ;
                // Zero is written as the literal "0"; any other value is formatted by
                // formatDecimal with fixed arguments.
                var__aKTANZ = ( aKTANZ != 0) ? xbrt.XBSimpleType.formatDecimal(aKTANZ, 20, 4, 0, 0, false, false, false) : "0";
                // The numeric text is written without escaping, whereas AKTART below goes through
                // encodeChars.
                encoder.encodeCharsNoEscaping(var__aKTANZ);
                encoder.encodeEndElement();
            }

            if (_set_aKTART)
            {
                encoder.encodeStartElement("AKTART", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string arr0 = aKTART ;
                encoder.encodeChars(arr0);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// The order matters: namespaces, then the empty-tag check while still on the start tag,
        /// then attributes, validation and content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, xbrt.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = xbrt.XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrsPresent = reader.MoveToFirstAttribute(); attrsPresent; attrsPresent = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Schema-instance and namespace-declaration attributes are skipped. The result of
                // decodeAttr is ignored, so unknown attributes are dropped without error.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, null, xbContext);
            }

            validateAttrs(null);

            // A nilled element must be empty; its attributes are already decoded, but no content
            // is read.
            if (isNilled)
            {
                xbrt.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // Passing true makes any element left after the known children an error.
            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(xbrt.XBXmlEncoder encoder, xbrt.XBContext xbContext, xbrt.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is emitted only when a declared element type is given and is not this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // Attributes are written even for nil; then xsi:nil="true" takes the place of the
            // content.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Qualified name of this type; encode uses it to decide whether to write xsi:type.
        /// </summary>
        public static readonly xbrt.XBQualifiedName XSD_TYPE = new xbrt.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ21_A_Typ");
    }
}
