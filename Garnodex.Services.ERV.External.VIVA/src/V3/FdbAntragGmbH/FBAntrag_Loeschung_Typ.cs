/*
 * Holds the FNR and PRUEFSUMME attributes and the optional SACHVERHALT, FIRMA and
 * KUMULIERTER_ANTRAG children of one element and converts them to and from XML. A caller such as
 * FBAntragLoeschung_CC invokes decode with the reader on the element's start tag; attributes pass
 * through decodeAttr, then decodeContent reads the children in a fixed order. For encode the
 * caller has already opened the start tag, and this class adds namespaces, an optional xsi:type
 * and the attributes, then either the children or xsi:nil. Attributes track presence in separate
 * _set_ flags, whereas children count as present when non-null; decode clears neither, so a reused
 * instance keeps values the new input lacks.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH
{
    /*
     ** Binding class for element type "FBAntrag_Loeschung_Typ"
     */
    public class FBAntrag_Loeschung_Typ : XBComplexType
    {
        /// <summary>
        /// Compared in encode with the caller's declared type to decide whether xsi:type must be
        /// written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_FdbAntragGmbH.NS_URI, "FBAntrag_Loeschung_Typ");

        /// <summary>
        /// Child names in the only order decodeContent accepts; indices 0, 1 and 2 feed its three
        /// match checks in turn.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName(_FdbAntragGmbH.NS_URI, "SACHVERHALT"),
            new XBQualifiedName(_FdbAntragGmbH.NS_URI, "FIRMA"),
            new XBQualifiedName(_FdbAntragGmbH.NS_URI, "KUMULIERTER_ANTRAG"),
        };
    
        /*
         ** Field that corresponds to attribute FNR
         */
        protected string fNR = null;
        /// <summary>
        /// Presence is kept apart from the value, so setFNR(null) counts as set and getFNR then
        /// returns null instead of throwing.
        /// </summary>
        protected bool _set_fNR = false;

        public string getFNR() {
            if ( !_set_fNR ) {
                throw new XBException("field fNR not set");
            }
            return fNR;
        }

        public bool isSetFNR() {
            return _set_fNR;
        }

        public void setFNR(string value) {
            this.fNR = value;
            _set_fNR = true;
        }
        /// <summary>
        /// The overload without an argument marks FNR as unset again but leaves the stored string;
        /// encodeAttrs then omits the attribute.
        /// </summary>
        public void setFNR() {
            _set_fNR = false;
        }

        /// <summary>
        /// Follows the same rules as getFNR and setFNR(string).
        /// </summary>
        public string FNR {
            get {
                if(!_set_fNR) {
                    throw new XBException("field fNR not set");
                }
                return fNR;
            }
            set {
                this.fNR = value;
                _set_fNR = true;
            }

        }
        /*
         ** Field that corresponds to attribute PRUEFSUMME
         */
        protected string pRUEFSUMME = null;
        /// <summary>
        /// Tracks presence like _set_fNR; unlike FNR, this value is stored and written as plain
        /// text with no conversion.
        /// </summary>
        protected bool _set_pRUEFSUMME = false;

        public string getPRUEFSUMME() {
            if ( !_set_pRUEFSUMME ) {
                throw new XBException("field pRUEFSUMME not set");
            }
            return pRUEFSUMME;
        }

        public bool isSetPRUEFSUMME() {
            return _set_pRUEFSUMME;
        }

        public void setPRUEFSUMME(string value) {
            this.pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }
        public void setPRUEFSUMME() {
            _set_pRUEFSUMME = false;
        }

        public string PRUEFSUMME {
            get {
                if(!_set_pRUEFSUMME) {
                    throw new XBException("field pRUEFSUMME not set");
                }
                return pRUEFSUMME;
            }
            set {
                this.pRUEFSUMME = value;
                _set_pRUEFSUMME = true;
            }

        }
    
        /*
         ** Field that corresponds to element <SACHVERHALT>
         */
        protected SACHVERHALT_Typ sACHVERHALT = null;

        /// <summary>
        /// Children have no flag of their own: null means absent, so setting null drops the element
        /// from encoded output.
        /// </summary>
        public SACHVERHALT_Typ getSACHVERHALT() {
            if ( sACHVERHALT == null) {
                throw new XBException("field sACHVERHALT not set");
            }
            return sACHVERHALT;
        }

        public bool isSetSACHVERHALT() {
            return sACHVERHALT != null;
        }

        public void setSACHVERHALT(SACHVERHALT_Typ value) {
            this.sACHVERHALT = value;
        }

        public SACHVERHALT_Typ SACHVERHALT {
            get {
                if(sACHVERHALT == null) {
                    throw new XBException("field sACHVERHALT not set");
                }
                return sACHVERHALT;
            }
            set {
                this.sACHVERHALT = value;
            }

        }
        /*
         ** Field that corresponds to element <FIRMA>
         */
        protected FIRMA_Loeschung_Typ fIRMA = null;

        public FIRMA_Loeschung_Typ getFIRMA() {
            if ( fIRMA == null) {
                throw new XBException("field fIRMA not set");
            }
            return fIRMA;
        }

        public bool isSetFIRMA() {
            return fIRMA != null;
        }

        public void setFIRMA(FIRMA_Loeschung_Typ value) {
            this.fIRMA = value;
        }

        public FIRMA_Loeschung_Typ FIRMA {
            get {
                if(fIRMA == null) {
                    throw new XBException("field fIRMA not set");
                }
                return fIRMA;
            }
            set {
                this.fIRMA = value;
            }

        }
        /*
         ** Field that corresponds to element <KUMULIERTER_ANTRAG>
         */
        protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG = null;

        public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
            if ( kUMULIERTER_ANTRAG == null) {
                throw new XBException("field kUMULIERTER_ANTRAG not set");
            }
            return kUMULIERTER_ANTRAG;
        }

        public bool isSetKUMULIERTER_ANTRAG() {
            return kUMULIERTER_ANTRAG != null;
        }

        public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) {
            this.kUMULIERTER_ANTRAG = value;
        }

        public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
            get {
                if(kUMULIERTER_ANTRAG == null) {
                    throw new XBException("field kUMULIERTER_ANTRAG not set");
                }
                return kUMULIERTER_ANTRAG;
            }
            set {
                this.kUMULIERTER_ANTRAG = value;
            }

		}
    
        /// <summary>
        /// Set by decode from the reader's empty-element check; when true, decodeContent reads no
        /// children.
        /// </summary>
        protected bool elementEmpty = false;

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
            
        }

        /// <summary>
        /// Returns true only when both the local name and the namespace equal FNR or PRUEFSUMME in
        /// NS_URI; any other attribute returns false. decode ignores the result, so unmatched
        /// attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (name.CompareTo("FNR") == 0 && ns.CompareTo(_FdbAntragGmbH.NS_URI) == 0) {
                // FNR text is converted by FBFNR.decode, the counterpart of FBFNR.encode in
                // encodeAttrs.
                fNR = FBFNR.decode(text, xbContext);
                _set_fNR = true;
                return true;
            }
            if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo(_FdbAntragGmbH.NS_URI) == 0) {
                pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }
            return false;
        }
    
        /// <summary>
        /// Writes only attributes whose set flag is true, each qualified with NS_URI and NS_PREFIX.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_fNR) {
                string attrVal = FBFNR.encode(fNR, xbContext);
                encoder.encodeAttr("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, attrVal);
            }
            if (_set_pRUEFSUMME) {
                string attrVal = pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, attrVal);
            }
        }
    
        /// <summary>
        /// Returns whether element content remains after the recognized children. Each child is
        /// optional and is consumed only when the current element matches the next expected name,
        /// so skipping a child is allowed but reordering is not.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasContent;
                // A self-closing element has no children, so the reader is not moved and false is
                // returned with all three children left as they were.
                if (elementEmpty) {
                    hasContent = false;
                } else {
                    hasContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasContent) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if ((hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                        sACHVERHALT = new SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sACHVERHALT.decode(reader, xbContext, false, false);
                        // Moves past the child; the names are refreshed only while content
                        // remains, and a false hasContent makes the later checks skip.
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Reached with the names of whatever follows SACHVERHALT, or of the first
                    // child if SACHVERHALT was absent.
                    if ((hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))) {
                        fIRMA = new FIRMA_Loeschung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMA.decode(reader, xbContext, false, false);
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // After this last child the names need no refresh, because the remaining check
                    // reads the reader directly.
                    if ((hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))) {
                        kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Example: SACHVERHALT then KUMULIERTER_ANTRAG passes, with fIRMA left null;
                    // FIRMA then SACHVERHALT leaves SACHVERHALT unmatched, and with
                    // decodeAllContent true it throws here.
                    if ((decodeAllContent) && hasContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return hasContent;
            } catch (XmlException e) {
                // The reader's XmlException is rethrown as XBException, keeping it as inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes each non-null child inside its own start and end tags, in the same order
        /// decodeContent expects.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (sACHVERHALT != null) {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (fIRMA != null) {
                encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                fIRMA.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (kUMULIERTER_ANTRAG != null) {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Checked while the reader is still on the element, since XmlReader reports
            // IsEmptyElement as false once it moves onto an attribute.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);        
            bool hasAttr = reader.MoveToFirstAttribute();
            while(hasAttr) {
                string attrVal = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Skips xsi attributes such as xsi:type and xsi:nil and namespace declarations;
                // every other attribute goes to decodeAttr.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, namespaceURI, prefix, attrVal, null, xbContext);
                }
                hasAttr = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must have no content, so the children are not decoded.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // true makes any element beyond the three known children an error rather than
                // being left for the caller.
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when the caller names a declared type different from
            // XSD_TYPE; the wrapper classes pass null, so they never get one.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes go first because they belong to the start tag the caller has just opened;
            // child elements would close it.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent set, no children are written even if they are set.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
