/*
 * Checks the string values of one schema namespace against fixed patterns, and reads and writes an
 * element made of repeated text lines. Four static string codecs can't be instantiated. Each one
 * runs a single pattern validator in both encode and decode and returns the text unchanged. Two of
 * them also cap the length, at 80 and 38 characters. SACHVERHALT_Typ keeps a list of line strings
 * and moves it between an XML reader or encoder and that list, sending every line through
 * FBString80FB in both directions. Each validator is a static field that its static constructor
 * fills once, so every call on that type shares it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {

    /// <summary>
    /// Codec for text that may start with spaces: the pattern admits leading blanks, and no length
    /// limit is applied.
    /// </summary>
    public class FBStringFuehrendeBlanks {
        /// <summary>
        /// Shared by every encode and decode call of this type; the static constructor below
        /// registers its only pattern before first use.
        /// </summary>
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();

        /// <summary>
        /// The pattern is an optional group, any run of the listed characters with space included,
        /// closed by one listed character that is not a space. The trailing bar adds the empty
        /// string as an alternative, so leading and inner spaces pass and a final space is outside
        /// the group.
        /// </summary>
        static FBStringFuehrendeBlanks() {
            patternValidator.addPattern("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBStringFuehrendeBlanks() {}

        /// <summary>
        /// Validation is the only step: a value that fails the pattern ends the call in the
        /// validator, and a value that passes comes back as the same string.
        /// </summary>
        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Mirrors encode, so text read from XML must meet the same pattern it would need when
        /// written.
        /// </summary>
        public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
            patternValidator.validate(text);
            return text;
        }
    }

    /// <summary>
    /// Same character pattern as FBStringFuehrendeBlanks, plus a limit of 80 characters.
    /// SACHVERHALT_Typ uses it for every line it reads or writes.
    /// </summary>
    public class FBString80FB {
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();

        static FBString80FB() {
            patternValidator.addPattern("([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBString80FB() {}

        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Length is checked before the pattern, so an 81-character value fails with
            // XBLengthVioException(81) even if its characters are allowed. A null value fails
            // already on reading Length.
            if (value.Length > 80) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Here the pattern runs first. Text that is both too long and off-pattern therefore
            // reports the pattern failure on decode but the length failure on encode.
            patternValidator.validate(text);
            if (text.Length > 80) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
            }
            return text;
        }
    }

    /// <summary>
    /// Element type holding one or more text lines of at most 80 characters each. Reading and
    /// writing go through decode and encode, which delegate the child elements to decodeContent and
    /// encodeContent.
    /// </summary>
    public class SACHVERHALT_Typ : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        /// Compared in encode with the declared element type to decide whether an xsi:type
        /// attribute has to be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "SACHVERHALT_Typ");
        /// <summary>
        /// Set by decode before the attributes are read. decodeContent uses it to skip reading
        /// child elements of an empty element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means unset. decodeContent replaces it with a fresh list, and encodeContent rejects
        /// both null and an empty list.
        /// </summary>
        protected System.Collections.Generic.IList<string> zEILE;

        /// <summary>
        /// Creates the list on first access, so reading the lines also makes isSetZEILE return true
        /// from then on.
        /// </summary>
        public System.Collections.Generic.IList<string> getZEILE() {
            if (this.zEILE == null) {
                this.zEILE = new System.Collections.Generic.List<string>();
            }
            return this.zEILE;
        }

        public bool isSetZEILE() {
            return this.zEILE != null;
        }

        /// <summary>
        /// After this call, encode fails with XBOccurrencesException(0) until lines are added
        /// again.
        /// </summary>
        public void unsetZEILE() {
            this.zEILE = null;
        }

        /// <summary>
        /// Same lazy creation as getZEILE; callers add lines to the returned list, since no setter
        /// exists.
        /// </summary>
        public System.Collections.Generic.IList<string> ZEILE {
            get {
                if (this.zEILE == null) {
                    this.zEILE = new System.Collections.Generic.List<string>();
                }
                return this.zEILE;
            }
        }

        /// <summary>
        /// Attribute hooks: this type declares no attributes, so validation does nothing,
        /// decodeAttr reports every attribute as not handled, and nothing is written.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {}

        /// <summary>
        /// Reads the run of ZEILE children and returns whether the reader still stands on a further
        /// element. With decodeAllContent set, any element after the last line is an error.
        /// Example: two ZEILE children "a" and "b" give the list ["a", "b"].
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moveNext;
                // An element that was empty has no children to move to, so the reader is not
                // advanced and the else branch below reports zero occurrences.
                if (this.elementEmpty) {
                    moveNext = false;
                } else {
                    moveNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (moveNext) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    int numSatisfiedParticles = 0;
                    // Earlier lines are discarded, so decoding into a reused instance never mixes
                    // old and new content.
                    this.zEILE = new System.Collections.Generic.List<string>();

                    if (moveNext) {
                        // Loops only while the current element's namespace and local name match
                        // the single ZEILE entry in particleInfo.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)SACHVERHALT_Typ.particleInfo[0], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // ReadString takes the element's text content, and FBString80FB.decode
                            // enforces the pattern and the 80-character limit on each line.
                            string tmp = FBString80FB.decode(reader.ReadString(), xbContext);
                            this.zEILE.Add(tmp);
                            numSatisfiedParticles++;
                            // Advances to the next element; when none follows, the loop ends and
                            // moveNext stays false.
                            moveNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!moveNext) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }

                    // At least one line is required.
                    if (numSatisfiedParticles < 1 && !moveNext) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(numSatisfiedParticles, "zEILE");
                    }
                    // No line was read yet the reader stands on an element, so that element is
                    // reported by the name captured before the loop.
                    if ((numSatisfiedParticles == 0) & moveNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                    }
                    // Lines were read but a different element follows them; this is rejected only
                    // when the caller asked for all content to be consumed.
                    if (decodeAllContent & moveNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // Reached for an empty element or one with no child element: zero lines where
                    // one or more are required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return moveNext;
            } catch (System.Xml.XmlException exc) {
                // XML syntax errors from the reader are rethrown as the library's XBException,
                // carrying the original exception as the inner one.
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Needs one or more lines; the exception carries the actual count, 0 for a null list.
            if ((this.zEILE == null) || (this.zEILE.Count < 1)) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException((this.zEILE == null ? 0 : this.zEILE.Count));
            }

            {
                // Each line becomes its own ZEILE element. The length and pattern check runs
                // before the characters are written, so a bad line can stop the output after
                // earlier lines have already been emitted.
                foreach (string item in this.zEILE) {
                    encoder.encodeStartElement("ZEILE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string tmp = FBString80FB.encode(item, xbContext);
                    encoder.encodeChars(tmp);
                    encoder.encodeEndElement();
                }

            }
        }

        /// <summary>
        /// Entry point for one element: it reads namespace declarations, records emptiness, walks
        /// the attributes, then reads the content unless the element is nil.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Recorded before the attribute loop moves the reader onto attributes.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool moveToAttribute = reader.MoveToFirstAttribute(); moveToAttribute; moveToAttribute = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the schema-instance and xmlns namespaces are skipped. All others
                // go to decodeAttr, and the empty body means attributes it does not handle are
                // ignored.
                if (((System.String.CompareOrdinal(ns, "http://www.w3.org/2001/XMLSchema-instance") != 0) && (System.String.CompareOrdinal(ns, "http://www.w3.org/2000/xmlns/") != 0)) && !decodeAttr(name, ns, prefix, text, null, xbContext)) {
                }
            }

            validateAttrs(null);

            // A nilled element must be empty; the line list is left exactly as it was before the
            // call.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // decodeAllContent is true here, so any element after the lines makes decoding fail.
            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // When the declared type is given and differs from this type, xsi:type names
            // SACHVERHALT_Typ so that the output states its actual type.
            if ((elemDeclType != null) && !SACHVERHALT_Typ.XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(SACHVERHALT_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and no lines, so the occurrence check in
            // encodeContent is skipped.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
        /// <summary>
        /// Element names that decodeContent expects, in order; the only entry is ZEILE.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                                                   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZEILE")};
    }

    /// <summary>
    /// Codec for text whose first character may not be a space. No length limit is applied.
    /// </summary>
    public class FBString {
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();

        static FBString() {
            // A single non-space character comes first. It is followed by an optional run, spaces
            // included, that ends in a non-space, or the whole value is empty through the trailing
            // bar. For example, "X" matches with the run absent.
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBString() {}

        /// <summary>
        /// As in the other codecs, the value passes through unchanged once the pattern accepts it.
        /// </summary>
        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
            patternValidator.validate(text);
            return text;
        }
    }

    /// <summary>
    /// Same pattern as FBString, with a limit of 38 characters.
    /// </summary>
    public class FBString38 {
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();

        static FBString38() {
            patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
        }

        private FBString38() {}

        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Length before pattern on encode: a 39-character value fails with
            // XBLengthVioException(39) whatever its characters.
            if (value.Length > 38) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Pattern before length on decode, the reverse of encode, as in FBString80FB.
            patternValidator.validate(text);
            if (text.Length > 38) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
