/*
 * Binds one XML request structure to objects and back. FBStringPersonen offers static encode and
 * decode methods that check a string against a character-class pattern and return it unchanged.
 * AntragsdatenTyp holds a required code, an optional integer, two optional strings and an optional
 * nested AntragsdatenTyp_Firmenwortlaut, which holds up to three text lines. decode reads
 * namespaces and attributes, then decodeContent walks the child elements in a fixed order and
 * checks each one's pattern and maximum length. encode mirrors this: it may write xsi:type or
 * xsi:nil, then encodeContent writes the children in the same order with the same checks. Each
 * class builds its validators and element-name table once, in its static constructor, and every
 * instance shares them.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload {
    using System;
    using com.objsys.xbinder.runtime;
    using System.Xml;
    
    /// <remarks/>
    public class FBStringPersonen {
        
        private static XBPatternValidator patternValidator;
        
        /// <summary>
        /// Registers one pattern: a bracketed character class followed by a star. Any string made
        /// only of listed characters passes, including the empty string. No length limit is applied
        /// here.
        /// </summary>
        static FBStringPersonen() {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
        }
        
        /// <summary>
        /// The constructor is private, so the class is only used through its static members.
        /// </summary>
        private FBStringPersonen() {
        }
        
        /// <summary>
        /// validate is the only check. The text is returned as is and xbContext is not read, so
        /// encode and decode behave the same.
        /// </summary>
        public static string encode(string value, XBContext xbContext) {
            patternValidator.validate(value);
            return value;
        }
        
        public static string decode(string text, XBContext xbContext) {
            patternValidator.validate(text);
            return text;
        }
    }
    
    /// <remarks/>
    public class AntragsdatenTyp_Firmenwortlaut : XBComplexType {
        
        /// <summary>
        /// encode compares this name against the declared element type to decide whether an
        /// xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE;
        
        /// <summary>
        /// Holds only the qualified name of Zeile. decodeContent reads it as index 0 to recognise
        /// each line element.
        /// </summary>
        protected static object[] particleInfo;
        
        /// <summary>
        /// Uses the same character class as FBStringPersonen. Length is checked separately, against
        /// 38.
        /// </summary>
        private static XBPatternValidator zeile_patval;
        
        /// <summary>
        /// Set by decode before decodeContent runs. When true, decodeContent reads no children.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// The backing array can be longer than the logical count; decodeContent allocates 3 slots.
        /// Only the first _length_zeile entries are meaningful.
        /// </summary>
        protected string[] zeile;
        
        protected int _length_zeile;
        
        static AntragsdatenTyp_Firmenwortlaut() {
            XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp_Firmenwortlaut");
            particleInfo = new object[] {
                    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Zeile")};
            zeile_patval = new XBPatternValidator();
            zeile_patval.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
        }
        
        /// <summary>
        /// Returns a trimmed copy, so callers cannot change the stored lines. For example, after
        /// two lines are decoded into the 3-slot array, the result has length 2.
        /// </summary>
        public string[] getZeile() {
            if ((zeile == null)) {
                throw new XBException("field zeile not set");
            }
            string[] ret = new string[_length_zeile];
            Array.Copy(zeile, ret, _length_zeile);
            return ret;
        }
        
        /// <summary>
        /// The index is checked against the logical count, not the array size. With two decoded
        /// lines, index 2 throws XBArrayException even though slot 2 exists.
        /// </summary>
        public string getZeile(int index) {
            if ((zeile == null)) {
                throw new XBException("field zeile not set");
            }
            if ((index >= _length_zeile)) {
                throw new XBArrayException(index);
            }
            return zeile[index];
        }
        
        public int getZeileLength() {
            if ((zeile == null)) {
                throw new XBException("field zeile not set");
            }
            return _length_zeile;
        }
        
        /// <summary>
        /// A null array means unset. An empty array passed to setZeile counts as set, with length
        /// 0.
        /// </summary>
        public bool isSetZeile() {
            return (zeile != null);
        }
        
        /// <summary>
        /// Copies the caller's array, so later edits to it do not reach this object. The count
        /// becomes the full array length.
        /// </summary>
        public void setZeile(string[] value) {
            zeile = new string[value.Length];
            value.CopyTo(zeile, 0);
            _length_zeile = value.Length;
        }
        
        /// <summary>
        /// Replaces one existing entry in place. The array must already be set and the index must
        /// be below the count.
        /// </summary>
        public void setZeile(int index, string value) {
            if ((zeile == null)) {
                throw new XBException("field zeile not set");
            }
            if ((index >= _length_zeile)) {
                throw new XBArrayException(index);
            }
            zeile[index] = value;
        }
        
        /// <summary>
        /// Allocates slots that stay null until filled through setZeile(index, value).
        /// encodeContent reads each entry's Length, so every slot must be filled before encoding.
        /// </summary>
        public void setZeile(int length) {
            _length_zeile = length;
            zeile = new string[length];
        }
        
        public string[] Zeile {
            get {
                if ((zeile == null)) {
                    throw new XBException("field zeile not set");
                }
                string[] ret = new string[_length_zeile];
                Array.Copy(zeile, ret, _length_zeile);
                return ret;
            }
            // Ends in the same state as setZeile(string[]): a private copy, with the count equal
            // to its length.
            set {
                zeile = value;
                zeile = new string[value.Length];
                value.CopyTo(zeile, 0);
                _length_zeile = value.Length;
            }
        }
        
        /// <summary>
        /// This type has no attributes, so the attribute hooks do nothing. decodeAttr returns false
        /// for every attribute.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads consecutive Zeile children into a fresh 3-slot array. It returns true when the
        /// reader is left on a further element it did not consume.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            XmlException caughtXmlException;
            try {
                bool atContentElement;
                if (elementEmpty) {
                    atContentElement = false;
                }
                else {
                    atContentElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (atContentElement) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Resets the count and allocates room for three lines, the most the loop
                    // stores.
                    _length_zeile = 0;
                    zeile = new string[3];
                    if (atContentElement) {
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string zeile_element;
                            zeile_element = reader.ReadString();
                            // The pattern is checked first. The stored text then must not exceed
                            // 38 characters, or XBLengthVioException reports its actual length.
                            zeile_patval.validate(zeile_element);
                            zeile[_length_zeile] = zeile_element;
                            if ((zeile[_length_zeile].Length > 38)) {
                                throw new XBLengthVioException(zeile[_length_zeile].Length);
                            }
                            _length_zeile++;
                            atContentElement = XMLStreamHelper.moveToContentElement(reader);
                            if ((atContentElement == false)) {
                                break;
                            }
                            if ((_length_zeile >= 3)) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // The non-short-circuit & gives the same result as && for two bools. Any
                    // element left unread is an error when the caller asked for all content.
                    if ((decodeAllContent & atContentElement)) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return atContentElement;
            }
            catch (XmlException e) {
                caughtXmlException = e;
            }
            // Reached only from the catch block. An XmlException is rethrown as an XBException
            // that keeps the original as the inner exception.
            throw new XBException(caughtXmlException.ToString(), caughtXmlException);
        }
        
        /// <summary>
        /// Writes one Zeile element per stored line. If there are more than three lines, it throws
        /// before anything is written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Check array sizes 
            if (((zeile != null) 
                        && (_length_zeile > 3))) {
                throw new XBOccurrencesException(((zeile == null) 
                                ? 0 
                                : _length_zeile));
            }
            if ((zeile != null)) {
                for (int i = 0; (i < _length_zeile); i++) {
                    encoder.encodeStartElement("Zeile", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                    // The same 38-character limit as in decodeContent. The check runs after the
                    // start tag has been written to the encoder.
                    if ((zeile[i].Length > 38)) {
                        throw new XBLengthVioException(zeile[i].Length);
                    }
                    string zeile_element = zeile[i];
                    zeile_patval.validate(zeile_element);
                    encoder.encodeChars(zeile_element);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <remarks/>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // Decode namespace declarations
            decodeNamespaces(reader);
            // Captured while the reader is still on the element node, before the attribute loop
            // moves it. decodeContent consults it later.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Decode and validate attributes 
            for (bool result = reader.MoveToFirstAttribute(); result; result = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNamespaceURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped. All
                // other attributes go to decodeAttr, which ignores them for this type.
                if (((attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    decodeAttr(attrName, attrNamespaceURI, attrPrefix, attrValue, null, xbContext);
                }
            }
            // Null presence flags are passed because no attribute is tracked. The hook is empty
            // here.
            validateAttrs(null);
            // Decode content
            if (isNilled) {
                // Nillable so content must be empty 
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // Passing true makes any child element left after the lines an error.
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <remarks/>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE.
            // AntragsdatenTyp passes null for the nested element, so no xsi:type is written there.
            if ((elemDeclType != null)) {
                if (!XSD_TYPE.equals(elemDeclType)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            encodeAttrs(encoder, xbContext);
            // A nil encoding writes xsi:nil="true" and no child elements at all.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
    
    /// <remarks/>
    public class AntragsdatenTyp : XBComplexType {
        
        public static readonly XBQualifiedName XSD_TYPE;
        
        /// <summary>
        /// Holds five element names. Their index order is the order decodeContent requires the
        /// children to appear in.
        /// </summary>
        protected static object[] particleInfo;
        
        /// <summary>
        /// The three validators here share one pattern. It is the Zeile character class with
        /// underscore and hash added.
        /// </summary>
        private static XBPatternValidator antragscode_patval;
        
        private static XBPatternValidator fN_patval;
        
        private static XBPatternValidator fr_patval;
        
        protected bool elementEmpty;
        
        /// <summary>
        /// Required and without a presence flag, so null is the only way to tell that it is unset.
        /// </summary>
        protected string antragscode;
        
        /// <summary>
        /// Because an int cannot be null, _set_sitz records whether a value is present. getSitz and
        /// encodeContent rely on that flag.
        /// </summary>
        protected int sitz;
        
        protected bool _set_sitz;
        
        protected string fN;
        
        protected bool _set_fN;
        
        protected string fr;
        
        protected bool _set_fr;
        
        /// <summary>
        /// Null means the nested element is absent. encodeContent then writes nothing for it.
        /// </summary>
        protected AntragsdatenTyp_Firmenwortlaut firmenwortlaut;
        
        static AntragsdatenTyp() {
            XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp");
            particleInfo = new object[] {
                    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragscode"),
                    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Sitz"),
                    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FN"),
                    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Fr"),
                    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Firmenwortlaut")};
            antragscode_patval = new XBPatternValidator();
            antragscode_patval.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'_/#]*");
            fN_patval = new XBPatternValidator();
            fN_patval.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'_/#]*");
            fr_patval = new XBPatternValidator();
            fr_patval.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>'_/#]*");
        }
        
        /// <summary>
        /// Unlike the other getters, this returns null rather than throwing when nothing has been
        /// set.
        /// </summary>
        public string getAntragscode() {
            return antragscode;
        }
        
        public void setAntragscode(string value) {
            antragscode = value;
        }
        
        public string Antragscode {
            get {
                return antragscode;
            }
            set {
                antragscode = value;
            }
        }
        
        /// <summary>
        /// Throws whenever the flag is clear, even if sitz still holds an earlier value.
        /// </summary>
        public int getSitz() {
            if ((_set_sitz == false)) {
                throw new XBException("field sitz not set");
            }
            return sitz;
        }
        
        public bool isSetSitz() {
            return _set_sitz;
        }
        
        public void setSitz(int value) {
            sitz = value;
            _set_sitz = true;
        }
        
        /// <summary>
        /// The no-argument overload only clears the flag. The old value stays in the field but is
        /// no longer returned or encoded.
        /// </summary>
        public void setSitz() {
            _set_sitz = false;
        }
        
        public int Sitz {
            get {
                if ((_set_sitz == false)) {
                    throw new XBException("field sitz not set");
                }
                return sitz;
            }
            set {
                sitz = value;
                _set_sitz = true;
            }
        }
        
        public string getFN() {
            if ((_set_fN == false)) {
                throw new XBException("field fN not set");
            }
            return fN;
        }
        
        public bool isSetFN() {
            return _set_fN;
        }
        
        public void setFN(string value) {
            fN = value;
            _set_fN = true;
        }
        
        /// <summary>
        /// Clears only the presence flag. The string stays in fN but is neither returned nor
        /// encoded.
        /// </summary>
        public void setFN() {
            _set_fN = false;
        }
        
        public string FN {
            get {
                if ((_set_fN == false)) {
                    throw new XBException("field fN not set");
                }
                return fN;
            }
            set {
                fN = value;
                _set_fN = true;
            }
        }
        
        public string getFr() {
            if ((_set_fr == false)) {
                throw new XBException("field fr not set");
            }
            return fr;
        }
        
        public bool isSetFr() {
            return _set_fr;
        }
        
        public void setFr(string value) {
            fr = value;
            _set_fr = true;
        }
        
        /// <summary>
        /// Clears only the presence flag for fr, in the same way as setFN().
        /// </summary>
        public void setFr() {
            _set_fr = false;
        }
        
        public string Fr {
            get {
                if ((_set_fr == false)) {
                    throw new XBException("field fr not set");
                }
                return fr;
            }
            set {
                fr = value;
                _set_fr = true;
            }
        }
        
        public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut() {
            if ((firmenwortlaut == null)) {
                throw new XBException("field firmenwortlaut not set");
            }
            return firmenwortlaut;
        }
        
        public bool isSetFirmenwortlaut() {
            return (firmenwortlaut != null);
        }
        
        public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value) {
            firmenwortlaut = value;
        }
        
        public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut {
            get {
                if ((firmenwortlaut == null)) {
                    throw new XBException("field firmenwortlaut not set");
                }
                return firmenwortlaut;
            }
            set {
                firmenwortlaut = value;
            }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            XmlException caughtXmlException;
            try {
                bool atContentElement;
                if (elementEmpty) {
                    atContentElement = false;
                }
                else {
                    atContentElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (atContentElement) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Decode elements 
                    if ((atContentElement && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), namespaceURI, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string temp_antragscode;
                        temp_antragscode = reader.ReadString();
                        antragscode_patval.validate(temp_antragscode);
                        antragscode = temp_antragscode;
                        // The code may be at most 4 characters long, checked after the pattern.
                        if ((antragscode.Length > 4)) {
                            throw new XBLengthVioException(antragscode.Length);
                        }
                        atContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (atContentElement) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (atContentElement) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new XBOccurrencesException(0, "antragscode");
                    }
                    if ((atContentElement && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), namespaceURI, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string temp_sitz;
                        temp_sitz = reader.ReadString();
                        // Whitespace is collapsed before integer parsing, so surrounding spaces
                        // are accepted. No pattern validator is applied to this value.
                        temp_sitz = XBSimpleType.whitespaceCollapse(temp_sitz);
                        sitz = XBSimpleType.parseInt32(temp_sitz);
                        _set_sitz = true;
                        atContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (atContentElement) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if ((atContentElement && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), namespaceURI, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string temp_fN;
                        temp_fN = reader.ReadString();
                        fN_patval.validate(temp_fN);
                        fN = temp_fN;
                        // FN may be at most 7 characters long, checked after the pattern.
                        if ((fN.Length > 7)) {
                            throw new XBLengthVioException(fN.Length);
                        }
                        _set_fN = true;
                        atContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (atContentElement) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if ((atContentElement && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), namespaceURI, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string temp_fr;
                        temp_fr = reader.ReadString();
                        fr_patval.validate(temp_fr);
                        fr = temp_fr;
                        // Fr may be at most 21 characters long, checked after the pattern.
                        if ((fr.Length > 21)) {
                            throw new XBLengthVioException(fr.Length);
                        }
                        _set_fr = true;
                        atContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (atContentElement) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if ((atContentElement && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), namespaceURI, localName))) {
                        // A fresh nested object is created and the reader is handed to its decode.
                        // That decode reads the Zeile children and errors on any extra child
                        // inside Firmenwortlaut.
                        firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        firmenwortlaut.decode(reader, xbContext, false, false);
                        atContentElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    if ((decodeAllContent & atContentElement)) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An element with no children fails here, because Antragscode is required.
                    throw new XBOccurrencesException(0);
                }
                return atContentElement;
            }
            catch (XmlException e) {
                caughtXmlException = e;
            }
            throw new XBException(caughtXmlException.ToString(), caughtXmlException);
        }
        
        /// <summary>
        /// Antragscode is always written and its Length is read, so it must be set before encoding.
        /// Optional elements are written only when their flag is set or the object is not null.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Encode element Antragscode 
            encoder.encodeStartElement("Antragscode", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            if ((antragscode.Length > 4)) {
                throw new XBLengthVioException(antragscode.Length);
            }
            string temp_antragscode = antragscode;
            antragscode_patval.validate(temp_antragscode);
            encoder.encodeChars(temp_antragscode);
            encoder.encodeEndElement();
            // Encode element Sitz 
            if ((_set_sitz)) {
                encoder.encodeStartElement("Sitz", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                // A decimal integer string needs no XML escaping, so it is written without
                // escaping.
                string temp_sitz = sitz.ToString();
                encoder.encodeCharsNoEscaping(temp_sitz);
                encoder.encodeEndElement();
            }
            // Encode element FN 
            if ((_set_fN)) {
                encoder.encodeStartElement("FN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                if ((fN.Length > 7)) {
                    throw new XBLengthVioException(fN.Length);
                }
                string temp_fN = fN;
                fN_patval.validate(temp_fN);
                encoder.encodeChars(temp_fN);
                encoder.encodeEndElement();
            }
            // Encode element Fr 
            if ((_set_fr)) {
                encoder.encodeStartElement("Fr", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                if ((fr.Length > 21)) {
                    throw new XBLengthVioException(fr.Length);
                }
                string temp_fr = fr;
                fr_patval.validate(temp_fr);
                encoder.encodeChars(temp_fr);
                encoder.encodeEndElement();
            }
            // Encode element Firmenwortlaut 
            if ((firmenwortlaut != null)) {
                // The wrapper element is written here. The nested encode gets a null declared
                // type, so it adds no xsi:type, and it writes only the Zeile children.
                encoder.encodeStartElement("Firmenwortlaut", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                firmenwortlaut.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        
        /// <remarks/>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // Decode namespace declarations
            decodeNamespaces(reader);
            // Captured before the attribute loop moves the reader off the element node, and read
            // later by decodeContent.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Decode and validate attributes 
            for (bool result = reader.MoveToFirstAttribute(); result; result = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNamespaceURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Skips namespace and schema-instance attributes. decodeAttr ignores every other
                // attribute for this type.
                if (((attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    decodeAttr(attrName, attrNamespaceURI, attrPrefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // Decode content
            if (isNilled) {
                // Nillable so content must be empty 
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // Passing true makes any child left after Firmenwortlaut an error.
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <remarks/>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if ((elemDeclType != null)) {
                // Writes xsi:type only when the caller's declared type differs from
                // AntragsdatenTyp.
                if (!XSD_TYPE.equals(elemDeclType)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // Nil output writes xsi:nil="true" and skips the required Antragscode, as well as
                // every other child.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
