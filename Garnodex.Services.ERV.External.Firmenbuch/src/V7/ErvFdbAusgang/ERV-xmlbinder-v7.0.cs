/*
 * Binds two complex XML element types and one restricted string type of the schema namespace named
 * in XSD_TYPE to C# objects, reading them from an XmlTextReader and writing them through an
 * XBXmlEncoder. Each complex type's public decode records namespaces and whether the element is
 * empty, passes each attribute outside the xsi and xmlns namespaces to decodeAttr, then calls
 * decodeContent, which walks the child elements in schema order and fills the fields. encode
 * mirrors this with encodeAttrs and encodeContent. The elementEmpty flag is shared state that
 * decode must set before decodeContent runs. Optional text fields carry a separate _set flag,
 * while required object fields count as present when non-null.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    using System;
    using com.objsys.xbinder.runtime;
    using System.Collections.Generic;
    using System.Xml;
    /// <summary>
    /// Holds one element whose content is a fixed sequence: an optional Bezug, one or more
    /// EingabeMessageId strings, then Firmenbuchnummer, Aktenzeichen and Dienststellendaten, each
    /// exactly once. decodeContent enforces this order and these counts while reading, and
    /// encodeContent refuses to write an instance that breaks them.
    /// </summary>
    public  class AktenzeichenRueckmeldungTyp : com.objsys.xbinder.runtime.XBComplexType 
    {
        /// <summary>
        /// Qualified schema type name. encode compares it with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AktenzeichenRueckmeldungTyp");
        
        /// <summary>
        /// Set by decode from the start tag before attributes are read. When true, decodeContent
        /// does not advance the reader and reports zero children, which fails because the later
        /// elements are required.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Bezug is optional, so presence is tracked by _set_bezug rather than by null. A null
        /// passed to setBezug still counts as present.
        /// </summary>
        protected string bezug;
        protected bool _set_bezug;
        
        /// <summary>
        /// Null means unset. encodeContent rejects both null and an empty list because at least one
        /// item is required.
        /// </summary>
        protected System.Collections.Generic.IList<string> eingabeMessageId;
        
        protected FirmenbuchnummerTyp firmenbuchnummer;
        
        protected AktenzeichenTyp aktenzeichen;
        
        protected GerichtsdatenTyp dienststellendaten;
        
        /// <summary>
        /// Expected child element names, indexed in schema order: 0 Bezug, 1 EingabeMessageId, 2
        /// Firmenbuchnummer, 3 Aktenzeichen, 4 Dienststellendaten. decodeContent matches the
        /// reader's current namespace and local name against these entries.
        /// </summary>
        protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bezug"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EingabeMessageId"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Firmenbuchnummer"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Aktenzeichen"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Dienststellendaten")};
        
        /// <summary>
        /// Throws XBException when Bezug was never set or was cleared, so callers that may meet an
        /// absent Bezug should test isSetBezug first.
        /// </summary>
        public string getBezug()
        {
            if ((_set_bezug == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field bezug not set");
            }
            return bezug;
        }
        
        public bool isSetBezug()
        {
            return _set_bezug;
        }
        
        /// <summary>
        ///Sets the Bezug element.
        ///</summary>
        
        public void setBezug(string value)
        {
            bezug = value;
            _set_bezug = true;
        }
        
        /// <summary>
        /// This overload only clears the presence flag. The old string stays in the field but is no
        /// longer returned or encoded.
        /// </summary>
        public void setBezug()
        {
            _set_bezug = false;
        }

        /// <summary>
        ///Gets or sets the Bezug element.
        ///</summary>
        public string Bezug
        {
            set
            {
                bezug = value;
                _set_bezug = true;
            }
            get
            {
                if ((_set_bezug == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field bezug not set");
                }
                return bezug;
            }
        }

        /// <summary>
        /// Creates and stores an empty list on the first call, so merely reading the list makes
        /// isSetEingabeMessageId return true. Items are added directly to the returned list.
        /// </summary>
        public IList<string> getEingabeMessageId()
        {
            if ((eingabeMessageId == null))
            {
                eingabeMessageId = new List<string>();
            }
            return eingabeMessageId;
        }
        
        public bool isSetEingabeMessageId()
        {
            return (eingabeMessageId != null);
        }
        
        /// <summary>
        /// After this, the next getter or property read creates a fresh empty list, and encoding
        /// without adding items throws XBOccurrencesException.
        /// </summary>
        public void unsetEingabeMessageId()
        {
            eingabeMessageId = null;
        }

        /// <summary>
        ///Gets the EingabeMessageId element.
        ///</summary>
        public IList<string> EingabeMessageId
        {
            get
            {
                if ((eingabeMessageId == null))
                {
                    eingabeMessageId = new List<string>();
                }
                return eingabeMessageId;
            }
        }
        /// <summary>
        ///Gets the Firmenbuchnummer element.
        ///</summary>
        public FirmenbuchnummerTyp getFirmenbuchnummer()
        {
            // Presence of required object fields is judged by reference only. Passing null to the
            // setter or the property returns the field to the unset state.
            if ((object.ReferenceEquals(firmenbuchnummer, null)))
            {
                throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
            }
            return firmenbuchnummer;
        }
        
        public bool isSetFirmenbuchnummer()
        {
            return  !(object.ReferenceEquals(firmenbuchnummer, null));
        }

        /// <summary>
        ///Sets the Firmenbuchnummer element.
        ///</summary>
        public void setFirmenbuchnummer(FirmenbuchnummerTyp value)
        {
            firmenbuchnummer = value;
        }

        /// <summary>
        ///Gets or sets the Firmenbuchnummer element.
        ///</summary>
        public FirmenbuchnummerTyp Firmenbuchnummer
        {
            set
            {
                firmenbuchnummer = value;
            }
            get
            {
                if ((object.ReferenceEquals(firmenbuchnummer, null)))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
                }
                return firmenbuchnummer;
            }
        }

        /// <summary>
        ///Gets the Aktenzeichen element.
        ///</summary>
        public AktenzeichenTyp getAktenzeichen()
        {
            if ((object.ReferenceEquals(aktenzeichen, null)))
            {
                throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
            }
            return aktenzeichen;
        }
        
        public bool isSetAktenzeichen()
        {
            return  !(object.ReferenceEquals(aktenzeichen, null));
        }

        /// <summary>
        ///Sets the Aktenzeichen element.
        ///</summary>
        public void setAktenzeichen(AktenzeichenTyp value)
        {
            aktenzeichen = value;
        }

        /// <summary>
        ///Gets or sets the Aktenzeichen element.
        ///</summary>
        public AktenzeichenTyp Aktenzeichen
        {
            set
            {
                aktenzeichen = value;
            }
            get
            {
                if ((object.ReferenceEquals(aktenzeichen, null)))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
                }
                return aktenzeichen;
            }
        }

        /// <summary>
        ///Gets the Dienststellendaten element.
        ///</summary>
        public GerichtsdatenTyp getDienststellendaten()
        {
            if ((object.ReferenceEquals(dienststellendaten, null)))
            {
                throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
            }
            return dienststellendaten;
        }
        
        public bool isSetDienststellendaten()
        {
            return  !(object.ReferenceEquals(dienststellendaten, null));
        }

        /// <summary>
        ///Sets the Dienststellendaten element.
        ///</summary>
        public void setDienststellendaten(GerichtsdatenTyp value)
        {
            dienststellendaten = value;
        }

        /// <summary>
        ///Gets or sets the Dienststellendaten element.
        ///</summary>
        public GerichtsdatenTyp Dienststellendaten
        {
            set
            {
                dienststellendaten = value;
            }
            get
            {
                if ((object.ReferenceEquals(dienststellendaten, null)))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
                }
                return dienststellendaten;
            }
        }

        /// <summary>
        /// These attribute hooks act for a type with no attributes: validation does nothing,
        /// decodeAttr consumes nothing, and encodeAttrs writes nothing. They are virtual, so a
        /// derived type can override them.
        /// </summary>
        protected virtual void  validateAttrs(System.Boolean[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// Returning false means the attribute was not consumed. decode ignores the result, so
        /// unknown attributes pass without error.
        /// </summary>
        protected virtual bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        
        protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Reads the child elements in schema order and returns whether another child element
        /// follows the last one consumed. With decodeAllContent true, such a trailing element is an
        /// error. A caller passing false can go on reading further siblings from the same reader.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            bool more;
            string localName = null;
            string nsURI = null;
            
            try
            {
                // An empty element has no children to reach, so the reader is not moved.
                if (elementEmpty)
                {
                    more = false;
                }
                else
                {
                    // Advances to the next child start element. A false result means none was
                    // found before the parent ends.
                    more = (com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader));
                }

                if (more)
                {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
                else
                {
                    // Having no children at all is reported as zero occurrences, since
                    // EingabeMessageId, Firmenbuchnummer, Aktenzeichen and Dienststellendaten are
                    // all required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                
                // elements : Bezug minOcc=0 maxOcc=1
                // elements : EingabeMessageId minOcc=1 maxOcc=unbounded
                // elements : Firmenbuchnummer minOcc=1 maxOcc=1
                // elements : Aktenzeichen minOcc=1 maxOcc=1
                // elements : Dienststellendaten minOcc=1 maxOcc=1
                
                if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0]), nsURI, localName))
                {
                    // special handling of xsi:schemaLocation and xsi:noNamespaceSchemaLocation attributes
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    // Bezug is a simple text element. ReadString collects its text content, and
                    // BezugTyp.decode converts or checks it before the presence flag is set.
                    string str = reader.ReadString();
                    
                    bezug = BezugTyp.decode(str, xbContext);
                    _set_bezug = true;
                    // The current name is refreshed after each consumed element, so the next
                    // particle test sees the following sibling.
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }

                // n counts the EingabeMessageId items read. The list is replaced rather than
                // appended to, so decoding into a reused object drops its earlier items.
                int n = 0;
                eingabeMessageId = new List<string>();
                if (more)
                {
                    // Repeats while the current element is EingabeMessageId. For children Bezug,
                    // EingabeMessageId, EingabeMessageId, Firmenbuchnummer, the loop runs twice,
                    // leaves n at 2 and stops with the reader on Firmenbuchnummer.
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1]), nsURI, localName))
                    {
                        // special handling of xsi:schemaLocation and xsi:noNamespaceSchemaLocation attributes
                        xbContext.decodeSchemaLocationAttrs(reader);
                        
                        string str = reader.ReadString();
                        string itemValue = EingabeMessageIdTyp.decode(str, xbContext);
                        
                        eingabeMessageId.Add(itemValue);
                        n++;
                        more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // Running out of children inside the loop leaves more false. With n at
                        // least 1, the checks below then report a missing Firmenbuchnummer.
                        if (more == false)
                        {
                            break;
                        }
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                
                // Zero items and no further children end decoding here. For example, a parent
                // holding only Bezug fails with an occurrence count of 0.
                if ((n < 1) && (more == false))
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(n, "eingabeMessageId");
                }
                
                // Zero items followed by another element are reported as an unexpected element
                // rather than as a count. For example, Firmenbuchnummer appearing right after
                // Bezug fails this way.
                if ((n == 0) && more)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                }
                
                // Each required element follows the same three-way check. A matching name decodes
                // it, a different element is unexpected, and running out of children is an
                // occurrence error of 0.
                if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2]), nsURI, localName))
                {
                    firmenbuchnummer = new FirmenbuchnummerTyp();
                    // special handling of xsi:schemaLocation and xsi:noNamespaceSchemaLocation attributes
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The nested object decodes its own subtree from the shared reader, with
                    // isNilled and hasDefault both false.
                    firmenbuchnummer.decode(reader, xbContext, false, false);
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else if (more)
                {
                    // Element mismatch - unexpected element
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "firmenbuchnummer");
                }
                
                if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3]), nsURI, localName))
                {
                    aktenzeichen = new AktenzeichenTyp();
                    // special handling of xsi:schemaLocation and xsi:noNamespaceSchemaLocation attributes
                    xbContext.decodeSchemaLocationAttrs(reader);
                    aktenzeichen.decode(reader, xbContext, false, false);
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else if (more)
                {
                    // Element mismatch - unexpected element
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzeichen");
                }
                
                if (more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4]), nsURI, localName))
                {
                    dienststellendaten = new GerichtsdatenTyp();
                    // special handling of xsi:schemaLocation and xsi:noNamespaceSchemaLocation attributes
                    xbContext.decodeSchemaLocationAttrs(reader);
                    dienststellendaten.decode(reader, xbContext, false, false);
                    // Names are not refreshed here, because the only remaining check reads them
                    // from the reader directly.
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (more)
                {
                    // Element mismatch - unexpected element
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststellendaten");
                }

                // A child after Dienststellendaten is rejected only when the caller asked for all
                // content to be consumed.
                if (decodeAllContent && more)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (System.Xml.XmlException xmle)
            {
                // XML syntax errors from the reader are rethrown as XBException, with the original
                // kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
            }
            
            return (more);
        }
        
        /// <summary>
        /// Writes the children in the order decodeContent expects and checks the required fields as
        /// it goes. An exception part way through leaves the earlier elements already written to
        /// the encoder.
        /// </summary>
        protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Bezug is written only when its flag is set, whatever the field holds.
            if (_set_bezug)
            {
                encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                string str = BezugTyp.encode(bezug, xbContext);
                encoder.encodeChars(str);
                encoder.encodeEndElement();
            }
            
            // At least one EingabeMessageId is required. A null list and an empty list both throw
            // XBOccurrencesException with a count of 0.
            if (((eingabeMessageId == null) || (eingabeMessageId.Count < 1)))
            {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(((eingabeMessageId == null)) ? 0 : eingabeMessageId.Count);
            }
            if ((eingabeMessageId != null))
            {
                System.Collections.IEnumerator enumerator1 = eingabeMessageId.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    string itemValue = ((string) enumerator1.Current);
                    
                    encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                    // Each item passes through EingabeMessageIdTyp.encode before its characters
                    // are written.
                    string str = EingabeMessageIdTyp.encode(itemValue, xbContext);
                    encoder.encodeChars(str);
                    encoder.encodeEndElement();
                }
            }
            
            // Required object fields are checked just before they are written. Because checks and
            // output are interleaved, a missing Aktenzeichen fails after Firmenbuchnummer has
            // already been emitted.
            if ((object.ReferenceEquals(firmenbuchnummer, null)))
            {
                throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
            }
            encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // The child writes its own namespaces, attributes and content inside the start tag
            // opened above. Passing null as elemDeclType means it writes no xsi:type.
            firmenbuchnummer.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            
            if ((object.ReferenceEquals(aktenzeichen, null)))
            {
                throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
            }
            encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            aktenzeichen.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            
            if ((object.ReferenceEquals(dienststellendaten, null)))
            {
                throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
            }
            encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            dienststellendaten.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Reads one element of this type, with the reader positioned on its start tag. isNilled
        /// requires the element to be empty and skips content decoding; hasDefault is not used
        /// here.
        /// </summary>
        public virtual void  decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Read any Namespace declarations
            base.decodeNamespaces(reader);

            // Taken while the reader still sits on the element node, before MoveToFirstAttribute
            // moves it onto the attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            // Decode the attributes
            bool more;
            more = reader.MoveToFirstAttribute();
            while (more)
            {
                string attrValue = reader.Value;
                string nsURI = (string)reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = (string) reader.Prefix;
                // xsi and xmlns attributes are left out. Namespace declarations were already read
                // by decodeNamespaces, and schema-location attributes are handled per child in
                // decodeContent.
                if ((nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && 
                    (nsURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0))
                {
                    decodeAttr(localName, nsURI, prefix, attrValue,
                               (System.Boolean[])null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }
            // Called with null presence flags because this type tracks no attribute presence.
            validateAttrs((System.Boolean[])null);
            
            // Decode the content
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes one element's namespaces, attributes and content. The caller writes the start and
        /// end tags, as encodeContent does for the child types. With ignoreContent true,
        /// xsi:nil="true" is written in place of any children.
        /// </summary>
        public virtual void  encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            
            // xsi:type is written only when a declared type is given and differs from this type's
            // name. A null or equal name writes none.
            if ((object.ReferenceEquals(elemDeclType, null) == false) && (!XSD_TYPE.equals(elemDeclType)))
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
}
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    using System;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Static helper for a restricted string of at most 7 characters matching the pattern
    /// [A-Z0-9]*. The private constructor keeps it from being instantiated.
    /// </summary>
    public  class CodeTyp
    {
        private  CodeTyp()
        {
        }
        
        /// <summary>
        /// Built once in the static constructor and shared by all calls.
        /// </summary>
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
        
        static CodeTyp()
        {
            patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            patternValidator.addPattern("[A-Z0-9]*");
        }
        
        /// <summary>
        /// Returns the value unchanged after its checks. An 8-character value throws
        /// XBLengthVioException carrying 8, while a 7-character value goes on to the pattern check.
        /// A null value fails with NullReferenceException at the Length read.
        /// </summary>
        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (value.Length > 7)
            {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return (value);
        }
        
        /// <summary>
        /// Uses the same limits as encode, but the pattern is checked before the length, so the
        /// validator sees text of any length first.
        /// </summary>
        public static string decode(System.String text, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            patternValidator.validate(text);
            if (text.Length > 7)
            {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
            }
            return (text);
        }
    }
}
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    using System;
    using com.objsys.xbinder.runtime;
    using System.Xml;
    
    /// <summary>
    /// Extends AdresseTyp with one optional trailing Code element. The inherited content is decoded
    /// and encoded first, then Code.
    /// </summary>
    public  class EmpfaengerTyp : AdresseTyp 
    {
        public static readonly  com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EmpfaengerTyp");
        
        /// <summary>
        /// Presence is tracked by _set_code, so a null passed to setCode still counts as present.
        /// </summary>
        protected string code;
        protected bool _set_code;
        
        /// <summary>
        /// Holds a single particle: index 0 is the Code element name.
        /// </summary>
        protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Code")};
        
        public string getCode()
        {
            if ((_set_code == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field code not set");
            }
            return code;
        }
        
        public bool isSetCode()
        {
            return _set_code;
        }
        
        /// <summary>
        ///Sets the Code element.
        ///</summary>
        public void setCode(string value)
        {
            code = value;
            _set_code = true;
        }
        
        /// <summary>
        /// This overload only clears the presence flag. The stored string stays but is no longer
        /// returned or encoded.
        /// </summary>
        public void setCode()
        {
            _set_code = false;
        }

        /// <summary>
        ///Gets or sets the Code element.
        ///</summary>
        public string Code
        {
            set
            {
                code = value;
                _set_code = true;
            }
            get
            {
                if ((_set_code == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field code not set");
                }
                return code;
            }
        }
        /// <summary>
        /// The attribute overrides only delegate to AdresseTyp, so attribute handling is entirely
        /// the base type's, and decodeAttr returns the base's answer.
        /// </summary>
        protected override void  validateAttrs(System.Boolean[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        protected override bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }
            return false;
        }
        
        protected override void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }
        
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            bool more;
            string localName = null;
            string nsURI = null;
            
            try
            {
                // Base content is read with decodeAllContent false, so the base does not reject a
                // Code element following its own children. Its result tells whether such an
                // element is current.
                more = base.decodeContent(reader, xbContext, false);

                if (more)
                {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
                // elements : Code minOcc=0 maxOcc=1
                
                if (more && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0]), nsURI, localName)))
                {
                    // special handling of xsi:schemaLocation and xsi:noNamespaceSchemaLocation attributes
                    xbContext.decodeSchemaLocationAttrs(reader);
                    
                    // Code is read as text and checked by CodeTyp.decode. For example, a value
                    // longer than 7 characters throws XBLengthVioException.
                    string str = reader.ReadString();
                    
                    code = CodeTyp.decode(str, xbContext);
                    _set_code = true;
                    more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                // When all content must be consumed, anything after Code, or an unmatched element
                // where Code would be, ends decoding with an unexpected-element error.
                if (decodeAllContent && more)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (System.Xml.XmlException xmle)
            {
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
            }
            
            return (more);
        }
        
        protected override void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // The base children come first, so the output order matches what decodeContent reads.
            base.encodeContent(encoder, xbContext);
            if (_set_code)
            {
                encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // The Code start tag is already written when CodeTyp.encode checks the value for
                // length and pattern.
                string str = CodeTyp.encode(code, xbContext);
                encoder.encodeChars(str);
                encoder.encodeEndElement();
            }
        }
        
        /// <summary>
        /// Reads namespaces, the empty-element flag and attributes, then content. decodeContent
        /// resolves to this type's override, so Code is read after the inherited children.
        /// </summary>
        public override void  decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Read any Namespace declarations
            base.decodeNamespaces(reader);

            // Written to the field inherited from AdresseTyp, while the reader is still on the
            // element node, before the attribute loop.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            // Decode the attributes
            bool more;
            more = reader.MoveToFirstAttribute();
            while (more)
            {
                string attrValue = reader.Value;
                string nsURI = (string)reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = (string) reader.Prefix;
                if ((nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && 
                    (nsURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0))
                {
                    decodeAttr(localName, nsURI, prefix, attrValue,
                               (System.Boolean[])null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }
            validateAttrs((System.Boolean[])null);
            
            // Decode the content
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes xsi:type with this type's name when the element is encoded under a declared type
        /// with a different name.
        /// </summary>
        public override void  encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            
            if ((object.ReferenceEquals(elemDeclType, null) == false) && (!XSD_TYPE.equals(elemDeclType)))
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
}
