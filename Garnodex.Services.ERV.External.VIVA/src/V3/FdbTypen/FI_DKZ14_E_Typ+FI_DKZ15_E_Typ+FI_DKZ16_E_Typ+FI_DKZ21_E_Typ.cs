using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    /// <summary>
    /// A type representing schema type 'FBString1'.
    /// </summary>
    public class FBString1 {
        /// <summary>
        /// A validator describing decode validation constraints.
        /// </summary>
        private static XBPatternValidator patternValidator;

        /// <summary>
        /// The pattern is built once per type and shared by every encode and decode call. Inside
        /// the optional group, the first and last characters come from a set that has no space, and
        /// only the middle run allows a space. A value therefore cannot start or end with a space.
        /// "A b" passes, but " A" and "A " fail.
        /// </summary>
        static FBString1() {
            // The trailing empty alternative in the pattern lets an empty string pass the pattern
            // check.
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBString1() {
        }
        /// <summary>
        /// The encode method checks for constraint violations and returns the value.
        /// </summary>
        /// 
        /// <param name="value">given value</param>
        /// <param name="xbContext">encode context</param>
        public static string encode(string value, XBContext xbContext) {
            // This schema type allows at most one character. A one-character value such as "X"
            // matches the pattern's first set and skips the optional remainder. A null value fails
            // here with a NullReferenceException before the pattern check runs.
            if (value.Length > 1) {
                throw new XBLengthVioException(value.Length);
            }
            // The length is checked before the pattern here, so an oversized value is reported as
            // a length violation even if it also has characters outside the allowed set.
            patternValidator.validate(value);
            return value;
        }
        

        /// <summary>
        /// The decode method checks for constraint violations and returns the text.
        /// </summary>
        /// 
        /// <param name="text">given text</param>
        /// <param name="xbContext">decode context</param>
        /// <returns>validated text</returns>
        public static string decode(string text, XBContext xbContext) {
            // Decode runs the checks in the opposite order to encode. A two-character text that
            // contains a disallowed character fails the pattern check first, not the length check.
            patternValidator.validate(text);
            if (text.Length > 1) {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }

    /// <summary>
    /// A type representing schema type 'FI_DKZ14_E_Typ'.
    /// </summary>
    public class FI_DKZ14_E_Typ: XBComplexType {
        /// <summary>
        /// This qualified name is compared with the declared element type in encode, which decides
        /// whether an xsi:type attribute is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ14_E_Typ");

        /// <summary>
        /// An array of schema type particle info.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ORGANISATIONSFORM") };
        /// <summary>
        /// This field is set from the start tag in decode before any content is read. It lets
        /// decodeContent skip the reader for a self-closing element and report the missing child.
        /// </summary>
        protected bool elementEmpty;
        protected string oRGANISATIONSFORM;
        /// <summary>
        /// A bean getter method for property 'ORGANISATIONSFORM'.
        /// </summary>
        public string getORGANISATIONSFORM() {
            return oRGANISATIONSFORM;
        }
        /// <summary>
        /// A bean setter method for property 'ORGANISATIONSFORM'.
        /// </summary>
        public void setORGANISATIONSFORM(string value) {
            oRGANISATIONSFORM = value;
        }
        /// <summary>
        /// A property accessor method for 'ORGANISATIONSFORM'.
        /// </summary>
        public string ORGANISATIONSFORM {
            get {
                return oRGANISATIONSFORM;
            }
            set {
                oRGANISATIONSFORM = value;
            }
        }
        /// <summary>
        /// A method encapsulating attribute validation constraints.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// A method to decode an attribute.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        /// <summary>
        /// A method to encode the attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        /// <summary>
        /// A method to decode the complex content of this element type.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasRemaining;
                // A self-closing element has no children to move to, so the reader is not
                // advanced.
                if (elementEmpty) {
                    hasRemaining = false;
                }
                else {
                    hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasRemaining) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // ORGANISATIONSFORM is the only particle and is required. Any other element in
                    // its place is rejected rather than skipped.
                    if (hasRemaining && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The element text goes through FBString1 without whitespace collapsing.
                        // Surrounding spaces therefore reach the pattern and are rejected.
                        String text = reader.ReadString();
                        oRGANISATIONSFORM = FBString1.decode(text, xbContext);
                        // The reader moves past the child. Any further element left means more
                        // content than this type declares.
                        hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (hasRemaining) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "oRGANISATIONSFORM");
                    }
                    // When the whole content is decoded, a second element after ORGANISATIONSFORM
                    // is an error. When only part is decoded, the caller gets true and continues
                    // from the current reader position.
                    if (decodeAllContent & hasRemaining) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // This covers an empty or self-closing element, where the required child is
                    // absent.
                    throw new XBOccurrencesException(0);
                }
                return hasRemaining;
            } catch (XmlException ex) {
                // XmlException from the reader is wrapped so that callers only have to handle the
                // XBinder exception types.
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// A method to encode the children of this element type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // The child element is always written, and the value is checked by FBString1.encode
            // between the start tag and the characters. A null or too-long value throws after the
            // start tag has already been written to the encoder.
            encoder.encodeStartElement("ORGANISATIONSFORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String charsStr = FBString1.encode(oRGANISATIONSFORM, xbContext);
            encoder.encodeChars(charsStr);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// A method to decode this element type.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // Namespace declarations are read before the attributes, so that prefixes on the
            // attributes can resolve.
            decodeNamespaces(reader);
            // The empty check must happen while the reader is still on the start tag, before the
            // attribute loop moves it onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the schema-instance and xmlns namespaces are excluded. They are
                // handled by the runtime and by decodeNamespaces. Every other attribute goes to
                // decodeAttr, which this type ignores by returning false.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
                }
            }
            // Presence flags are passed as null because this type declares no attributes to track.
            validateAttrs(null);
            // A nilled element must carry no content, so the required child is not looked for.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// A method to encode this element type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is only written when the element is declared with a different type, for
            // example a base or derived type. A null declared type writes no xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent, the element is marked xsi:nil="true" and no child is
                // written, so the value need not be set.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }

    /// <summary>
    /// A type representing schema type 'FI_DKZ15_E_Typ'.
    /// </summary>
    public class FI_DKZ15_E_Typ: XBComplexType {
        /// <summary>
        /// The same rules hold as for FI_DKZ14_E_Typ, with RECHTSEIGENSCHAFT as the single required
        /// one-character child.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ15_E_Typ");

        /// <summary>
        /// An array of schema type particle info.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSEIGENSCHAFT") };
        protected bool elementEmpty;
        protected string rECHTSEIGENSCHAFT;
        /// <summary>
        /// A bean getter method for property 'RECHTSEIGENSCHAFT'.
        /// </summary>
        public string getRECHTSEIGENSCHAFT() {
            return rECHTSEIGENSCHAFT;
        }
        /// <summary>
        /// A bean setter method for property 'RECHTSEIGENSCHAFT'.
        /// </summary>
        public void setRECHTSEIGENSCHAFT(string value) {
            rECHTSEIGENSCHAFT = value;
        }
        /// <summary>
        /// A property accessor method for 'RECHTSEIGENSCHAFT'.
        /// </summary>
        public string RECHTSEIGENSCHAFT {
            get {
                return rECHTSEIGENSCHAFT;
            }
            set {
                rECHTSEIGENSCHAFT = value;
            }
        }
        /// <summary>
        /// A method encapsulating attribute validation constraints.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// A method to decode an attribute.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        /// <summary>
        /// A method to encode the attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        /// <summary>
        /// A method to decode the complex content of this element type.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasRemaining;
                if (elementEmpty) {
                    hasRemaining = false;
                }
                else {
                    hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasRemaining) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (hasRemaining && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();
                        // A value longer than one character or with a leading or trailing space
                        // fails here.
                        rECHTSEIGENSCHAFT = FBString1.decode(text, xbContext);
                        hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (hasRemaining) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "rECHTSEIGENSCHAFT");
                    }
                    if (decodeAllContent & hasRemaining) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                return hasRemaining;
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// A method to encode the children of this element type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // A null RECHTSEIGENSCHAFT throws inside FBString1.encode, after the start tag has
            // been written.
            encoder.encodeStartElement("RECHTSEIGENSCHAFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String charsStr = FBString1.encode(rECHTSEIGENSCHAFT, xbContext);
            encoder.encodeChars(charsStr);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// A method to decode this element type.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // This must run before the attribute loop moves the reader off the start tag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element is checked to be empty, and its child is not required.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// A method to encode this element type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when the declared element type differs from this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }

    /// <summary>
    /// A type representing schema type 'FBString4'.
    /// </summary>
    public class FBString4 {
        /// <summary>
        /// A validator describing decode validation constraints.
        /// </summary>
        private static XBPatternValidator patternValidator;

        /// <summary>
        /// The pattern is the same as for FBString1. Only the length limit differs.
        /// </summary>
        static FBString4() {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBString4() {
        }
        /// <summary>
        /// The encode method checks for constraint violations and returns the value.
        /// </summary>
        /// 
        /// <param name="value">given value</param>
        /// <param name="xbContext">encode context</param>
        public static string encode(string value, XBContext xbContext) {
            // At most four characters are allowed. For example, "ABCD" passes and "ABCDE" fails
            // with a length of 5. A null value throws here.
            if (value.Length > 4) {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }
        

        /// <summary>
        /// The decode method checks for constraint violations and returns the text.
        /// </summary>
        /// 
        /// <param name="text">given text</param>
        /// <param name="xbContext">decode context</param>
        /// <returns>validated text</returns>
        public static string decode(string text, XBContext xbContext) {
            // As in FBString1, decode checks the pattern before the length.
            patternValidator.validate(text);
            if (text.Length > 4) {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }

    /// <summary>
    /// A type representing schema type 'FI_DKZ16_E_Typ'.
    /// </summary>
    public class FI_DKZ16_E_Typ: XBComplexType {
        /// <summary>
        /// The same rules hold as for FI_DKZ14_E_Typ, with AUSLSTAT as the single required child of
        /// up to four characters.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ16_E_Typ");

        /// <summary>
        /// An array of schema type particle info.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSLSTAT") };
        protected bool elementEmpty;
        protected string aUSLSTAT;
        /// <summary>
        /// A bean getter method for property 'AUSLSTAT'.
        /// </summary>
        public string getAUSLSTAT() {
            return aUSLSTAT;
        }
        /// <summary>
        /// A bean setter method for property 'AUSLSTAT'.
        /// </summary>
        public void setAUSLSTAT(string value) {
            aUSLSTAT = value;
        }
        /// <summary>
        /// A property accessor method for 'AUSLSTAT'.
        /// </summary>
        public string AUSLSTAT {
            get {
                return aUSLSTAT;
            }
            set {
                aUSLSTAT = value;
            }
        }
        /// <summary>
        /// A method encapsulating attribute validation constraints.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// A method to decode an attribute.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        /// <summary>
        /// A method to encode the attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        /// <summary>
        /// A method to decode the complex content of this element type.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasRemaining;
                if (elementEmpty) {
                    hasRemaining = false;
                }
                else {
                    hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasRemaining) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (hasRemaining && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();
                        // The text is not whitespace-collapsed, so " AT" or "AT " is rejected by
                        // the pattern.
                        aUSLSTAT = FBString4.decode(text, xbContext);
                        hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (hasRemaining) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "aUSLSTAT");
                    }
                    if (decodeAllContent & hasRemaining) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                return hasRemaining;
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// A method to encode the children of this element type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // A null AUSLSTAT throws inside FBString4.encode, after the start tag has been
            // written.
            encoder.encodeStartElement("AUSLSTAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String charsStr = FBString4.encode(aUSLSTAT, xbContext);
            encoder.encodeChars(charsStr);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// A method to decode this element type.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // This must run while the reader is still on the start tag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// A method to encode this element type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }

    /// <summary>
    /// A type representing schema type 'FI_DKZ21_E_Typ'.
    /// </summary>
    public class FI_DKZ21_E_Typ: XBComplexType {
        /// <summary>
        /// This type has two required children in fixed order: AKTANZ, then AKTART.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ21_E_Typ");

        /// <summary>
        /// An array of schema type particle info.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AKTANZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AKTART") };
        protected bool elementEmpty;
        /// <summary>
        /// AKTANZ is a non-nullable decimal. An instance that was never set encodes as "0".
        /// </summary>
        protected decimal aKTANZ;
        protected string aKTART;
        /// <summary>
        /// A bean getter method for property 'AKTANZ'.
        /// </summary>
        public decimal getAKTANZ() {
            return aKTANZ;
        }
        /// <summary>
        /// A bean setter method for property 'AKTANZ'.
        /// </summary>
        public void setAKTANZ(decimal value) {
            aKTANZ = value;
        }
        /// <summary>
        /// A property accessor method for 'AKTANZ'.
        /// </summary>
        public decimal AKTANZ {
            get {
                return aKTANZ;
            }
            set {
                aKTANZ = value;
            }
        }
        /// <summary>
        /// A bean getter method for property 'AKTART'.
        /// </summary>
        public string getAKTART() {
            return aKTART;
        }
        /// <summary>
        /// A bean setter method for property 'AKTART'.
        /// </summary>
        public void setAKTART(string value) {
            aKTART = value;
        }
        /// <summary>
        /// A property accessor method for 'AKTART'.
        /// </summary>
        public string AKTART {
            get {
                return aKTART;
            }
            set {
                aKTART = value;
            }
        }
        /// <summary>
        /// A method encapsulating attribute validation constraints.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// A method to decode an attribute.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        /// <summary>
        /// A method to encode the attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        /// <summary>
        /// A method to decode the complex content of this element type.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasRemaining;
                if (elementEmpty) {
                    hasRemaining = false;
                }
                else {
                    hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasRemaining) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // AKTANZ must come first. If AKTART appears first, an unexpected-element
                    // exception is raised.
                    if (hasRemaining && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();
                        // Whitespace is collapsed before parsing, so " 12 " in the document
                        // decodes to 12. The string children are not collapsed.
                        text = XBSimpleType.whitespaceCollapse(text);
                        aKTANZ = XBSimpleType.parseDecimal(text);
                        hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                        // The names are refreshed here so that the AKTART check below tests the
                        // element now under the reader, not AKTANZ again.
                        if (hasRemaining) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else if (hasRemaining) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "aKTANZ");
                    }
                    // AKTART is required after AKTANZ. If the content ends right after AKTANZ, an
                    // occurrences exception naming aKTART is raised.
                    if (hasRemaining && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();
                        // AKTART takes the one-character FBString1 rules.
                        aKTART = FBString1.decode(text, xbContext);
                        hasRemaining = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (hasRemaining) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "aKTART");
                    }
                    // A third element after AKTART is rejected when the whole content is decoded.
                    if (decodeAllContent & hasRemaining) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                return hasRemaining;
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// A method to encode the children of this element type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("AKTANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Zero is written as a literal "0" and skips the formatter. Any other value is
            // formatted with the limits passed here.
            String charsStr = aKTANZ != 0 ? XBSimpleType.formatDecimal(aKTANZ, 20, 4, 0, 0, false, false, false) : "0";
            // The numeric text is written without escaping, because formatted decimals hold no
            // markup characters.
            encoder.encodeCharsNoEscaping(charsStr);
            encoder.encodeEndElement();
            encoder.encodeStartElement("AKTART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A null or too-long AKTART throws after AKTANZ has already been written to the
            // encoder.
            charsStr = FBString1.encode(aKTART, xbContext);
            encoder.encodeChars(charsStr);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// A method to decode this element type.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // This must run before the attribute loop leaves the start tag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// A method to encode this element type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when the declared element type differs from this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
