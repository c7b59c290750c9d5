/*
 * Binds two XML complex types and four string simple types to C# objects for the XBinder runtime.
 * decode reads an element's attributes and child elements from an XmlTextReader into protected
 * fields, and encode writes those fields back through an XBXmlEncoder. DKZ04_E_Typ holds a
 * required DKZ04_E_Typ_1 child, a required BIS string that may be nilled, and 1 to 13 TEXT
 * strings. FI_DKZ05_E_Typ holds only 1 to 36 TEXT strings. TEXT values pass through FBString60 or
 * FBString65, which apply a length limit and a shared character pattern in both directions, while
 * FBZiffer and FBZiffer5 validate digit strings the same way.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
        /// <summary>
        /// Holds only static members, so the private constructor blocks instances. It checks
        /// strings of at most 60 characters against one pattern that is built once and shared by
        /// every call.
        /// </summary>
        public class FBString60
    {
        /// <summary>
        /// Checks the length before the pattern, so a 61-character value throws
        /// XBLengthVioException with 61 even if it also breaks the pattern. A passing value is
        /// returned unchanged.
        /// </summary>
        public static string encode(string value, XBContext xbContext)
        {
            if (value.Length > 60)
                throw new XBLengthVioException(value.Length);
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Checks the pattern first and the length second, the reverse of encode. A 70-character
        /// string that also breaks the pattern therefore fails on the pattern here but on the
        /// length in encode.
        /// </summary>
        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
            if (text.Length > 60)
                throw new XBLengthVioException(text.Length);
            return text;
        }

        private FBString60()
        {
        }

        /// <summary>
        /// Assigned in the static constructor before any encode or decode call runs; after that it
        /// is only read.
        /// </summary>
        private static XBPatternValidator patternValidator;
        static FBString60()
        {
            patternValidator = new XBPatternValidator();
            // The pattern has three parts: one character from a set without the space, then an
            // optional group of set characters that may include spaces but must end on a non-space
            // character, then an empty alternative after the final bar. When it is matched against
            // the whole value, "A B" fits while " AB" and "AB " do not.
            patternValidator.addPattern(
                "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóô" +
                "õöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵ" +
                "ĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶ" +
                "ŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\" +
                "^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙ" +
                "ÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚě" +
                "ĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘř" +
                "ŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ" +
                "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º" +
                "»¼½¾¿×÷€™<>\'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëì" +
                "íîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹ" +
                "ĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲ" +
                "ųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+" +
                "\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|])?|");
        }
    }

    /// <summary>
    /// Object form of a complex type: a sequence of one DKZ04_E_Typ_1 element, one BIS element that
    /// may be nilled, and 1 to 13 TEXT elements, with no attributes.
    /// </summary>
    public class DKZ04_E_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this name with the declared element type to decide whether to write
        /// xsi:type, and createObject compares it to choose a class.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                "DKZ04_E_Typ");

        /// <summary>
        /// Chooses a class from an xsi:type name. Null or this type's own name gives a plain
        /// DKZ04_E_Typ, and the two derived names give FI_DKZ04_E_Typ or ZW_DKZ04_E_Typ. Any other
        /// name throws XBValidationException with the name in the message.
        /// </summary>
        public static DKZ04_E_Typ createObject(XBQualifiedName type)
        {
            if (type == null || type.equals(XSD_TYPE))
                return new DKZ04_E_Typ();
            else if (type.equals(FI_DKZ04_E_Typ.XSD_TYPE))
                return new FI_DKZ04_E_Typ();
            else if (type.equals(ZW_DKZ04_E_Typ.XSD_TYPE))
                return new ZW_DKZ04_E_Typ();
            throw new XBValidationException(
                "unknown type:" + type);
        }

        /// <summary>
        /// decode sets this from the reader before it walks the attributes, and decodeContent reads
        /// it so it does not move into the children of an empty element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means the child has not been set; getters throw in that case, and encodeContent
        /// refuses to write.
        /// </summary>
        protected DKZ04_E_Typ_1 dKZ04_E_Typ_1;
        /// <summary>
        /// The isNilled flag and elemValue carry either xsi:nil="true" or text content. Null means
        /// the element has not been set.
        /// </summary>
        protected XBNillableElem<String> bIS;
        /// <summary>
        /// The buffer may have more slots than live entries, and only the first _length_tEXT slots
        /// count. After decodeContent it always has 13 slots.
        /// </summary>
        protected String[] tEXT;
        /// <summary>
        /// Number of live TEXT entries. encodeContent requires this to be between 1 and 13.
        /// </summary>
        protected int _length_tEXT;

        /// <summary>
        /// Throws XBException instead of returning null when the field is unset, so call
        /// isSetDKZ04_E_Typ_1 first wherever the field may be absent.
        /// </summary>
        public DKZ04_E_Typ_1 getDKZ04_E_Typ_1()
        {
            if (dKZ04_E_Typ_1 == null)
                throw new XBException("field dKZ04_E_Typ_1 not set");
            return dKZ04_E_Typ_1;
        }
    
        public bool isSetDKZ04_E_Typ_1()
        {
            return (dKZ04_E_Typ_1 != null);
        }
    
        public void setDKZ04_E_Typ_1(DKZ04_E_Typ_1 value)
        {
            this.dKZ04_E_Typ_1 = value;
        }

        /// <summary>
        /// Property form with the same throw-when-unset getter. The setter accepts null, which
        /// makes encodeContent throw later.
        /// </summary>
        public DKZ04_E_Typ_1 DKZ04_E_Typ_1
        {
            get
            {
                if (dKZ04_E_Typ_1 == null)
                    throw new XBException("field dKZ04_E_Typ_1 not set");
                return dKZ04_E_Typ_1;
            }
            set { this.dKZ04_E_Typ_1 = value; }
        }

        /// <summary>
        /// Same throw-when-unset rule as the other getters. Test isSetBIS first if BIS may be
        /// missing.
        /// </summary>
        public XBNillableElem<String> getBIS()
        {
            if (bIS == null)
                throw new XBException("field bIS not set");
            return bIS;
        }
    
        public bool isSetBIS()
        {
            return (bIS != null);
        }
    
        public void setBIS(XBNillableElem<String> value)
        {
            this.bIS = value;
        }

        /// <summary>
        /// Property form of getBIS and setBIS. Assigning null leaves BIS unset, and encodeContent
        /// then throws.
        /// </summary>
        public XBNillableElem<String> BIS
        {
            get
            {
                if (bIS == null)
                    throw new XBException("field bIS not set");
                return bIS;
            }
            set { this.bIS = value; }
        }

        /// <summary>
        /// Returns a new array holding exactly the live count. A decoded buffer of 13 slots with 2
        /// values therefore yields a 2-element array, and changing that array does not change the
        /// stored entries.
        /// </summary>
        public String[] getTEXT()
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            String[] tmp = new String[_length_tEXT];
            Array.Copy(tEXT, tmp, _length_tEXT);
            return tmp;
        }
    
        /// <summary>
        /// An index at or past the live count throws XBArrayException, even when the buffer has
        /// spare slots beyond it.
        /// </summary>
        public String getTEXT(int index)
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            if (index >= _length_tEXT)
                throw new XBArrayException(index);
            return tEXT[index];
        }
    
        /// <summary>
        /// Returns the number of live entries, not the size of the buffer.
        /// </summary>
        public int getTEXTLength()
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            return _length_tEXT;
        }

        public bool isSetTEXT()
        {
            return (tEXT != null);
        }
    
        /// <summary>
        /// Copies the caller's array, so later changes to that array do not reach this object. The
        /// live count becomes its full length.
        /// </summary>
        public void setTEXT(String[] value)
        {
            tEXT = new String[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }
    
        /// <summary>
        /// Replaces one live entry. The buffer must already exist, from decode or another setter,
        /// or the call throws XBException.
        /// </summary>
        public void setTEXT(int index, String value)
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            if (index >= _length_tEXT)
                throw new XBArrayException(index);
            tEXT[index] = value;
        }
    
        /// <summary>
        /// Allocates length empty slots and counts them all as live. Each slot must then be filled
        /// through setTEXT(index, value), because encodeContent passes every live entry to
        /// FBString60.encode.
        /// </summary>
        public void setTEXT(int length)
        {
            _length_tEXT = length;
            tEXT = new String[length];
        }

        /// <summary>
        /// Property form of getTEXT and setTEXT(String[]). The getter returns a trimmed copy, and
        /// the setter stores its own copy of the given array.
        /// </summary>
        public String[] TEXT
        {
            get
            {
                if (tEXT == null)
                    throw new XBException("field tEXT not set");
                String[] tmp = new String[_length_tEXT];
                Array.Copy(tEXT, tmp, _length_tEXT);
                return tmp;
            }
            set
            {
                tEXT = value;
                tEXT = new String[value.Length];
                value.CopyTo(tEXT, 0);
                _length_tEXT = value.Length;
            }
        }

        /// <summary>
        /// The type has no attributes, so this hook does nothing. Because it is virtual, a derived
        /// type can add its own attribute checks.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false reports the attribute as not handled. decode does not look at the
        /// result, so unknown attributes are dropped silently.
        /// </summary>
        protected virtual bool decodeAttr(
                          String name,
                          String ns,
                          String prefix,
                          String text,
                          bool[] _attrPresenceFlags,
                          XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in schema order: the DKZ04_E_Typ_1 child, then BIS, then a run of
        /// TEXT elements. Each step moves the reader to the next content element and caches its
        /// local name and namespace for the next test. Returns whether unread content remains.
        /// </summary>
        protected virtual bool decodeContent(
                               XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
#pragma warning disable 1723
            try
            {
                bool moreContent;
                // An empty element has no children, so moreContent starts false, and the method
                // ends at the XBOccurrencesException below because the sequence requires content.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }

                String localName = null;
                String nsName = null;
                if (moreContent)
                {
                    localName = reader.LocalName;
                    nsName = reader.NamespaceURI;
                    // The child type decides whether the current element names it. It then decodes
                    // itself and leaves the reader past its own content.
                    if (moreContent && DKZ04_E_Typ_1.acceptsElem(nsName, localName))
                    {
                        dKZ04_E_Typ_1 = new DKZ04_E_Typ_1();
                        dKZ04_E_Typ_1.decode(reader, xbContext);
                        // isEndContent reports whether the parent's end tag comes next. If it
                        // does, no further child exists, and BIS is reported as missing.
                        moreContent = !XMLStreamHelper.isEndContent(reader);
                        if (moreContent)
                        {
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    else 
                    {
                        if (moreContent)
                            throw new XBUnexpectedElementException(nsName, localName);
                        else
                            throw new XBOccurrencesException(
                                            0, "dKZ04_E_Typ_1");
                    }


                    // particleInfo[0] is the BIS name, so the order of entries in particleInfo
                    // must match the indexes used here.
                    if (moreContent &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, localName))
                    {
                        /* found bIS start elem */
                        bIS = new XBNillableElem<String>();
                        // The nil state is taken from the attributes before ReadString consumes
                        // the element's text.
                        bIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();

                        if (bIS.isNilled)
                        {
                            // A nilled element may not carry text, so any content throws.
                            if (text.Length != 0)
                                throw new XBException(
                                              "nilled element contains content");
                        }
                        else
                        {
                            /* Whitespace replacement before setting elemValue */
                            text = XBSimpleType.whitespaceCollapse(text);

                            // The value is stored after the XML Schema whitespace collapse, so "
                            // a   b " is kept as "a b". encodeContent writes it back without any
                            // further change.
                            bIS.elemValue = text;
                        }
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    else 
                    {
                        if (moreContent)
                            throw new XBUnexpectedElementException(nsName, localName);
                        else
                            throw new XBOccurrencesException(
                                            0, "bIS");
                    }


		    // Resets the count and allocates the maximum of 13 slots, so the loop never needs to
		    // grow the buffer.
		    _length_tEXT = 0;
                    tEXT = new String[13];
                    if (moreContent)
                    {
                        // Collects consecutive TEXT elements. Each value passes through
                        // FBString60.decode, which throws on a pattern mismatch or on more than 60
                        // characters.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsName, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String text = reader.ReadString();

                            tEXT[_length_tEXT] = FBString60.decode(text, xbContext);
                            _length_tEXT++;

                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            // Stops after 13 values. A 14th TEXT element stays unread with
                            // moreContent true, and because decodeAllContent is set it then throws
                            // XBUnexpectedElementException.
                            if (!moreContent || (_length_tEXT >= 13))
                                break;
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    // No TEXT element with nothing left is an occurrence error. No TEXT element
                    // with some other element present reports that element as unexpected.
                    if (_length_tEXT < 1 && !moreContent)
                        throw new XBOccurrencesException(
                                        _length_tEXT, "tEXT");
                    else if (_length_tEXT == 0 && moreContent)
                        throw new XBUnexpectedElementException(nsName, localName);

                    // decode always passes true here, so any element that follows the sequence
                    // fails.
                    if (decodeAllContent && moreContent)
                        throw new XBUnexpectedElementException(
                                      reader.NamespaceURI,
                                      reader.LocalName);
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (System.Xml.XmlException e)
            {
                // An XmlException from the reader is rethrown as XBException with the original
                // kept as the inner exception, so callers handle a single exception family.
                throw new XBException(e.ToString(), e);
            }
#pragma warning restore 1723
        }

        /// <summary>
        /// Writes the children in the same order decodeContent reads them. An unset required field
        /// throws before its own element starts, but after the earlier children have already gone
        /// to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (dKZ04_E_Typ_1 == null)
                throw new XBException("field dKZ04_E_Typ_1 not set");
            dKZ04_E_Typ_1.encode(encoder, xbContext);


            if (bIS == null)
                throw new XBException("field bIS not set");
            encoder.encodeStartElement(
                                 "BIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled BIS gets xsi:nil="true" and no text, and elemValue is ignored.
            if (bIS.isNilled)
            {
                encoder.encodeAttr(
                                "nil",
                                "http://www.w3.org/2001/XMLSchema-instance",
                                "xsi",
                                "true");
            }
            else
            {
                // The BIS text is written as stored, with no pattern or length check.
                String text = bIS.elemValue;
                encoder.encodeChars(text);
            }
            encoder.encodeEndElement();



            // The count must be between 1 and 13, matching the decode limit. A stored array of 14
            // entries, for example, throws XBOccurrencesException with 14.
            if (tEXT == null
                || _length_tEXT < 1 || _length_tEXT > 13)
                throw new XBOccurrencesException(
                                tEXT == null ? 0 : _length_tEXT);

            if (tEXT != null)
            {
	        for (int i=0; i< _length_tEXT; i++ )
	        {
		        encoder.encodeStartElement(
					       "TEXT", 
					       _FdbTypen.NS_URI,
					       _FdbTypen.NS_PREFIX);
	                // Each value passes FBString60.encode only after its start element is written.
	                // A 61-character entry therefore throws with that TEXT element already opened.
	                String text = 
				FBString60.encode(tEXT[i], xbContext);
	                encoder.encodeChars(text);
		        encoder.encodeEndElement();
		}
            }
        }

        /// <summary>
        /// Reads an element of this type, with the reader positioned on its start tag. The order is
        /// namespaces, then the empty check, then the attribute walk, then either the nil check or
        /// the content.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                               XBContext xbContext,
                               bool isNilled,
                               bool hasDefault)
        {
            this.decodeNamespaces(reader);

            // Taken while the reader is still on the element node, before the attribute walk moves
            // it onto the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();

            for (; more; more = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String nsName = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // Attributes in the xsi and xmlns namespaces are skipped, and the nil state
                // arrives through isNilled instead. Other attributes go to decodeAttr with null
                // presence flags.
                if (!(nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                        || nsName.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
                {
                    this.decodeAttr(localName, nsName, prefix, value, null, xbContext);
                }
            }

            this.validateAttrs(null);

            // A nilled element must be empty. Otherwise its children are decoded with
            // decodeAllContent set, so leftover elements throw.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes namespaces, then an xsi:type if needed, then attributes, then either xsi:nil or
        /// the content, with attributes always written before any child element.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                               XBContext xbContext,
                               XBQualifiedName elemDeclType,
                               bool ignoreContent)
        {
            this.encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and it differs from
            // DKZ04_E_Typ. This lets a reader rebuild the right class through createObject.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            this.encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" and skips encodeContent, so unset required
            // fields do not throw in this case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Child names that decodeContent looks up by index: 0 is BIS and 1 is TEXT. encodeContent
        /// writes its element names with _FdbTypen.NS_URI rather than reading them from here.
        /// </summary>
        protected static Object[] particleInfo =
	    { 
	        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BIS"),
	        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
        };
    }

        /// <summary>
        /// Works like FBString60 with the same pattern but a 65-character limit. FI_DKZ05_E_Typ
        /// uses it for each TEXT value.
        /// </summary>
        public class FBString65
    {
        /// <summary>
        /// Checks the length before the pattern, so a 66-character value throws
        /// XBLengthVioException with 66 whatever its characters.
        /// </summary>
        public static string encode(string value, XBContext xbContext)
        {
            if (value.Length > 65)
                throw new XBLengthVioException(value.Length);
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Checks the pattern before the length, so an over-long string that also breaks the
        /// pattern fails on the pattern here.
        /// </summary>
        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
            if (text.Length > 65)
                throw new XBLengthVioException(text.Length);
            return text;
        }

        private FBString65()
        {
        }

        /// <summary>
        /// Built once in the static constructor and only read by encode and decode.
        /// </summary>
        private static XBPatternValidator patternValidator;
        static FBString65()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern(
                "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóô" +
                "õöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵ" +
                "ĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶ" +
                "ŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\" +
                "^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙ" +
                "ÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚě" +
                "ĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘř" +
                "ŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ" +
                "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º" +
                "»¼½¾¿×÷€™<>\'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëì" +
                "íîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹ" +
                "ĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲ" +
                "ųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+" +
                "\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>\'/|])?|");
        }
    }

    /// <summary>
    /// Object form of a complex type made of a sequence of 1 to 36 TEXT elements, each checked by
    /// FBString65, with no attributes and no other children.
    /// </summary>
    public class FI_DKZ05_E_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                "FI_DKZ05_E_Typ");

        /// <summary>
        /// decode sets this before the attribute walk, and decodeContent uses it to skip moving
        /// into the children of an empty element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// The buffer may be longer than the live count. After decodeContent it has 36 slots.
        /// </summary>
        protected String[] tEXT;
        /// <summary>
        /// Number of live TEXT entries. encodeContent requires this to be between 1 and 36.
        /// </summary>
        protected int _length_tEXT;

        /// <summary>
        /// Returns a copy trimmed to the live count, so changes to the result do not reach the
        /// stored entries.
        /// </summary>
        public String[] getTEXT()
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            String[] tmp = new String[_length_tEXT];
            Array.Copy(tEXT, tmp, _length_tEXT);
            return tmp;
        }
    
        /// <summary>
        /// An index at or past the live count throws XBArrayException.
        /// </summary>
        public String getTEXT(int index)
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            if (index >= _length_tEXT)
                throw new XBArrayException(index);
            return tEXT[index];
        }
    
        public int getTEXTLength()
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            return _length_tEXT;
        }

        public bool isSetTEXT()
        {
            return (tEXT != null);
        }
    
        /// <summary>
        /// Stores a copy of the caller's array and counts all of its entries as live.
        /// </summary>
        public void setTEXT(String[] value)
        {
            tEXT = new String[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }
    
        /// <summary>
        /// Replaces one live entry. The buffer must already exist from decode or another setter.
        /// </summary>
        public void setTEXT(int index, String value)
        {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            if (index >= _length_tEXT)
                throw new XBArrayException(index);
            tEXT[index] = value;
        }
    
        /// <summary>
        /// Allocates length empty slots and counts them all as live. Each slot must be filled
        /// before encoding, because every live entry passes through FBString65.encode.
        /// </summary>
        public void setTEXT(int length)
        {
            _length_tEXT = length;
            tEXT = new String[length];
        }

        /// <summary>
        /// The getter returns a trimmed copy and the setter stores its own copy, like getTEXT and
        /// setTEXT(String[]).
        /// </summary>
        public String[] TEXT
        {
            get
            {
                if (tEXT == null)
                    throw new XBException("field tEXT not set");
                String[] tmp = new String[_length_tEXT];
                Array.Copy(tEXT, tmp, _length_tEXT);
                return tmp;
            }
            set
            {
                tEXT = value;
                tEXT = new String[value.Length];
                value.CopyTo(tEXT, 0);
                _length_tEXT = value.Length;
            }
        }

        /// <summary>
        /// The type has no attributes, so this virtual hook does nothing unless a derived type
        /// overrides it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, and decode ignores the result.
        /// </summary>
        protected virtual bool decodeAttr(
                          String name,
                          String ns,
                          String prefix,
                          String text,
                          bool[] _attrPresenceFlags,
                          XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads a single run of TEXT elements with the same rules as the TEXT part of DKZ04_E_Typ,
        /// but with a limit of 36 and a 65-character check per value. Returns whether unread
        /// content remains.
        /// </summary>
        protected virtual bool decodeContent(
                               XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
#pragma warning disable 1723
            try
            {
                bool moreContent;
                // An empty element gives moreContent false, which ends at the
                // XBOccurrencesException below because at least one TEXT element is required.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }

                String localName = null;
                String nsName = null;
                if (moreContent)
                {
                    localName = reader.LocalName;
                    nsName = reader.NamespaceURI;
		    _length_tEXT = 0;
                    // Allocates the maximum of 36 slots up front, so the loop never grows the
                    // buffer.
                    tEXT = new String[36];
                    if (moreContent)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String text = reader.ReadString();

                            // FBString65.decode throws on a pattern mismatch or on more than 65
                            // characters, which stops the whole decode.
                            tEXT[_length_tEXT] = FBString65.decode(text, xbContext);
                            _length_tEXT++;

                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            // Stops after 36 values. A 37th TEXT element stays unread, and because
                            // decode passes decodeAllContent as true it then throws
                            // XBUnexpectedElementException.
                            if (!moreContent || (_length_tEXT >= 36))
                                break;
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    // Zero TEXT elements is an occurrence error when nothing follows, and an
                    // unexpected-element error naming the element when something else follows.
                    if (_length_tEXT < 1 && !moreContent)
                        throw new XBOccurrencesException(
                                        _length_tEXT, "tEXT");
                    else if (_length_tEXT == 0 && moreContent)
                        throw new XBUnexpectedElementException(nsName, localName);

                    if (decodeAllContent && moreContent)
                        throw new XBUnexpectedElementException(
                                      reader.NamespaceURI,
                                      reader.LocalName);
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (System.Xml.XmlException e)
            {
                // Wraps an XmlException from the reader in XBException with the original as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
#pragma warning restore 1723
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {



            // The count must be between 1 and 36. For example, setTEXT(0) followed by encode
            // throws XBOccurrencesException with 0.
            if (tEXT == null
                || _length_tEXT < 1 || _length_tEXT > 36)
                throw new XBOccurrencesException(
                                tEXT == null ? 0 : _length_tEXT);

            if (tEXT != null)
            {
	        for (int i=0; i< _length_tEXT; i++ )
	        {
		        encoder.encodeStartElement(
					       "TEXT", 
					       _FdbTypen.NS_URI,
					       _FdbTypen.NS_PREFIX);
	                // Each value is checked only after its TEXT start element is written, so a
	                // failing entry throws with that element already opened.
	                String text = 
				FBString65.encode(tEXT[i], xbContext);
	                encoder.encodeChars(text);
		        encoder.encodeEndElement();
		}
            }
        }

        /// <summary>
        /// The order is namespaces, then the empty check while the reader is still on the element,
        /// then the attribute walk that skips the xsi and xmlns namespaces, then either the nil
        /// check or the content.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                               XBContext xbContext,
                               bool isNilled,
                               bool hasDefault)
        {
            this.decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();

            for (; more; more = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String nsName = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                if (!(nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                        || nsName.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
                {
                    this.decodeAttr(localName, nsName, prefix, value, null, xbContext);
                }
            }

            this.validateAttrs(null);

            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                this.decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder,
                               XBContext xbContext,
                               XBQualifiedName elemDeclType,
                               bool ignoreContent)
        {
            this.encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and it differs from
            // FI_DKZ05_E_Typ.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            this.encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" instead of content, so an unset TEXT buffer does
            // not throw in this case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Holds one entry, the TEXT name, which decodeContent reads as particleInfo[0].
        /// </summary>
        protected static Object[] particleInfo =
	    { 
	        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
        };
    }

        /// <summary>
        /// Validates strings of one or more digits with no length limit. encode and decode only run
        /// the pattern and return the value unchanged.
        /// </summary>
        public class FBZiffer
    {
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

        private FBZiffer()
        {
        }

        /// <summary>
        /// Built once in the static constructor and shared by both methods.
        /// </summary>
        private static XBPatternValidator patternValidator;
        static FBZiffer()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern(
                "[0-9]+");
        }
    }

        /// <summary>
        /// Uses the same digit pattern with a limit of 5 characters. encode checks the length first
        /// and decode the pattern first, so "abcdef" fails on length in encode but on the pattern
        /// in decode.
        /// </summary>
        public class FBZiffer5
    {
        public static string encode(string value, XBContext xbContext)
        {
            if (value.Length > 5)
                throw new XBLengthVioException(value.Length);
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
            // The length check comes after the pattern, so a six-digit string such as "123456"
            // passes the pattern and then throws XBLengthVioException with 6.
            if (text.Length > 5)
                throw new XBLengthVioException(text.Length);
            return text;
        }

        private FBZiffer5()
        {
        }

        private static XBPatternValidator patternValidator;
        static FBZiffer5()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern(
                "[0-9]+");
        }
    }


}
