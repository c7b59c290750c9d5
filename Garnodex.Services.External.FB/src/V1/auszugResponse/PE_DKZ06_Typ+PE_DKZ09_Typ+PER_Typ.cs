/*
 * Binds three XML complex types of an excerpt response to objects and back. PER_Typ holds a PNR
 * attribute and five optional repeating child lists, while PE_DKZ06_Typ and PE_DKZ09_Typ extend
 * ATTRIBUT_Typ with optional child elements of their own. Reading goes through decode, which
 * records whether the element is empty and hands each ordinary attribute to decodeAttr. It then
 * calls decodeContent, which consumes the children in a fixed schema order. Writing goes through
 * encode, which emits namespaces, an optional xsi:type and the attributes, then either xsi:nil or
 * encodeContent. PER_Typ reads and writes its PE_DKZ06 and PE_DKZ09 children through those
 * classes' own decode and encode.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    /// <summary>
    /// Adds four element groups after whatever ATTRIBUT_Typ reads: repeating AUSL_HG and AUSL_FN
    /// strings, an optional AUSL_SITZ string and an optional AUSL_FORM CODE_TEXT_Typ. Every hook
    /// here (validateAttrs, decodeAttr, encodeAttrs, decodeContent, encodeContent) calls the base
    /// version first. So base attributes and content always come before this type's elements, both
    /// when reading and when writing.
    /// </summary>
    public class PE_DKZ06_Typ : Garnodex.Services.External.FB.V1.auszugResponse.ATTRIBUT_Typ
    {
        /// <summary>
        /// Qualified schema type name used by encode. It is written out as xsi:type only when the
        /// caller passes a non-null declared type that differs from it.
        /// </summary>
        public new static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PE_DKZ06_Typ");
        
        /// <summary>
        /// Child element names in the order decodeContent expects them. The decoder reaches them by
        /// index 0 to 3, so reordering or inserting entries changes which element each matching
        /// step looks for.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSL_HG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSL_FN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSL_SITZ"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSL_FORM")};
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        protected System.Collections.Generic.IList<string> aUSL_HG;
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        protected System.Collections.Generic.IList<string> aUSL_FN;
        
        /// <summary>
        /// Optional element
        /// </summary>
        protected string aUSL_SITZ;
        /// <summary>
        /// This flag, not a null check, decides whether AUSL_SITZ is present. A value stored
        /// through either setter counts as present even when it is null. The getters throw while
        /// the flag is false, and encodeContent writes the element only while it is true.
        /// </summary>
        protected bool _set_aUSL_SITZ;
        
        /// <summary>
        /// Optional element
        /// </summary>
        protected Garnodex.Services.External.FB.V1.auszugResponse.CODE_TEXT_Typ aUSL_FORM;
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<string> getAUSL_HG()
        {
            // Creates the list on first access so callers can add items directly. As a side
            // effect, isSetAUSL_HG returns true afterwards even if nothing is added; encodeContent
            // then writes no AUSL_HG element for the empty list.
            if ((this.aUSL_HG == null))
            {
                this.aUSL_HG = new System.Collections.Generic.List<string>();
            }
            return aUSL_HG;
        }
        
        /// <summary>
        /// Presence here means the list object exists, not that it holds items. It becomes true
        /// after a getter call, or after a decodeContent pass that got past the base content.
        /// </summary>
        public bool isSetAUSL_HG()
        {
            return (aUSL_HG != null);
        }
        
        /// <summary>
        /// Dropping the list makes the next getter call start a fresh empty one, and makes
        /// encodeContent skip AUSL_HG altogether.
        /// </summary>
        public void unsetAUSL_HG()
        {
            aUSL_HG = null;
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<string> AUSL_HG
        {
            // Same lazy creation as getAUSL_HG. There is no setter, so the list is replaced only
            // by decodeContent and removed only by unsetAUSL_HG.
            get
            {
                if ((this.aUSL_HG == null))
                {
                    this.aUSL_HG = new System.Collections.Generic.List<string>();
                }
                return aUSL_HG;
            }
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<string> getAUSL_FN()
        {
            // Mirrors getAUSL_HG for the AUSL_FN list, including the side effect that the first
            // call makes isSetAUSL_FN return true.
            if ((this.aUSL_FN == null))
            {
                this.aUSL_FN = new System.Collections.Generic.List<string>();
            }
            return aUSL_FN;
        }
        
        /// <summary>
        /// True once the list object exists, even if it is empty.
        /// </summary>
        public bool isSetAUSL_FN()
        {
            return (aUSL_FN != null);
        }
        
        /// <summary>
        /// After this, encodeContent writes no AUSL_FN elements until a getter or a decode creates
        /// the list again.
        /// </summary>
        public void unsetAUSL_FN()
        {
            aUSL_FN = null;
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<string> AUSL_FN
        {
            // No setter; change the content through the returned list, or remove it with
            // unsetAUSL_FN.
            get
            {
                if ((this.aUSL_FN == null))
                {
                    this.aUSL_FN = new System.Collections.Generic.List<string>();
                }
                return aUSL_FN;
            }
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public string getAUSL_SITZ()
        {
            // Throws XBException instead of returning null while the flag is clear, so callers
            // should check isSetAUSL_SITZ first.
            if ((this._set_aUSL_SITZ == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field aUSL_SITZ not set");
            }
            return aUSL_SITZ;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public bool isSetAUSL_SITZ()
        {
            return _set_aUSL_SITZ;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public void setAUSL_SITZ(string value)
        {
            // Storing the value and raising the flag together keeps the getters and encodeContent
            // in step. A null argument still marks the field present.
            this.aUSL_SITZ = value;
            _set_aUSL_SITZ = true;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public void setAUSL_SITZ()
        {
            // This overload clears the field: it resets only the flag and leaves the old string in
            // place. That string stays hidden because every reader of AUSL_SITZ checks the flag
            // first.
            _set_aUSL_SITZ = false;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public string AUSL_SITZ
        {
            get
            {
                // Same presence rule as getAUSL_SITZ: reading an unset field throws rather than
                // yielding null.
                if ((this._set_aUSL_SITZ == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field aUSL_SITZ not set");
                }
                return aUSL_SITZ;
            }
            set
            {
                // Assigning through the property marks the field present, exactly as
                // setAUSL_SITZ(value) does.
                this.aUSL_SITZ = value;
                _set_aUSL_SITZ = true;
            }
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public Garnodex.Services.External.FB.V1.auszugResponse.CODE_TEXT_Typ getAUSL_FORM()
        {
            // AUSL_FORM has no separate flag; presence is simply a non-null reference. Assigning
            // null through setAUSL_FORM or the property is how the field is removed, and reading
            // it afterwards throws XBException.
            if ((aUSL_FORM == null))
            {
                throw new com.objsys.xbinder.runtime.XBException("field aUSL_FORM not set");
            }
            return aUSL_FORM;
        }
        
        public bool isSetAUSL_FORM()
        {
            // Reads the same reference that encodeContent tests before writing AUSL_FORM.
            return (aUSL_FORM != null);
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public void setAUSL_FORM(Garnodex.Services.External.FB.V1.auszugResponse.CODE_TEXT_Typ value)
        {
            // Nothing else to update: the getters, isSetAUSL_FORM and encodeContent all test this
            // reference directly.
            this.aUSL_FORM = value;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public Garnodex.Services.External.FB.V1.auszugResponse.CODE_TEXT_Typ AUSL_FORM
        {
            get
            {
                if ((aUSL_FORM == null))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field aUSL_FORM not set");
                }
                return aUSL_FORM;
            }
            set
            {
                this.aUSL_FORM = value;
            }
        }
        
        /// <summary>
        /// This type declares no attributes of its own, so attribute validation is exactly what
        /// ATTRIBUT_Typ performs.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Offers each attribute to the base and claims none itself. Anything the base does not
        /// accept yields false, and decode ignores that result, so such an attribute is dropped
        /// silently.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes only the base's attributes; this type adds none.
        /// </summary>
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }
        
        /// <summary>
        /// Reads child content after decode has handled attributes. The base pass runs first, then
        /// this type's elements in fixed order: AUSL_HG items, AUSL_FN items, at most one
        /// AUSL_SITZ, at most one AUSL_FORM. Only at this level does decodeAllContent turn leftover
        /// elements into an error. The return value tells the caller whether another element still
        /// follows.
        /// </summary>
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Passing false follows the contract this method itself implements: false means a
                // leftover element is reported by returning true instead of being rejected. That
                // lets the base stop at the first element it does not own, so this type can
                // continue from there.
                bool moreElements = base.decodeContent(reader, xbContext, false);
                // When the base has already reached the end of content, none of the fields below
                // are touched. A fresh object decoded this way keeps null lists, so isSetAUSL_HG
                // and isSetAUSL_FN stay false.
                if (moreElements)
                {
                    System.String reader_name = null;
                    System.String reader_namespace = null;
                    // The current element's local name and namespace are cached here and refreshed
                    // after each advance. Every particle test compares against these cached
                    // values.
                    reader_name = reader.LocalName;
                    reader_namespace = reader.NamespaceURI;
                    int decodedCount;
                    // decode AUSL_HG(Optional, repeating element)
                    decodedCount = 0;
                    // The list is replaced before any matching. Once decoding reaches this point
                    // the field is non-null even with zero AUSL_HG elements, and items from an
                    // earlier decode of the same object are discarded.
                    aUSL_HG = new List<string>();
                    if (moreElements)
                    {
                        // Consumes consecutive AUSL_HG elements only, and the first non-matching
                        // element ends the loop. Example: children AUSL_HG, AUSL_HG, AUSL_FN give
                        // two HG items and leave the reader on AUSL_FN for the next step.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), reader_namespace, reader_name))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string AUSL_HG_item;
                            // XmlReader.ReadString returns the text content of the current
                            // element, which becomes the list item.
                            AUSL_HG_item = reader.ReadString();
                            this.aUSL_HG.Add(AUSL_HG_item);
                            decodedCount++;
                            // Advances to the next element. False means the parent's content is
                            // finished, and the break keeps the cached name from being refreshed
                            // off a non-element position.
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements == false)
                            {
                                break;
                            }
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    // decode AUSL_FN(Optional, repeating element)
                    decodedCount = 0;
                    // Replaced unconditionally, like AUSL_HG. Even when the AUSL_HG loop ended at
                    // the close of content, this list becomes an empty non-null list.
                    aUSL_FN = new List<string>();
                    if (moreElements)
                    {
                        // Order is enforced by this sequence. With children AUSL_FN then AUSL_HG,
                        // the HG loop matches nothing, the FN loop takes AUSL_FN, and the trailing
                        // AUSL_HG matches no later particle. A full decode then throws
                        // XBUnexpectedElementException.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), reader_namespace, reader_name))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string AUSL_FN_item;
                            AUSL_FN_item = reader.ReadString();
                            this.aUSL_FN.Add(AUSL_FN_item);
                            decodedCount++;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements == false)
                            {
                                break;
                            }
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    // AUSL_SITZ is read at most once. A second AUSL_SITZ matches neither this test
                    // nor the AUSL_FORM test, so a full decode rejects it in the final check.
                    if ((moreElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), reader_namespace, reader_name)))
                    {
                        // decode AUSL_SITZ
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String value_0;
                        value_0 = reader.ReadString();
                        this.aUSL_SITZ = value_0;
                        // Raising the flag is what makes isSetAUSL_SITZ, the getters and
                        // encodeContent treat the decoded text as present.
                        _set_aUSL_SITZ = true;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        // The cached name is refreshed only when an element follows. The AUSL_FORM
                        // test below checks moreElements first, so a stale name is never compared.
                        if (moreElements)
                        {
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    if ((moreElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), reader_namespace, reader_name)))
                    {
                        // decode AUSL_FORM
                        this.aUSL_FORM = new Garnodex.Services.External.FB.V1.auszugResponse.CODE_TEXT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Decoding the nested element is delegated to CODE_TEXT_Typ, with isNilled
                        // and hasDefault both passed as false.
                        this.aUSL_FORM.decode(reader, xbContext, false, false);
                        // AUSL_FORM is the last particle, so only moreElements matters from here
                        // and the cached name is not refreshed.
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Any element still pending here is out of order, repeated or unknown. It is
                    // an error only for a full decode; a caller passing false gets true back
                    // instead.
                    if ((decodeAllContent && moreElements))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreElements;
            }
            catch (System.Xml.XmlException ex)
            {
                // Reader errors are rethrown as XBException with the XmlException kept as the
                // inner exception, so callers see one exception family.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Writes base content first, then AUSL_HG items, AUSL_FN items, AUSL_SITZ and AUSL_FORM.
        /// This is the same order decodeContent requires, so the output reads back into the same
        /// fields. Changing this order without changing decodeContent would produce XML this class
        /// rejects.
        /// </summary>
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            // AUSL_HG(Optional, repeating element)
            if ((aUSL_HG != null))
            {
                // Each string becomes one AUSL_HG element in list order, qualified with the
                // namespace and prefix constants from _auszugResponse. An empty list writes
                // nothing.
                System.Collections.Generic.IEnumerator<string> enumerator = (System.Collections.Generic.IEnumerator<string>)aUSL_HG.GetEnumerator();
				while (enumerator.MoveNext())
				{
				{
                        string item = enumerator.Current;
                        encoder.encodeStartElement("AUSL_HG", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                        string var = item;
                        encoder.encodeChars(var);
                        encoder.encodeEndElement();
                    }
                }
            }
            // AUSL_FN(Optional, repeating element)
            if ((aUSL_FN != null))
            {
                // Same per-item pattern as AUSL_HG, applied to the AUSL_FN list.
                System.Collections.Generic.IEnumerator<string> enumerator = (System.Collections.Generic.IEnumerator<string>)aUSL_FN.GetEnumerator();
				while (enumerator.MoveNext())
				{
				{
                        string item = enumerator.Current;
                        encoder.encodeStartElement("AUSL_FN", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                        string var = item;
                        encoder.encodeChars(var);
                        encoder.encodeEndElement();
                    }
                }
            }
            // AUSL_SITZ(Optional element)
            if ((_set_aUSL_SITZ == true))
            {
                // Written whenever the flag is set, whatever string is stored.
                encoder.encodeStartElement("AUSL_SITZ", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                string var_1 = aUSL_SITZ;
                encoder.encodeChars(var_1);
                encoder.encodeEndElement();
            }
            // AUSL_FORM(Optional element)
            if ((this.aUSL_FORM != null))
            {
                // The wrapper element is opened here, and the child writes its attributes and
                // content inside it. The declared type passed is null, which in the encode methods
                // of this file means no xsi:type is written.
                encoder.encodeStartElement("AUSL_FORM", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                this.aUSL_FORM.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        
        /// <summary>
        /// Reads the element the reader is positioned on. It notes emptiness, walks the attributes,
        /// validates them, then either checks that a nilled element is empty or decodes all content
        /// with nothing allowed to remain.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Captured while the reader is still on the element node, before MoveToFirstAttribute
            // moves it onto the attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // decoding attributes
            bool has_attr = reader.MoveToFirstAttribute();
            while (has_attr)
            {
                // test for xsi attribute
                string attValue = reader.Value;
                string attUri = reader.NamespaceURI;
                string attName = reader.LocalName;
                string attPrefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil,
                // and namespace declarations are not treated as data. Every other attribute goes
                // to decodeAttr, whose result is ignored.
                if (((attUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(attName, attUri, attPrefix, attValue, null, xbContext);
                }
                has_attr = reader.MoveToNextAttribute();
            }
            // Called with null presence flags, matching the null passed to decodeAttr above.
            validateAttrs(null);
            // decoding element content
            if (isNilled)
            {
                // A nilled element must have no content; this assertion takes the place of content
                // decoding.
                XMLStreamHelper.assertEmptyElement(reader);
                return ;
            }
            // Passing true makes any element left after the last known particle raise
            // XBUnexpectedElementException.
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Writes namespaces, attributes and content into an element the caller has already started
        /// and will close, as encodeContent in PER_Typ does around each child. xsi:type is added
        /// only when a non-null declared type differs from XSD_TYPE.
        /// </summary>
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) 
                        && (Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ.XSD_TYPE.equals(elemDeclType) == false))
            {
                encoder.encodeXsiType(Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ.XSD_TYPE);
            }
            // Attributes are written before the nil marker and before any child element, since XML
            // allows no attribute after content.
            encodeAttrs(encoder, xbContext);
            // With ignoreContent true, only xsi:nil="true" follows the attributes, and set fields
            // are not written.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
            encodeContent(encoder, xbContext);
        }
    }
    
    /// <summary>
    /// Extends ATTRIBUT_Typ with one optional PE_FNR string element. It uses the same flag-based
    /// presence as AUSL_SITZ and the same base-first chaining in every hook.
    /// </summary>
    public class PE_DKZ09_Typ : Garnodex.Services.External.FB.V1.auszugResponse.ATTRIBUT_Typ
    {
        /// <summary>
        /// Compared by encode with the caller's declared type; on a mismatch it is written as
        /// xsi:type.
        /// </summary>
        public new static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PE_DKZ09_Typ");
        
        /// <summary>
        /// Single entry; decodeContent matches the PE_FNR element against index 0.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PE_FNR")};
        
        /// <summary>
        /// Optional element
        /// </summary>
        protected string pE_FNR;
        /// <summary>
        /// Presence flag for PE_FNR. It is raised by the setters and by decodeContent, and cleared
        /// by the no-argument setPE_FNR.
        /// </summary>
        protected bool _set_pE_FNR;
        
        /// <summary>
        /// Optional element
        /// </summary>
        public string getPE_FNR()
        {
            // Throws XBException rather than returning null while the flag is clear; check
            // isSetPE_FNR first.
            if ((this._set_pE_FNR == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field pE_FNR not set");
            }
            return pE_FNR;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public bool isSetPE_FNR()
        {
            return _set_pE_FNR;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public void setPE_FNR(string value)
        {
            // Stores the value and marks it present; a null argument still counts as present.
            this.pE_FNR = value;
            _set_pE_FNR = true;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public void setPE_FNR()
        {
            // This overload clears the field by resetting only the flag. The old string stays
            // stored but can no longer be read or encoded.
            _set_pE_FNR = false;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public string PE_FNR
        {
            get
            {
                // Same presence rule as getPE_FNR.
                if ((this._set_pE_FNR == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field pE_FNR not set");
                }
                return pE_FNR;
            }
            set
            {
                // Assigning through the property marks PE_FNR present.
                this.pE_FNR = value;
                _set_pE_FNR = true;
            }
        }
        
        /// <summary>
        /// No attributes of its own; validation is the base's.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Claims no attribute itself; anything the base declines returns false and is dropped by
        /// decode.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Only base attributes are written.
        /// </summary>
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }
        
        /// <summary>
        /// Reads base content first, passing false so leftovers come back as true, then at most one
        /// PE_FNR element. A second PE_FNR or any other trailing element fails a full decode.
        /// </summary>
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElements = base.decodeContent(reader, xbContext, false);
                // If the base consumed all content, PE_FNR keeps its previous state, so a freshly
                // decoded object reports isSetPE_FNR false.
                if (moreElements)
                {
                    System.String reader_name = null;
                    System.String reader_namespace = null;
                    reader_name = reader.LocalName;
                    reader_namespace = reader.NamespaceURI;
                    // A non-matching element skips this block and reaches the leftover check
                    // below.
                    if ((moreElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), reader_namespace, reader_name)))
                    {
                        // decode PE_FNR
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String value_0;
                        value_0 = reader.ReadString();
                        this.pE_FNR = value_0;
                        // Raising the flag makes the decoded text visible to the getters and to
                        // encodeContent.
                        _set_pE_FNR = true;
                        // PE_FNR is the only particle, so the cached name is not refreshed after
                        // this advance.
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // An element still pending here is rejected only when the caller asked for a
                    // full decode.
                    if ((decodeAllContent && moreElements))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreElements;
            }
            catch (System.Xml.XmlException ex)
            {
                // Reader failures surface as XBException with the original XmlException attached.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Base content comes first and PE_FNR last, matching the order decodeContent reads.
        /// </summary>
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
            // PE_FNR(Optional element)
            if ((_set_pE_FNR == true))
            {
                // Written only while the flag is set, qualified with the namespace and prefix
                // constants from _auszugResponse.
                encoder.encodeStartElement("PE_FNR", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                string var = pE_FNR;
                encoder.encodeChars(var);
                encoder.encodeEndElement();
            }
        }
        
        /// <summary>
        /// Same read sequence as PE_DKZ06_Typ.decode: note emptiness, walk and validate attributes,
        /// then either check a nilled element or decode all content strictly.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Captured before the attribute walk moves the reader off the element node.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // decoding attributes
            bool has_attr = reader.MoveToFirstAttribute();
            while (has_attr)
            {
                // test for xsi attribute
                string attValue = reader.Value;
                string attUri = reader.NamespaceURI;
                string attName = reader.LocalName;
                string attPrefix = reader.Prefix;
                // xsi attributes and namespace declarations are skipped; decodeAttr's result is
                // ignored, so unclaimed attributes vanish without error.
                if (((attUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(attName, attUri, attPrefix, attValue, null, xbContext);
                }
                has_attr = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // decoding element content
            if (isNilled)
            {
                // A nilled element must be empty; content decoding is skipped.
                XMLStreamHelper.assertEmptyElement(reader);
                return ;
            }
            // Passing true means any leftover element raises XBUnexpectedElementException.
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// The caller opens and closes the element. This writes namespaces, an xsi:type when the
        /// declared type is non-null and differs, the attributes, and then either xsi:nil or the
        /// content.
        /// </summary>
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) 
                        && (Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ.XSD_TYPE.equals(elemDeclType) == false))
            {
                encoder.encodeXsiType(Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ.XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent true writes xsi:nil="true" in place of PE_FNR even when it is set.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
            encodeContent(encoder, xbContext);
        }
    }
    
    /// <summary>
    /// Derives directly from XBComplexType. It carries an optional PNR value as an XML attribute
    /// and five optional repeating child lists, each item read and written by its own type's decode
    /// and encode. The hooks are virtual, and encodeContent calls no base content writer.
    /// </summary>
    public class PER_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Compared by encode with the caller's declared type; a non-null mismatch is written as
        /// xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PER_Typ");
        
        /// <summary>
        /// Child element names in decode order, indexed 0 to 4 by decodeContent; each index must
        /// stay aligned with its loop.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PE_DKZ02"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PE_DKZ03"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PE_DKZ06"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PE_DKZ09"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "RECHTSTATSACHE")};
        
        /// <summary>
        /// Value of the PNR attribute. Unlike the child lists it is read in decodeAttr and written
        /// in encodeAttrs, and its presence is tracked by a separate flag.
        /// </summary>
        protected string pNR;
        
        /// <summary>
        /// Optional element
        /// </summary>
        protected bool _set_pNR;
        /// <summary>
        /// Set by decode from checkEmptyElement. decodeContent reads it to return false at once for
        /// an empty element, without moving to any child.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ> pE_DKZ02;
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ> pE_DKZ03;
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ> pE_DKZ06;
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ> pE_DKZ09;
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// Optional element
        /// </summary>
        public string getPNR()
        {
            // Throws XBException rather than returning null while PNR is unset; check isSetPNR
            // first.
            if ((this._set_pNR == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field pNR not set");
            }
            return pNR;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public bool isSetPNR()
        {
            return _set_pNR;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public void setPNR(string value)
        {
            // Marks PNR present together with the value; null still counts as present, and
            // encodeAttrs then writes the attribute.
            this.pNR = value;
            _set_pNR = true;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public void setPNR()
        {
            // This overload unsets PNR by clearing only the flag, so encodeAttrs stops writing the
            // attribute and the getters throw.
            _set_pNR = false;
        }
        
        /// <summary>
        /// Optional element
        /// </summary>
        public string PNR
        {
            get
            {
                // Same presence rule as getPNR.
                if ((this._set_pNR == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field pNR not set");
                }
                return pNR;
            }
            set
            {
                // Assigning through the property marks PNR present.
                this.pNR = value;
                _set_pNR = true;
            }
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ> getPE_DKZ02()
        {
            // Lazily creates the list, which also makes isSetPE_DKZ02 return true from then on,
            // even if it stays empty.
            if ((this.pE_DKZ02 == null))
            {
                this.pE_DKZ02 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ>();
            }
            return pE_DKZ02;
        }
        
        /// <summary>
        /// True once the list object exists, whether or not it holds items.
        /// </summary>
        public bool isSetPE_DKZ02()
        {
            return (pE_DKZ02 != null);
        }
        
        /// <summary>
        /// Removes the list, so encodeContent writes no PE_DKZ02 element.
        /// </summary>
        public void unsetPE_DKZ02()
        {
            pE_DKZ02 = null;
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ> PE_DKZ02
        {
            // No setter; the list is replaced only by decodeContent.
            get
            {
                if ((this.pE_DKZ02 == null))
                {
                    this.pE_DKZ02 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ>();
                }
                return pE_DKZ02;
            }
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ> getPE_DKZ03()
        {
            // Same lazy creation and isSet side effect as for PE_DKZ02.
            if ((this.pE_DKZ03 == null))
            {
                this.pE_DKZ03 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ>();
            }
            return pE_DKZ03;
        }
        
        public bool isSetPE_DKZ03()
        {
            return (pE_DKZ03 != null);
        }
        
        public void unsetPE_DKZ03()
        {
            pE_DKZ03 = null;
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ> PE_DKZ03
        {
            get
            {
                if ((this.pE_DKZ03 == null))
                {
                    this.pE_DKZ03 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ>();
                }
                return pE_DKZ03;
            }
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ> getPE_DKZ06()
        {
            // Same lazy creation for PE_DKZ06_Typ items; each entry is encoded through
            // PE_DKZ06_Typ.encode.
            if ((this.pE_DKZ06 == null))
            {
                this.pE_DKZ06 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ>();
            }
            return pE_DKZ06;
        }
        
        public bool isSetPE_DKZ06()
        {
            return (pE_DKZ06 != null);
        }
        
        public void unsetPE_DKZ06()
        {
            pE_DKZ06 = null;
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ> PE_DKZ06
        {
            get
            {
                if ((this.pE_DKZ06 == null))
                {
                    this.pE_DKZ06 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ>();
                }
                return pE_DKZ06;
            }
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ> getPE_DKZ09()
        {
            // Same lazy creation for PE_DKZ09_Typ items.
            if ((this.pE_DKZ09 == null))
            {
                this.pE_DKZ09 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ>();
            }
            return pE_DKZ09;
        }
        
        public bool isSetPE_DKZ09()
        {
            return (pE_DKZ09 != null);
        }
        
        public void unsetPE_DKZ09()
        {
            pE_DKZ09 = null;
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ> PE_DKZ09
        {
            get
            {
                if ((this.pE_DKZ09 == null))
                {
                    this.pE_DKZ09 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ>();
                }
                return pE_DKZ09;
            }
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            // Same lazy creation for RECHTSTATSACHE_Typ items.
            if ((this.rECHTSTATSACHE == null))
            {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE()
        {
            return (rECHTSTATSACHE != null);
        }
        
        public void unsetRECHTSTATSACHE()
        {
            // Removes the list so that no RECHTSTATSACHE element is encoded.
            rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// Optional, repeating element
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if ((this.rECHTSTATSACHE == null))
                {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// Empty: PNR is optional, so there is nothing to enforce, and the null flags passed by
        /// decode are never read.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// Claims only an attribute whose local name is PNR and whose namespace equals the response
        /// namespace string, and returns true for it. An unprefixed PNR attribute has an empty
        /// namespace in XML, so it does not match and the method returns false.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (((name.CompareTo("PNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse") == 0)))
            {
                // Storing the text and raising the flag makes the attribute visible to getPNR and
                // to encodeAttrs.
                this.pNR = text;
                _set_pNR = true;
                return true;
            }
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Written only while the flag is set, using the namespace and prefix constants from
            // _auszugResponse.
            if ((_set_pNR == true))
            {
                string var = pNR;
                encoder.encodeAttr("PNR", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX, var);
            }
        }
        
        /// <summary>
        /// Consumes the child elements in a fixed order: PE_DKZ02, PE_DKZ03, PE_DKZ06, PE_DKZ09,
        /// then RECHTSTATSACHE, each any number of times. An empty element returns false without
        /// touching the lists. With decodeAllContent true, anything left after the last particle is
        /// rejected.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElements;
                // For an empty element there is no child to move to, so scanning is skipped and
                // all five lists keep their previous values.
                if (this.elementEmpty)
                {
                    moreElements = false;
                }
                else
                {
                    // Moves to the first child element; false means the element has no child
                    // elements.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements)
                {
                    System.String reader_name = null;
                    System.String reader_namespace = null;
                    reader_name = reader.LocalName;
                    reader_namespace = reader.NamespaceURI;
                    int decodedCount;
                    // decode PE_DKZ02(Optional, repeating element)
                    decodedCount = 0;
                    // Replaced before matching. Once content exists, all five lists end up
                    // non-null, possibly empty, and earlier contents are discarded.
                    pE_DKZ02 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ>();
                    if (moreElements)
                    {
                        // Takes consecutive PE_DKZ02 elements. Example: PE_DKZ02, PE_DKZ02,
                        // PE_DKZ06 gives two items here, none for PE_DKZ03, and leaves PE_DKZ06
                        // for its own loop.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), reader_namespace, reader_name))
                        {
                            // Each element gets a new item object, so list entries never share
                            // state.
                            Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ PE_DKZ02_item = new Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The item's own decode reads the element's attributes and children;
                            // isNilled and hasDefault are passed as false.
                            PE_DKZ02_item.decode(reader, xbContext, false, false);
                            this.pE_DKZ02.Add(PE_DKZ02_item);
                            decodedCount++;
                            // Advances past the decoded child; false ends the loop because the
                            // parent's content is finished.
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements == false)
                            {
                                break;
                            }
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    // decode PE_DKZ03(Optional, repeating element)
                    decodedCount = 0;
                    pE_DKZ03 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ>();
                    if (moreElements)
                    {
                        // Elements out of order fail here. With PE_DKZ03 before PE_DKZ02, the
                        // trailing PE_DKZ02 matches no later particle and a full decode throws
                        // XBUnexpectedElementException.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), reader_namespace, reader_name))
                        {
                            Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ PE_DKZ03_item = new Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            PE_DKZ03_item.decode(reader, xbContext, false, false);
                            this.pE_DKZ03.Add(PE_DKZ03_item);
                            decodedCount++;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements == false)
                            {
                                break;
                            }
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    // decode PE_DKZ06(Optional, repeating element)
                    decodedCount = 0;
                    pE_DKZ06 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ>();
                    if (moreElements)
                    {
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), reader_namespace, reader_name))
                        {
                            // PE_DKZ06 children go through PE_DKZ06_Typ.decode above, which reads
                            // the ATTRIBUT_Typ part first and then the AUSL elements.
                            Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ PE_DKZ06_item = new Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            PE_DKZ06_item.decode(reader, xbContext, false, false);
                            this.pE_DKZ06.Add(PE_DKZ06_item);
                            decodedCount++;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements == false)
                            {
                                break;
                            }
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    // decode PE_DKZ09(Optional, repeating element)
                    decodedCount = 0;
                    pE_DKZ09 = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ>();
                    if (moreElements)
                    {
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), reader_namespace, reader_name))
                        {
                            // PE_DKZ09 children go through PE_DKZ09_Typ.decode, which reads the
                            // ATTRIBUT_Typ part and then an optional PE_FNR.
                            Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ PE_DKZ09_item = new Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            PE_DKZ09_item.decode(reader, xbContext, false, false);
                            this.pE_DKZ09.Add(PE_DKZ09_item);
                            decodedCount++;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements == false)
                            {
                                break;
                            }
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    // decode RECHTSTATSACHE(Optional, repeating element)
                    decodedCount = 0;
                    rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ>();
                    if (moreElements)
                    {
                        // RECHTSTATSACHE is the last particle, so any element still pending after
                        // this loop is a leftover.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), reader_namespace, reader_name))
                        {
                            Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ RECHTSTATSACHE_item = new Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            RECHTSTATSACHE_item.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(RECHTSTATSACHE_item);
                            decodedCount++;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements == false)
                            {
                                break;
                            }
                            reader_name = reader.LocalName;
                            reader_namespace = reader.NamespaceURI;
                        }
                    }
                    // An element left here is out of order or unknown. Only a full decode rejects
                    // it; a caller passing false gets true back.
                    if ((decodeAllContent && moreElements))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreElements;
            }
            catch (System.Xml.XmlException ex)
            {
                // XmlException from the reader is wrapped in XBException with the original kept as
                // the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Writes the five lists in the same order decodeContent reads them, skipping null lists.
        /// There is no base content to write first, since this class derives directly from
        /// XBComplexType.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // PE_DKZ02(Optional, repeating element)
            if ((pE_DKZ02 != null))
            {
                System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ> enumerator = (System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ>)pE_DKZ02.GetEnumerator();
				while (enumerator.MoveNext())
				{
					try
					{
                        Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ item = ((Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ02_Typ)(enumerator.Current));
                        // The wrapper element is opened here and item.encode fills in attributes
                        // and content. With a null declared type, PE_DKZ06_Typ and PE_DKZ09_Typ
                        // items write no xsi:type from this call.
                        encoder.encodeStartElement("PE_DKZ02", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                        item.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                    finally
                    {
                    }
                }
            }
            // PE_DKZ03(Optional, repeating element)
            if ((pE_DKZ03 != null))
            {
                System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ> enumerator = (System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ>)pE_DKZ03.GetEnumerator();
				while (enumerator.MoveNext())
				{
					try
					{
                        Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ item = ((Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ03_Typ)(enumerator.Current));
                        encoder.encodeStartElement("PE_DKZ03", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                        item.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                    finally
                    {
                    }
                }
            }
            // PE_DKZ06(Optional, repeating element)
            if ((pE_DKZ06 != null))
            {
                System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ> enumerator = (System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ>)pE_DKZ06.GetEnumerator();
				while (enumerator.MoveNext())
				{
					try
					{
                        Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ item = ((Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ06_Typ)(enumerator.Current));
                        // PE_DKZ06_Typ.encode writes base attributes and content, then its AUSL
                        // elements, inside this wrapper.
                        encoder.encodeStartElement("PE_DKZ06", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                        item.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                    finally
                    {
                    }
                }
            }
            // PE_DKZ09(Optional, repeating element)
            if ((pE_DKZ09 != null))
            {
                System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ> enumerator = (System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ>)pE_DKZ09.GetEnumerator();
				while (enumerator.MoveNext())
				{
					try
					{
                        Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ item = ((Garnodex.Services.External.FB.V1.auszugResponse.PE_DKZ09_Typ)(enumerator.Current));
                        // PE_DKZ09_Typ.encode writes the base part and then PE_FNR inside this
                        // wrapper.
                        encoder.encodeStartElement("PE_DKZ09", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                        item.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                    finally
                    {
                    }
                }
            }
            // RECHTSTATSACHE(Optional, repeating element)
            if ((rECHTSTATSACHE != null))
            {
                System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ> enumerator = (System.Collections.Generic.IEnumerator<Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ>)rECHTSTATSACHE.GetEnumerator();
				while (enumerator.MoveNext())
				{
					try
					{
                        Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ item = ((Garnodex.Services.External.FB.V1.auszugResponse.RECHTSTATSACHE_Typ)(enumerator.Current));
                        // RECHTSTATSACHE elements come last, as the decoder expects.
                        encoder.encodeStartElement("RECHTSTATSACHE", Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_URI, Garnodex.Services.External.FB.V1.auszugResponse._auszugResponse.NS_PREFIX);
                        item.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                    finally
                    {
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads the element the reader is on: note emptiness, route ordinary attributes to
        /// decodeAttr, validate, then either check a nilled element or decode all content strictly.
        /// A derived type can change attribute and content handling by overriding the virtual hooks
        /// this calls.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Must be captured before the attribute walk moves the reader; decodeContent relies on
            // it to skip empty elements.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // decoding attributes
            bool has_attr = reader.MoveToFirstAttribute();
            while (has_attr)
            {
                // test for xsi attribute
                string attValue = reader.Value;
                string attUri = reader.NamespaceURI;
                string attName = reader.LocalName;
                string attPrefix = reader.Prefix;
                // xsi attributes and namespace declarations are not data. Other attributes reach
                // decodeAttr, and anything it does not claim is dropped silently.
                if (((attUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(attName, attUri, attPrefix, attValue, null, xbContext);
                }
                has_attr = reader.MoveToNextAttribute();
            }
            // Null presence flags, matching the null passed to decodeAttr.
            validateAttrs(null);
            // decoding element content
            if (isNilled)
            {
                // A nilled element must be empty; no child lists are read.
                XMLStreamHelper.assertEmptyElement(reader);
                return ;
            }
            // Passing true rejects any element left after RECHTSTATSACHE.
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// The caller opens and closes the element. This writes namespaces, an xsi:type when a
        /// non-null declared type differs from XSD_TYPE, the PNR attribute, and then either xsi:nil
        /// or the child lists.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) 
                        && (Garnodex.Services.External.FB.V1.auszugResponse.PER_Typ.XSD_TYPE.equals(elemDeclType) == false))
            {
                encoder.encodeXsiType(Garnodex.Services.External.FB.V1.auszugResponse.PER_Typ.XSD_TYPE);
            }
            // Attributes, including PNR, go out before the nil marker and before any child
            // element.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // With ignoreContent true, no child lists are written, however many items they
                // hold.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
