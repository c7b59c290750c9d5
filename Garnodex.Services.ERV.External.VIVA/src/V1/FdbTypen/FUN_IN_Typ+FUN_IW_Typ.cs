using System;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    /// Content model: exactly one KEY, then an optional choice held in FUN_IN_Typ_2, then zero or
    /// more RECHTSTATSACHE elements, in that order.
    /// </summary>
    public class FUN_IN_Typ : XBComplexType
    {
        protected bool elementEmpty;

        protected KEY_FUN_Typ kEY;

        protected FUN_IN_Typ_2 fUN_IN_Typ_2;

        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Gets the required value of this element.
        /// </summary>
        /// <returns>kEY</returns>
        /// <exception cref='XBException'> if the required value is not set in this element.
        /// </exception>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        /// <summary>
        /// Checks whether the required value of this element is set.
        /// </summary>
        /// <returns>true if kEY has a value, false if no value is set</returns>
        public bool isSetKEY()
        {
            return kEY != null;
        }

        /// <summary>
        /// Sets the required value of this element to the specified value.
        /// </summary>
        /// <param name='value'>the new value for kEY</param>
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }

        /// <summary>
        /// Gets the required value, or sets to the specified value if the value is not set.
        /// </summary>
        /// <value>the required value of kEY</value>
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }

        /// <summary>
        /// Gets the required value of this element.
        /// </summary>
        /// <returns>fUN_IN_Typ_2</returns>
        /// <exception cref='XBException'> if the required value is not set in this element.
        /// </exception>
        public FUN_IN_Typ_2 getFUN_IN_Typ_2()
        {
            if (fUN_IN_Typ_2 == null)
            {
                throw new XBException("field fUN_IN_Typ_2 not set");
            }
            return fUN_IN_Typ_2;
        }

        /// <summary>
        /// Checks whether the required value of this element is set.
        /// </summary>
        /// <returns>true if fUN_IN_Typ_2 has a value, false if no value is set</returns>
        public bool isSetFUN_IN_Typ_2()
        {
            return fUN_IN_Typ_2 != null;
        }

        /// <summary>
        /// Sets the required value of this element to the specified value.
        /// </summary>
        /// <param name='value'>the new value for fUN_IN_Typ_2</param>
        public void setFUN_IN_Typ_2(FUN_IN_Typ_2 value)
        {
            fUN_IN_Typ_2 = value;
        }

        /// <summary>
        /// Gets the required value, or sets to the specified value if the value is not set.
        /// </summary>
        /// <value>the required value of fUN_IN_Typ_2</value>
        public FUN_IN_Typ_2 FUN_IN_Typ_2
        {
            get
            {
                if (fUN_IN_Typ_2 == null)
                {
                    throw new XBException("field fUN_IN_Typ_2 not set");
                }
                return fUN_IN_Typ_2;
            }
            set
            {
                fUN_IN_Typ_2 = value;
            }
        }

        /// <summary>
        /// Gets the list of rECHTSTATSACHE. This method always returns a valid non-null value.
        /// </summary>
        /// <returns>the value of this array attribute</returns>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            // The getter creates the list on first use, so after calling it isSetRECHTSTATSACHE
            // returns true. Callers can add items directly to the returned list.
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }

            return rECHTSTATSACHE;
        }

        /// <summary>
        /// Checks whether this array attribute is set.
        /// </summary>
        /// <returns>true if rECHTSTATSACHE has a value, false if no value is set</returns>
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Unsets this array attribute.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            // After unset, encodeContent writes no RECHTSTATSACHE elements, the same as an empty
            // list.
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Gets the value of this array attribute, creating an empty list if the value is not set.
        /// </summary>
        /// <value>the list of rECHTSTATSACHE</value>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }

                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Validate attributes after they have been decoded.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Decode individual attribute.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }


        /// <summary>
        /// Encode attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Decode child elements.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool elementPresent;
                if (!elementEmpty)
                {
                    // The reader starts on this element's start tag; this moves it to the first
                    // child element. When checkEmptyElement already reported a self-closing tag,
                    // the move is skipped, because there is no content to read and no end tag to
                    // pair it with.
                    elementPresent = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    elementPresent = false;
                }

                if (elementPresent)
                {
                    // Get element name and namespace.
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    // Loop through elements.
                    if (elementPresent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
                    {
                        // Decode element with name KEY.
                        kEY = new KEY_FUN_Typ();
                        // Schema-location attributes on the child are consumed by the context
                        // before the child decodes itself, so the child's own attribute loop never
                        // sees them as unknown attributes.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);

                        // Get next element.
                        elementPresent = XMLStreamHelper.moveToContentElement(reader);
                        if (elementPresent)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (elementPresent)
                        {
                            // Element does not belong to the sequence.
                            throw new XBUnexpectedElementException(nsURI, localName);
                        }
                        else
                        {
                            // Min occurs not reached.
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // Loop through elements.
                    // Decode element with name fUN_IN_Typ_2.
                    if (elementPresent && FUN_IN_Typ_2.acceptsElem(nsURI, localName))
                    {
                        // Decode choice with name fUN_IN_Typ_2.
                        fUN_IN_Typ_2 = new FUN_IN_Typ_2();
                        fUN_IN_Typ_2.decode(reader, xbContext);

                        // Get next element.
                        elementPresent = !XMLStreamHelper.isEndContent(reader);
                        if (elementPresent)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }

                    // Loop through repeating elements.
                    int rECHTSTATSACHE_occurs = 0;
                    // The list is replaced on every decode, so after a successful decode
                    // isSetRECHTSTATSACHE is true even when the input has no RECHTSTATSACHE
                    // element. Entries left from an earlier decode of the same object are dropped.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    if (elementPresent)
                    {
                        // Any number of RECHTSTATSACHE elements, including none, may follow, and
                        // they are kept in document order. For example, with KEY,
                        // FUN_FUNKTIONSDATEN and two RECHTSTATSACHE children, the loop runs twice
                        // and rECHTSTATSACHE_occurs ends at 2. The count is only kept and never
                        // checked against a limit.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
                        {
                            // Decode element with name RECHTSTATSACHE.

                            RECHTSTATSACHE_Typ rECHTSTATSACHE_element;
                            rECHTSTATSACHE_element = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHE_element.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHE_element);
                            ++rECHTSTATSACHE_occurs;

                            // Get next element.
                            elementPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementPresent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }

                    // After the sequence, any element still present does not fit the schema order:
                    // a second KEY, a second choice, or a RECHTSTATSACHE placed before the choice.
                    // With decodeAllContent that is an error, not something to skip. When
                    // decodeAllContent is false the caller receives true and handles the leftover
                    // element itself.
                    if (decodeAllContent && elementPresent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or has no child elements. KEY is required,
                    // so an element with no children cannot decode, and an XBOccurrencesException
                    // is thrown instead of returning an object with KEY unset.
                    throw new XBOccurrencesException(0);
                }
                return elementPresent;
            }
            catch (XmlException e)
            {
                // Malformed XML from the reader is rethrown as XBException, so callers catch one
                // exception type for both binding errors and parse errors.
                throw new XBException(e.ToString(), e);
            }
        }


        /// <summary>
        /// Encode child elements.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // The same rule is applied on output: an object without KEY cannot be written. The
            // check runs before anything is encoded, so no partial element is produced.
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }

            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // The choice and the fact list are optional on output. A null choice writes nothing.
            // The choice writes its own element name because it has no wrapper element. A null or
            // empty list writes no RECHTSTATSACHE elements. The output order KEY, choice,
            // RECHTSTATSACHE must match the order decodeContent expects.
            if (fUN_IN_Typ_2 != null)
            {
                fUN_IN_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_item in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

       /// <summary>
        /// XML Schema type of this element as a qualified name object.
        /// Corresponds to the QName, XSD_TYPE, of the XML element.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_IN_Typ");

        /// <summary>
        /// The index order is relied on by decodeContent: [0] is KEY and [1] is RECHTSTATSACHE. The
        /// choice elements are matched through FUN_IN_Typ_2.acceptsElem, not through this table.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"KEY"), new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"RECHTSTATSACHE")};

        /// <summary>
        /// Decode this element from an XML input stream.
        /// </summary>
        /// <param name='reader'>XML input stream</param>
        /// <param name='xbContext'>XML binding context</param>
        /// <param name='isNilled'>true if this element has attribute nil whose value is true</param>
        /// <param name='hasDefault'>true if this element has attribute default</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Decode namespaces.
            decodeNamespaces(reader);

            // Check if element is empty.
            // Potential race condition: despite performing the empty element check
            // followed by an eager read the reader might still complain about premature
            // end of the stream. There is not a lot that can be done to avoid this reliably.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Decode attributes.
            bool hasAttr = reader.MoveToFirstAttribute();
            while (hasAttr)
            {
                string text = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil and
                // schema-location attributes) and namespace declarations are handled elsewhere.
                // Only the remaining attributes reach decodeAttr, which in this type accepts none
                // and returns false without raising an error.
                if (nsURI.CompareTo(@"http://www.w3.org/2001/XMLSchema-instance") != 0 && nsURI.CompareTo(@"http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, nsURI, prefix, text, null, xbContext);
                }
                 hasAttr = reader.MoveToNextAttribute();
            }


            // Validate attributes
            validateAttrs(null);

            // Check if element is nilled.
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
        /// Encode this element to an XML output stream.
        /// </summary>
        /// <param name='encoder'>XML output stream</param>
        /// <param name='xbContext'>XML binding context</param>
        /// <param name='elemDeclType'>
        /// element declared XSD type (or null to rely on auto detect).
        /// </param>
        /// <param name='ignoreContent'>
        /// Encodes xsi:nil attribute.
        /// </param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode namespace prefixes.
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller declared a different type. When
            // elemDeclType is null or equal to XSD_TYPE, no type attribute is emitted.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                // Encode element type info.
                encoder.encodeXsiType(XSD_TYPE);

            }

            // Encode attributes.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent the element is written as xsi:nil="true" and no children are
            // written, so the KEY check in encodeContent is bypassed.
            if (ignoreContent)
            {
                // Encode nil value.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // Encode element content.
                encodeContent(encoder, xbContext);
            }
        }
    }

    /// <summary>
    /// Holds at most one of two alternatives. _whichField records which alternative is current, and
    /// only that field is read or written. The other backing field may still hold a stale value
    /// from an earlier set, but it is never used.
    /// </summary>
    public class FUN_IW_Typ_2
    {
        protected FUN_IW_Typ_2.Choice _whichField;


        ///<summary>
        ///Enum for choice 
        ///</summary>
        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG
        };


        /// <summary>
        /// XML Schema type of this element/type as a qualified name object.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_IW_Typ_2");

        protected static object[] particleInfo = new object[] {new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_FUNKTIONSDATEN"), new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_LOESCHUNG")};

        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            return false;
        }

        protected bool elementEmpty;

        protected FU_DKZ10_IW_Typ fUN_FUNKTIONSDATEN;

        protected string fUN_LOESCHUNG;

        /// <summary>
        /// Gets the required value of this element.
        /// </summary>
        /// <returns>fUN_FUNKTIONSDATEN</returns>
        /// <exception cref='XBException'> if the required value is not set in this element.
        /// </exception>
        public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN()
        {
            // Getters check the tag, not the value. After setFUN_FUNKTIONSDATEN(null) this returns
            // null instead of throwing, and encode would then fail when it writes the element.
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Checks whether the required value of this element is set.
        /// </summary>
        /// <returns>true if fUN_FUNKTIONSDATEN has a value, false if no value is set</returns>
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Sets the required value of this element to the specified value.
        /// </summary>
        /// <param name='value'>the new value for fUN_FUNKTIONSDATEN</param>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IW_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Gets the required value, or sets to the specified value if the value is not set.
        /// </summary>
        /// <value>the required value of fUN_FUNKTIONSDATEN</value>
        public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }

        /// <summary>
        /// Gets the required value of this element.
        /// </summary>
        /// <returns>fUN_LOESCHUNG</returns>
        /// <exception cref='XBException'> if the required value is not set in this element.
        /// </exception>
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }

        /// <summary>
        /// Checks whether the required value of this element is set.
        /// </summary>
        /// <returns>true if fUN_LOESCHUNG has a value, false if no value is set</returns>
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Sets the required value of this element to the specified value.
        /// </summary>
        /// <param name='value'>the new value for fUN_LOESCHUNG</param>
        public void setFUN_LOESCHUNG(string value)
        {
            // Setting one alternative switches the tag away from the other. The previously set
            // value is kept in its field but becomes unreachable through the getters.
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }

        /// <summary>
        /// Unsets this element.
        /// Note that unsetting this element will also change which choice field is set.
        /// </summary>
        public void setFUN_LOESCHUNG()
        {
            // This overload takes no value and unsets the whole choice, whichever alternative was
            // set. Afterwards encode writes nothing.
            _whichField = Choice.None;
        }

        /// <summary>
        /// Gets the required value, or sets to the specified value if the value is not set.
        /// </summary>
        /// <value>the required value of fUN_LOESCHUNG</value>
        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set
            {
                fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }

        ///<summary>
        ///Get which choice field is set.
        ///</summary>
        /// <returns>
        ///The enum tag for the set choice.
        ///</returns>
        ///<see cref="FUN_IW_Typ_2.Choice">
        ///Choice</see>
        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// Decode this element from an XML input stream.
        /// </summary>
        /// <param name='reader'>XML input stream</param>
        /// <param name='xbContext'>XML binding context</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    // Decode individual particle.
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
                    {
                        // Decode element with name FUN_FUNKTIONSDATEN.
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        // The tag is set only after the child decoded without error, so a failed
                        // decode leaves the previous choice in place.
                        _whichField = Choice.fUN_FUNKTIONSDATEN;
                        XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
                    {
                        // Decode element with name FUN_LOESCHUNG.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // FUN_LOESCHUNG is a simple-content element. Its text goes through
                        // DKZ99_Typ, which also converts it back on encode, so both directions use
                        // the same rules.
                        string text = reader.ReadString();
                        fUN_LOESCHUNG = DKZ99_Typ.decode(text, xbContext);
                        _whichField = Choice.fUN_LOESCHUNG;
                        XMLStreamHelper.moveToContentElement(reader);
                    }
                }

            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Encode this element to an XML output stream.
        /// </summary>
        /// <param name='encoder'>XML output stream</param>
        /// <param name='xbContext'>XML binding context</param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // With no alternative set, nothing is written. The choice is optional inside its
            // parent. The default case throws only for a tag value outside the enum.
            if (_whichField != Choice.None)
            {
                // Encode individual choice particle.
                switch (_whichField)
                {
                    case Choice.fUN_FUNKTIONSDATEN:
                        // Encode element with name FUN_FUNKTIONSDATEN.
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        // Encode element with name FUN_LOESCHUNG.
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        String fUN_LOESCHUNG_text = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(fUN_LOESCHUNG_text);
                        encoder.encodeEndElement();
                        break;
                    default:
                        throw new XBException("no field set for choice group");
                }
            }
        }
    }

    /// <summary>
    /// Same layout and rules as FUN_IN_Typ, with the choice held in FUN_IW_Typ_2 (function data or
    /// deletion) instead of FUN_IN_Typ_2.
    /// </summary>
    public class FUN_IW_Typ : XBComplexType
    {
        protected bool elementEmpty;

        protected KEY_FUN_Typ kEY;

        protected FUN_IW_Typ_2 fUN_IW_Typ_2;

        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Gets the required value of this element.
        /// </summary>
        /// <returns>kEY</returns>
        /// <exception cref='XBException'> if the required value is not set in this element.
        /// </exception>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        /// <summary>
        /// Checks whether the required value of this element is set.
        /// </summary>
        /// <returns>true if kEY has a value, false if no value is set</returns>
        public bool isSetKEY()
        {
            return kEY != null;
        }

        /// <summary>
        /// Sets the required value of this element to the specified value.
        /// </summary>
        /// <param name='value'>the new value for kEY</param>
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }

        /// <summary>
        /// Gets the required value, or sets to the specified value if the value is not set.
        /// </summary>
        /// <value>the required value of kEY</value>
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }

        /// <summary>
        /// Gets the required value of this element.
        /// </summary>
        /// <returns>fUN_IW_Typ_2</returns>
        /// <exception cref='XBException'> if the required value is not set in this element.
        /// </exception>
        public FUN_IW_Typ_2 getFUN_IW_Typ_2()
        {
            if (fUN_IW_Typ_2 == null)
            {
                throw new XBException("field fUN_IW_Typ_2 not set");
            }
            return fUN_IW_Typ_2;
        }

        /// <summary>
        /// Checks whether the required value of this element is set.
        /// </summary>
        /// <returns>true if fUN_IW_Typ_2 has a value, false if no value is set</returns>
        public bool isSetFUN_IW_Typ_2()
        {
            return fUN_IW_Typ_2 != null;
        }

        /// <summary>
        /// Sets the required value of this element to the specified value.
        /// </summary>
        /// <param name='value'>the new value for fUN_IW_Typ_2</param>
        public void setFUN_IW_Typ_2(FUN_IW_Typ_2 value)
        {
            fUN_IW_Typ_2 = value;
        }

        /// <summary>
        /// Gets the required value, or sets to the specified value if the value is not set.
        /// </summary>
        /// <value>the required value of fUN_IW_Typ_2</value>
        public FUN_IW_Typ_2 FUN_IW_Typ_2
        {
            get
            {
                if (fUN_IW_Typ_2 == null)
                {
                    throw new XBException("field fUN_IW_Typ_2 not set");
                }
                return fUN_IW_Typ_2;
            }
            set
            {
                fUN_IW_Typ_2 = value;
            }
        }

        /// <summary>
        /// Gets the list of rECHTSTATSACHE. This method always returns a valid non-null value.
        /// </summary>
        /// <returns>the value of this array attribute</returns>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }

            return rECHTSTATSACHE;
        }

        /// <summary>
        /// Checks whether this array attribute is set.
        /// </summary>
        /// <returns>true if rECHTSTATSACHE has a value, false if no value is set</returns>
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Unsets this array attribute.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Gets the value of this array attribute, creating an empty list if the value is not set.
        /// </summary>
        /// <value>the list of rECHTSTATSACHE</value>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }

                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Validate attributes after they have been decoded.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Decode individual attribute.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }


        /// <summary>
        /// Encode attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Decode child elements.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool elementPresent;
                if (!elementEmpty)
                {
                    elementPresent = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    elementPresent = false;
                }

                if (elementPresent)
                {
                    // Get element name and namespace.
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    // Loop through elements.
                    if (elementPresent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
                    {
                        // Decode element with name KEY.
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);

                        // Get next element.
                        elementPresent = XMLStreamHelper.moveToContentElement(reader);
                        if (elementPresent)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (elementPresent)
                        {
                            // Element does not belong to the sequence.
                            throw new XBUnexpectedElementException(nsURI, localName);
                        }
                        else
                        {
                            // Min occurs not reached.
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // Loop through elements.
                    // Decode element with name fUN_IW_Typ_2.
                    if (elementPresent && FUN_IW_Typ_2.acceptsElem(nsURI, localName))
                    {
                        // Decode choice with name fUN_IW_Typ_2.
                        fUN_IW_Typ_2 = new FUN_IW_Typ_2();
                        fUN_IW_Typ_2.decode(reader, xbContext);

                        // Get next element.
                        elementPresent = !XMLStreamHelper.isEndContent(reader);
                        if (elementPresent)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }

                    // Loop through repeating elements.
                    int rECHTSTATSACHE_occurs = 0;
                    // Replaced on every decode, so isSetRECHTSTATSACHE is true after any
                    // successful decode, even when the list is empty.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    if (elementPresent)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
                        {
                            // Decode element with name RECHTSTATSACHE.

                            RECHTSTATSACHE_Typ rECHTSTATSACHE_element;
                            rECHTSTATSACHE_element = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHE_element.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHE_element);
                            ++rECHTSTATSACHE_occurs;

                            // Get next element.
                            elementPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!elementPresent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }

                    // A leftover element after RECHTSTATSACHE breaks the sequence order and is
                    // rejected when decodeAllContent is true.
                    if (decodeAllContent && elementPresent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return elementPresent;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }


        /// <summary>
        /// Encode child elements.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // KEY is required on output. Encoding stops before any child is written.
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }

            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fUN_IW_Typ_2 != null)
            {
                fUN_IW_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_item in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

       /// <summary>
        /// XML Schema type of this element as a qualified name object.
        /// Corresponds to the QName, XSD_TYPE, of the XML element.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_IW_Typ");

        /// <summary>
        /// decodeContent relies on index 0 being KEY and index 1 being RECHTSTATSACHE.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"KEY"), new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"RECHTSTATSACHE")};

        /// <summary>
        /// Decode this element from an XML input stream.
        /// </summary>
        /// <param name='reader'>XML input stream</param>
        /// <param name='xbContext'>XML binding context</param>
        /// <param name='isNilled'>true if this element has attribute nil whose value is true</param>
        /// <param name='hasDefault'>true if this element has attribute default</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Decode namespaces.
            decodeNamespaces(reader);

            // Check if element is empty.
            // Potential race condition: despite performing the empty element check
            // followed by an eager read the reader might still complain about premature
            // end of the stream. There is not a lot that can be done to avoid this reliably.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Decode attributes.
            bool hasAttr = reader.MoveToFirstAttribute();
            while (hasAttr)
            {
                string text = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped. decodeAttr in this type accepts no other
                // attribute and ignores it without error.
                if (nsURI.CompareTo(@"http://www.w3.org/2001/XMLSchema-instance") != 0 && nsURI.CompareTo(@"http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, nsURI, prefix, text, null, xbContext);
                }
                 hasAttr = reader.MoveToNextAttribute();
            }


            // Validate attributes
            validateAttrs(null);

            // Check if element is nilled.
            if (isNilled)
            {
                // A nilled element must be empty. KEY stays unset.
                XMLStreamHelper.assertEmptyElement(reader);

            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Encode this element to an XML output stream.
        /// </summary>
        /// <param name='encoder'>XML output stream</param>
        /// <param name='xbContext'>XML binding context</param>
        /// <param name='elemDeclType'>
        /// element declared XSD type (or null to rely on auto detect).
        /// </param>
        /// <param name='ignoreContent'>
        /// Encodes xsi:nil attribute.
        /// </param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode namespace prefixes.
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                // Encode element type info.
                encoder.encodeXsiType(XSD_TYPE);

            }

            // Encode attributes.
            encodeAttrs(encoder, xbContext);

            // xsi:nil output skips encodeContent and therefore also skips the KEY check.
            if (ignoreContent)
            {
                // Encode nil value.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // Encode element content.
                encodeContent(encoder, xbContext);
            }
        }
    }
}
