/*
 * Binds the complex type FirmenbuchnummerTyp, which holds two text elements: FNR, made of 1 to 6
 * digits, and Pruefzeichen, a single letter from a fixed set. decode reads the element's
 * attributes, then hands the content to decodeContent. encode writes namespaces, an optional
 * xsi:type and either xsi:nil or the two elements through encodeContent. The setters and
 * properties store values without checking them. The pattern and length rules are enforced only
 * while decoding or encoding, so a bad value set in code fails later, when the object is encoded.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang {
    public class FirmenbuchnummerTyp : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// encode compares this name with the declared element type to decide whether to write
        /// xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FirmenbuchnummerTyp");
        /// <summary>
        /// Lists the expected child names in schema order. decodeContent matches index 0 (FNR)
        /// first and then index 1 (Pruefzeichen), so the order in this array is the order the
        /// reader must meet.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FNR"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")};
        private static com.objsys.xbinder.runtime.XBPatternValidator fNR_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator pruefzeichen_patval;
        /// <summary>
        /// Set by decode before decodeContent runs. When it is true, decodeContent reads nothing
        /// and throws, because both child elements are required.
        /// </summary>
        protected bool elementEmpty;
        protected System.String fNR;
        protected System.String pruefzeichen;

        /// <summary>
        /// Builds the shared validators once per type. "[0-9]*" also admits an empty text, so the
        /// 1-to-6 length check is what rejects an empty FNR. "12345" passes, "12a" fails the
        /// pattern, and "1234567" fails the length check with 7.
        /// </summary>
        static FirmenbuchnummerTyp()
        {
            fNR_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            fNR_patval.addPattern("[0-9]*");
            pruefzeichen_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }
        
        public System.String getFNR() {
            return this.fNR;
        }
        
        public void setFNR(System.String value) {
            this.fNR = value;
        }

        /// <summary>
        /// Shares the field with getFNR and setFNR, so all three always see the same value, and
        /// none of them validates it.
        /// </summary>
        public System.String FNR {
            get {
                return this.fNR;
            }
            set {
                this.fNR = value;
            }
        }
        
        public System.String getPruefzeichen() {
            return this.pruefzeichen;
        }
        
        public void setPruefzeichen(System.String value) {
            this.pruefzeichen = value;
        }

        public System.String Pruefzeichen {
            get {
                return this.pruefzeichen;
            }
            set {
                this.pruefzeichen = value;
            }
        }
        
        /// <summary>
        /// These three attribute hooks do nothing here and decodeAttr reports every attribute as
        /// unhandled, because this type declares no attributes. A derived type can override them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Returns whether the reader still stands on an element after Pruefzeichen, which matters
        /// when decodeAllContent is false and the caller reads on.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool isElementContent;
                if (this.elementEmpty) {
                    isElementContent = false;
                }
                else {
                    isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (isElementContent) {
                    System.String LocalName = null;
                    System.String NS_URI = null;
                    LocalName = reader.LocalName;
                    NS_URI = reader.NamespaceURI;
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // On decode, the text is checked against the pattern first and only then
                        // against the length bounds.
                        System.String _tempText = reader.ReadString();
                        fNR_patval.validate(_tempText);
                        this.fNR = _tempText;
                        if (this.fNR.Length < 1 || this.fNR.Length > 6)  {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.fNR.Length);
                        }
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (isElementContent) {
                            LocalName = reader.LocalName;
                            NS_URI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // An element other than FNR in first place throws with its namespace and
                        // name.
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fNR");
                    }
                    // FNR must be followed directly by Pruefzeichen. If no further element comes,
                    // the occurrence exception for pruefzeichen is thrown.
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String _tempText = reader.ReadString();
                        pruefzeichen_patval.validate(_tempText);
                        this.pruefzeichen = _tempText;
                        // Exactly one character is allowed. With the pattern, "a" or "z" pass,
                        // while "c" fails because it is not in the set.
                        if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1)  {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.pruefzeichen.Length);
                        }
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pruefzeichen");
                    }
                    // With decodeAllContent set, any third child element is rejected. This is how
                    // decode makes sure the element holds nothing but these two children.
                    if (decodeAllContent && isElementContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element is empty or has no child element at all.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);                    
                }
                return isElementContent;
            }
            catch (XmlException e) {
                // Reader errors surface as XBException so that callers only have to handle the
                // XBinder exception types.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes FNR and then Pruefzeichen, checking each value's length before its pattern. A
        /// null field fails at its Length check. Each start element is written before that value's
        /// check runs.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("FNR", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (this.fNR.Length < 1 || this.fNR.Length > 6)  {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.fNR.Length);
            }
            System.String _encStr = this.fNR;
            fNR_patval.validate(_encStr);
            encoder.encodeChars(_encStr);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1)  {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.pruefzeichen.Length);
            }
            _encStr = this.pruefzeichen;
            pruefzeichen_patval.validate(_encStr);
            encoder.encodeChars(_encStr);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Must be called with the reader on the element's start tag, since checkEmptyElement and
        /// the attribute loop read from that position.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Read before the reader moves through the attributes. decodeContent later relies on
            // this flag instead of asking the reader.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                System.String _text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped; only the others reach
                // decodeAttr.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name, ns, prefix, _text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, so neither child is read and both fields keep
            // their earlier values.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE. A
            // null elemDeclType writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, the element is written as xsi:nil="true" and encodeContent
            // never runs, so null fields cause no failure.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
        
    }
}
