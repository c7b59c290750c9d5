/*
 * Maps an element whose content is a two-element sequence: DATVON, a plain string, followed by
 * DATBIS, which may be marked xsi:nil. Both are read as text with XML Schema whitespace
 * collapsing, and both are required when decoding. DATBIS is held in an XBNillableElem, which
 * records "present but nil" separately from its text value. DATVON's accessors return null when it
 * is unset rather than throwing, while DATBIS's accessors and encodeContent throw when it is
 * unset. The decode and encode paths share elementEmpty, as in the other complex types here:
 * decode sets it and decodeContent reads it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    ///  XBinder generated class for specified schema, target namespace:ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen
    /// </summary>
    public class FU_DKZ10_TR_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// encode compares this against the caller's declared type to decide whether xsi:type is
        /// written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                           , "FU_DKZ10_TR_Typ");

        /// <summary>
        ///  Particle classes
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                                           "DATVON"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                                           "DATBIS")
        };

        /// <summary>
        /// Recorded by decode before decodeContent runs. When it is true, decodeContent sees no
        /// children and throws, because DATVON is required.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Plain text with no presence flag. Null just means nothing has been assigned, and the
        /// getter and property return it without checking.
        /// </summary>
        protected string dATVON;

        /// <summary>
        /// Three states: null means absent; isNilled true means the element carries xsi:nil and
        /// elemValue is not used; otherwise elemValue holds the collapsed text.
        /// </summary>
        protected com.objsys.xbinder.runtime.XBNillableElem<string>
            dATBIS;

        /// <summary>
        ///  returns element dATVON
        /// </summary>
        public string getDATVON()
        {
            return dATVON;
        }

        /// <summary>
        ///  sets element dATVON
        /// </summary>
        public void setDATVON(string value)
        {
            dATVON = value;
        }

        public string DATVON
        {
            get { return dATVON; }
            set { dATVON = value; }
        }

        /// <summary>
        /// Unlike getDATVON, this throws when DATBIS was never set.
        /// </summary>
        public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS()
        {
            if ((object)dATBIS == null) {
                throw
                    new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }

            return dATBIS;
        }

        /// <summary>
        /// Only tests whether the wrapper exists. A nilled DATBIS still counts as set.
        /// </summary>
        public bool isSetDATBIS()
        {
            return
                (object)dATBIS != null;
        }

        public void setDATBIS(
                             com.objsys.xbinder.runtime.XBNillableElem<string> value)
        {
            dATBIS = value;
        }

        public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS
        {
            get
            {
                if ((object)dATBIS == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
                }

                return dATBIS;
            }
            set { dATBIS = value; }
        }

        /// <summary>
        ///  Attribute and simple type presence validation
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        ///  Attribute or simple type decode
        /// </summary>
        protected virtual bool decodeAttr(string name,
                                          string ns,
                                          string prefix,
                                          string text,
                                          bool[] _attrPresenceFlags,
                                          com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // No attributes are declared, so every attribute is reported as not handled.
            return false;
        }

        /// <summary>
        ///  Attribute or simple type encode
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                           com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        ///  Content decode; returns whether the reader still stands on content
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                             com.objsys.xbinder.runtime.XBContext xbContext,
                                             bool decodeAllContent)
        {
            try {
                bool moreContent = false;

                if (!elementEmpty) {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (!moreContent) {
                    // An empty element, or one with no child elements, fails here because DATVON
                    // is mandatory.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                string localName = reader.LocalName;

                string nsURI = reader.NamespaceURI;

                // Element DATVON
                if (!com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                        (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                        nsURI,
                        localName)) {
                    // The first child must be DATVON. Any other element name is rejected.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                }

                xbContext.decodeSchemaLocationAttrs(reader);

                // ReadString takes the element's text content. Collapse then turns whitespace runs
                // into single spaces and trims the ends, so "  a\n  b " is stored as "a b".
                string vonValue = reader.ReadString();
                vonValue =
                    com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(vonValue);

                dATVON =
                    vonValue;

                // Moves on to the element after DATVON. The name and namespace are updated only if
                // one exists.
                moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                if (moreContent) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }

                // Element DATBIS
                if (moreContent &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                            (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],
                            nsURI,
                            localName)) {
                    // A fresh wrapper is created on every decode, replacing any earlier DATBIS.
                    dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                    // The nil flag is taken before ReadString, while the reader is still on
                    // DATBIS's start tag, where its attributes can be read.
                    dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper
                        .isElementNilled(reader);

                    xbContext.decodeSchemaLocationAttrs(reader);

                    string bisValue = reader.ReadString();

                    // A nilled element must have no text. For example, DATBIS marked xsi:nil with
                    // text "x" throws, and in that case elemValue is never assigned.
                    if (dATBIS.isNilled) {
                        if (bisValue.Length != 0) {
                            throw
                                new com.objsys.xbinder.runtime.XBException(
                                                                          "nilled element contains content");
                        }
                    }
                    else {
                        bisValue =
                            com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(bisValue);

                        dATBIS.elemValue =
                            bisValue;
                    }

                    // DATBIS is the last particle, so any element the reader now stands on is
                    // trailing content, handled by the check below.
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    // A different element in this position is unexpected; no element at all is an
                    // occurrences error for the required DATBIS.
                    if (moreContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }

                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                }

                // decode passes true, so anything after DATBIS is rejected.
                if (decodeAllContent && moreContent) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

                return moreContent;
            }
            catch (System.Xml.XmlException ex) {
                // The XML parser's exception is rewrapped so that callers see only XBException.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        ///  Content encode
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                             com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // DATVON is written with no presence check. Its text goes out exactly as stored, with
            // no collapsing applied on output.
            encoder.encodeStartElement("DATVON",
                                   _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            string localValue =
                dATVON;

            encoder.encodeChars(localValue);
            encoder.encodeEndElement();

            // DATVON has already been written when this check throws, so the encoder holds partial
            // output.
            if ((object)dATBIS == null) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }

            encoder.encodeStartElement("DATBIS",
                                   _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            // A nilled DATBIS is written as an empty element carrying xsi:nil="true"; otherwise
            // elemValue becomes its text.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                localValue =
                    dATBIS.elemValue;

                encoder.encodeChars(localValue);
            }

            encoder.encodeEndElement();
        }

        /// <summary>
        ///  XML fragment decode
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                   com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            // This runs on the element node, before the attribute loop moves the reader onto
            // attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool hasAtt = reader.MoveToFirstAttribute(); hasAtt; hasAtt = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;

                // Handle schemalocation attributes elsewhere
                if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                }
                decodeAttr(localName, nsURI, prefix, value, null, xbContext);
            }
            validateAttrs(null);

            // When nilled, the element must be empty, and dATVON and dATBIS keep their previous
            // values.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <param name="elemDeclType">XBQualifiedName describing the type of the declaration of the element. This may NOT be the 'actual' type of the element.</param>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                   com.objsys.xbinder.runtime.XBContext xbContext,
                                   com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is added only when the caller's declared type differs from this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // Writes xsi:nil="true" instead of content, and skips the DATBIS presence check.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
