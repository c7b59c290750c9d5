/*
 * Checks and passes through the string types used in XML read and written with the XBinder
 * runtime, and reads and writes the SACHVERHALT_Typ complex type. Each string type builds one
 * character pattern once, in its static constructor. Its encode and decode return the text
 * unchanged once that pattern holds; FBString80FB and FBString38 also enforce a maximum length.
 * SACHVERHALT_Typ holds a list of ZEILE lines. Its decode reads attributes and then content,
 * passing each line through FBString80FB.decode. Its encode writes each line back through
 * FBString80FB.encode, so both directions enforce the same 80-character rule.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    using System;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;

    public class FBStringFuehrendeBlanks
    {
        /// <summary>
        /// Built once by the static constructor and shared by every call; it holds a single
        /// pattern.
        /// </summary>
        private static XBPatternValidator patternValidator;
        static FBStringFuehrendeBlanks()
        {
            patternValidator = new XBPatternValidator();
            // Read as an XML Schema pattern, which must match the whole value, this accepts either
            // the empty value or a run of allowed characters, spaces included, that ends in a
            // non-space character. Leading blanks therefore pass and a trailing blank does not: "
            // AB" passes and "AB " fails.
            patternValidator.addPattern("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }
    
        private FBStringFuehrendeBlanks()
        { }
    
        /// <summary>
        /// Returns value unchanged, so the pattern check is the only effect; validate returns
        /// nothing, so a mismatch can only surface as an exception from it.
        /// </summary>
        public static string encode(string value, XBContext xbContext)
        {
            patternValidator.validate(value);
            return value;
        }
    
        /// <summary>
        /// Same check as encode, so text read from XML and text about to be written obey one rule.
        /// </summary>
        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
            return text;
        }
    
    }

    public class FBString80FB
    {
        private static XBPatternValidator patternValidator;
        static FBString80FB()
        {
            patternValidator = new XBPatternValidator();
            // Same pattern as FBStringFuehrendeBlanks: leading blanks allowed, no trailing blank,
            // empty allowed; the 80-character limit is checked separately in encode and decode.
            patternValidator.addPattern("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }
    
        private FBString80FB()
        { }
    
    
    
        /// <summary>
        /// Checks length before the pattern, so any 81-character value is rejected by the length
        /// check whatever its characters; value must not be null, because Length is read first.
        /// </summary>
        public static string encode(string value, XBContext xbContext)
        {
    		if (value.Length > 80)
               {
                   throw new XBLengthVioException(value.Length);
               }
            patternValidator.validate(value);
            return value;
        }
    
        /// <summary>
        /// Checks the pattern before the length, the reverse of encode, so text that is both too
        /// long and badly formed raises a different exception here than in encode.
        /// </summary>
        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
    		// Length counts UTF-16 code units: 80 passes, while 81 throws XBLengthVioException
    		// carrying 81.
    		if (text.Length > 80)
               {
                   throw new XBLengthVioException(text.Length);
               }
            return text;
        }
    
    }

    /// <summary>
    /// Complex type holding one or more text lines named ZEILE, each limited to 80 characters by
    /// FBString80FB.
    /// </summary>
    public class SACHVERHALT_Typ : XBComplexType
    {
        /// <summary>
        /// Set by decode before decodeContent runs; true means the element had no content, which
        /// decodeContent treats as zero lines.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means unset; the getters create an empty list on first access, so merely reading
        /// ZEILE makes isSetZEILE return true.
        /// </summary>
        protected IList<string> zEILE;
    
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "SACHVERHALT_Typ");
    
    
        public IList<string> getZEILE()
        {
            if (zEILE == null)
            {
                zEILE = new List<string>();
            }
            return zEILE;
        }
    
    
        public bool isSetZEILE()
        {
            return zEILE != null;
        }
    
        public void unsetZEILE()
        {
            zEILE = null;
        }
    
        /// <summary>
        /// Same lazy creation as getZEILE; there is no setter, so callers fill the returned list in
        /// place.
        /// </summary>
        public IList<string> ZEILE
        {
        get
        {
              if (zEILE == null)
            {
                zEILE = new List<string>();
            }
            return zEILE;
    
        }
        }
        /// <summary>
        /// Index 0 is the only particle: the qualified name every child element must match in
        /// decodeContent.
        /// </summary>
        protected static object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZEILE")
        };


        /// <summary>
        /// No attributes are declared for this type, so these hooks do nothing: decodeAttr reports
        /// every attribute as unhandled and encodeAttrs writes none.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
    
    
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the ZEILE children and returns whether the reader still sits on content
        /// afterwards. It throws XBOccurrencesException for an empty element. It throws
        /// XBUnexpectedElementException when the first child is not ZEILE, or, with
        /// decodeAllContent, when anything follows the last ZEILE.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool to_be_continued;
                if (elementEmpty)
                {
                    to_be_continued = false;
                }
                else
                {
                    // Moves to the next element start; false means the element has no further
                    // content.
                    to_be_continued = XMLStreamHelper.moveToContentElement(reader);
                }
                if (to_be_continued)
                {
                    string elemlocal_name = null;
                    string elemns_uri = null;
                    elemlocal_name = reader.LocalName;
                    elemns_uri = reader.NamespaceURI;
                    int zEILE_cont = 0;
                    // Replaces any earlier list, so decoding into a reused instance drops the
                    // lines it held before.
                    zEILE = new List<string>();
                    if (to_be_continued)
                    {
                        // Loops while the current element matches ZEILE by namespace and local
                        // name; three ZEILE children give three items and a zEILE_cont of 3.
                        while (((XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemns_uri, elemlocal_name))))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // ReadString takes the element's text, and FBString80FB.decode rejects
                            // it if it breaks the pattern or exceeds 80 characters.
                            string item_value = FBString80FB.decode(reader.ReadString(), xbContext);
                            zEILE.Add(item_value);
                            zEILE_cont++;
                            // Advances to the next child; on false the loop stops, leaving
                            // to_be_continued false for the checks below.
                            to_be_continued = XMLStreamHelper.moveToContentElement(reader);
                            if (!(to_be_continued)) break;
                            elemlocal_name = reader.LocalName;
                            elemns_uri = reader.NamespaceURI;
                        }
                    }
                    if (zEILE_cont < 1 && !(to_be_continued))
                    {
                        throw new XBOccurrencesException(zEILE_cont, "zEILE");
                    } 
                    else
                    if (zEILE_cont == 0 && to_be_continued)
                    {
                        throw new XBUnexpectedElementException(elemns_uri, elemlocal_name);
                    }
                    // Any element left after the run of ZEILE elements is an error when the caller
                    // asks for all content to be consumed, as decode does.
                    if (decodeAllContent && to_be_continued)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // An empty element has no lines, which breaks the rule of at least one line.
                    throw new XBOccurrencesException(0);
                }
                return to_be_continued;
            }
            catch (System.Xml.XmlException ex)
            {
                // XML parse errors are wrapped in XBException, with the original kept as the inner
                // exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Requires at least one line: a null or empty list throws XBOccurrencesException with
        /// count 0. Each line becomes a ZEILE element in the _FdbTypen namespace and is checked by
        /// FBString80FB.encode before its text is written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (zEILE == null || zEILE.Count < 1)
            {
                throw new XBOccurrencesException(zEILE == null ? 0 : zEILE.Count);
            }
            if (zEILE != null)
            {
                foreach (string zEILE_item in zEILE)
                {
                    encoder.encodeStartElement("ZEILE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string localVar_Itemtext = FBString80FB.encode(zEILE_item, xbContext);
                    encoder.encodeChars(localVar_Itemtext);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Reads namespace declarations and attributes before content; elementEmpty must be set
        /// here, because decodeContent relies on it.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrPresent = reader.MoveToFirstAttribute(); moreAttrPresent; moreAttrPresent = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces belong to the XML machinery rather
                // than to this type, and are skipped.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty; otherwise content is decoded with decodeAllContent
            // true, so trailing elements are rejected.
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
        /// Writes namespaces, then an xsi:type when elemDeclType names another type, then
        /// attributes. Last comes either xsi:nil="true" when ignoreContent is set or the ZEILE
        /// lines. A null elemDeclType writes no xsi:type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
            {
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

    public class FBString
    {
        private static XBPatternValidator patternValidator;
        static FBString()
        {
            patternValidator = new XBPatternValidator();
            // Unlike the two types above, the value must start with a non-space character. That
            // character may be followed by a run that ends in a non-space, so neither leading nor
            // trailing blanks pass: "A B" passes and " AB" fails. The empty value is accepted
            // through the final empty alternative.
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }
    
        private FBString()
        { }
    
    
    
        /// <summary>
        /// No length limit here; only the pattern is checked and the value is returned as is.
        /// </summary>
        public static string encode(string value, XBContext xbContext)
        {
            patternValidator.validate(value);
            return value;
        }
    
        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
            return text;
        }
    
    }

    public class FBString38
    {
        private static XBPatternValidator patternValidator;
        static FBString38()
        {
            patternValidator = new XBPatternValidator();
            // Same pattern as FBString: no leading or trailing blank, empty allowed.
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }
    
        private FBString38()
        { }
    
    
    
        /// <summary>
        /// Length is checked before the pattern, with 38 as the maximum: 38 characters pass, while
        /// 39 throw XBLengthVioException carrying 39.
        /// </summary>
        public static string encode(string value, XBContext xbContext)
        {
    		if (value.Length > 38)
               {
                   throw new XBLengthVioException(value.Length);
               }
            patternValidator.validate(value);
            return value;
        }
    
        public static string decode(string text, XBContext xbContext)
        {
            // Pattern first, then length, as in FBString80FB.decode.
            patternValidator.validate(text);
    		if (text.Length > 38)
               {
                   throw new XBLengthVioException(text.Length);
               }
            return text;
        }
    
    }
}
