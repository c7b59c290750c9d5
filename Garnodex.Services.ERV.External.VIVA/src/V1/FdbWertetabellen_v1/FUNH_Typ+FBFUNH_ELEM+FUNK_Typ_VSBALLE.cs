/*
 * Maps four XML complex types to C# objects and back, reading them from an XmlTextReader and
 * writing them through an XBXmlEncoder. FUNH_Typ holds six required string children in a fixed
 * order, and FBFUNH_ELEM holds a list of FUNH_Typ items read from repeated FUNHElement elements.
 * FUNK_Typ_VSBALLE_VSBEIDE holds a required CODE and TEXT pair, and FUNK_Typ_VSBALLE holds a list
 * of them read from repeated VSBEIDE elements. In every class, decode reads the attributes and
 * sets elementEmpty first, and only then calls decodeContent, which depends on that flag. The list
 * classes decode and encode each item by calling the item class's own decode and encode, while
 * they write the item's start and end tags themselves.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1 {

        /// <summary>
        /// Binds a sequence of six required text elements to string fields. decodeContent and
        /// encodeContent both follow the particleInfo order (FKEN, AUSLAND, RFORM, EIGENS, ORGFORM,
        /// Z_M_V), so reordering either one breaks round-tripping.
        /// </summary>
        public class FUNH_Typ : com.objsys.xbinder.runtime.XBComplexType {
            
            /// <summary>
            /// Schema type name of this class; encode compares it with the declared element type to
            /// decide whether an xsi:type attribute is needed.
            /// </summary>
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNH_Typ");
            
            /// <summary>
            /// Set by decode from checkEmptyElement before decodeContent runs; when true,
            /// decodeContent does not move the reader and treats the content as absent.
            /// </summary>
            protected bool elementEmpty;
            protected string fKEN;
            protected string aUSLAND;
            protected string rFORM;
            protected string eIGENS;
            protected string oRGFORM;
            protected string z_M_V;
            
            /// <summary>
            /// Expected child names, indexed by position in the sequence; decodeContent checks
            /// index 0 first and index 5 last, matching each name and namespace against the reader.
            /// </summary>
            protected static object[] particleInfo = new object[] {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FKEN"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "AUSLAND"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "RFORM"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGENS"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORGFORM"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "Z_M_V")
            };
            
            /// <summary>
            /// Each child comes with a Java-style get/set pair and a C# property, and both read and
            /// write the same field, so a value set through one is seen through the other.
            /// </summary>
            public string getFKEN() {
                return fKEN;
            }
            
            public void setFKEN(string value) {
                this.fKEN = value;
            }
            
            public string FKEN {
                get {
                    return fKEN;
                }
                
                set {
                    this.fKEN = value;
                }
            }
            
            public string getAUSLAND() {
                return aUSLAND;
            }
            
            public void setAUSLAND(string value) {
                this.aUSLAND = value;
            }
            
            public string AUSLAND {
                get {
                    return aUSLAND;
                }
                
                set {
                    this.aUSLAND = value;
                }
            }
            
            public string getRFORM() {
                return rFORM;
            }
            
            public void setRFORM(string value) {
                this.rFORM = value;
            }
            
            public string RFORM {
                get {
                    return rFORM;
                }
                
                set {
                    this.rFORM = value;
                }
            }
            
            public string getEIGENS() {
                return eIGENS;
            }
            
            public void setEIGENS(string value) {
                this.eIGENS = value;
            }
            
            public string EIGENS {
                get {
                    return eIGENS;
                }
                
                set {
                    this.eIGENS = value;
                }
            }
            
            public string getORGFORM() {
                return oRGFORM;
            }
            
            public void setORGFORM(string value) {
                this.oRGFORM = value;
            }
            
            public string ORGFORM {
                get {
                    return oRGFORM;
                }
                
                set {
                    this.oRGFORM = value;
                }
            }
            
            public string getZ_M_V() {
                return z_M_V;
            }
            
            public void setZ_M_V(string value) {
                this.z_M_V = value;
            }
            
            public string Z_M_V {
                get {
                    return z_M_V;
                }
                
                set {
                    this.z_M_V = value;
                }
            }

            /// <summary>
            /// Has an empty body because the type declares no attributes; decode still calls it,
            /// with a null flag array, after the attribute loop.
            /// </summary>
            protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
            {
            }

            /// <summary>
            /// Returns false for every attribute, so any attribute that reaches here is not stored;
            /// decode does not check the return value.
            /// </summary>
            protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
            {
                return false;
            }
            
            protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
            }
            
            /// <summary>
            /// Reads the six children in order and stores their text. A child that has the wrong
            /// name when another is expected raises XBUnexpectedElementException, and a child that
            /// is missing at the end of the content raises XBOccurrencesException with the field
            /// name. Returns whether the reader is still on an element after the last child.
            /// </summary>
            protected virtual bool  decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
            {
                try
                {
					bool moreData;
					// An empty element such as <x/> has no content to move to, so moving the
					// reader would step past this element into the parent's next sibling.
					if (elementEmpty)
						moreData = false;
					else
						moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    // The sequence needs at least its first child, so empty content fails here
                    // before any field is set.
                    if (!moreData)
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Each step needs moreData and a name match. For example, content FKEN then
                    // RFORM passes this check but fails the AUSLAND check with an
                    // unexpected-element error naming RFORM.
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string fKEN_temp;
        // The text is read into a local variable first, so the field is only assigned once
        // ReadString has returned without an exception.
        fKEN_temp = reader.ReadString();
        fKEN = fKEN_temp;
                        // Advances to the next element; localName and ns are refreshed only if one
                        // exists, so the next check sees either the new name or moreData false.
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // A remaining element with the wrong name is reported by its own name;
                        // when no element is left, the error names the missing field instead.
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fKEN");
                    }
                    // Content that ends right after FKEN reaches this check with moreData false
                    // and goes to the else branch, which throws XBOccurrencesException for
                    // aUSLAND.
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string aUSLAND_temp;
        aUSLAND_temp = reader.ReadString();
        aUSLAND = aUSLAND_temp;
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSLAND");
                    }
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string rFORM_temp;
        rFORM_temp = reader.ReadString();
        rFORM = rFORM_temp;
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "rFORM");
                    }
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string eIGENS_temp;
        eIGENS_temp = reader.ReadString();
        eIGENS = eIGENS_temp;
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGENS");
                    }
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string oRGFORM_temp;
        oRGFORM_temp = reader.ReadString();
        oRGFORM = oRGFORM_temp;
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "oRGFORM");
                    }
                    // The last child: after it, localName and ns are not refreshed, because the
                    // only check left reads the name straight from the reader.
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string z_M_V_temp;
        z_M_V_temp = reader.ReadString();
        z_M_V = z_M_V_temp;
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "z_M_V");
                    }
                    // With decodeAllContent true, as decode always passes, any element after Z_M_V
                    // is an error; with false, the caller may go on reading the remaining
                    // elements.
                    if (decodeAllContent && moreData)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    return moreData;
                }
                catch (System.Xml.XmlException ex)
                {
                    // Only System.Xml.XmlException is wrapped here, with the original as the inner
                    // exception; the XB exceptions thrown above propagate as they are.
                    throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
                }
            }
   
            /// <summary>
            /// Writes the six children in schema order, each as start tag, text, end tag, in the
            /// NS_URI namespace with the NS_PREFIX prefix from _FdbWertetabellen_v1. The enclosing
            /// element's own tags are written by the caller.
            /// </summary>
            protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
                // A single temp variable is reused for every child; it only holds the current
                // field's value between the start and end tags.
                encoder.encodeStartElement("FKEN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                string temp;
        temp = fKEN;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
        encoder.encodeStartElement("AUSLAND", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        temp = aUSLAND;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
        encoder.encodeStartElement("RFORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        temp = rFORM;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
        encoder.encodeStartElement("EIGENS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        temp = eIGENS;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
        encoder.encodeStartElement("ORGFORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        temp = oRGFORM;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
        encoder.encodeStartElement("Z_M_V", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        temp = z_M_V;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
            }
            
        /// <summary>
        /// Entry point for reading one element: it handles namespaces, the empty-element flag and
        /// attributes, then reads either nothing (nilled) or the full content. The reader is
        /// expected to be on this element's start tag.
        /// </summary>
        public virtual void  decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Runs before the attribute loop because the loop moves the reader onto the
            // attributes.
            decodeNamespaces(reader);
            // Must come before decodeContent, which reads elementEmpty to decide whether there is
            // content to move into.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Walks every attribute; ones in the XMLSchema-instance or xmlns namespaces are
            // skipped, and the rest are passed to decodeAttr.
            bool hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs)
            {
                string s = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string pfx = reader.Prefix;
                // NOTE: xsi attributes are handled out-of-band. Ignore them here.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, pfx, s, null, xbContext);
                // The loop ends when MoveToNextAttribute returns false, which also covers an
                // element with no attributes, since MoveToFirstAttribute then returns false at
                // once.
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            // Passing null means no presence flags were gathered; the empty body here ignores the
            // argument.
            validateAttrs(null);
            // A nilled element must have no content, so assertEmptyElement is used instead of
            // decodeContent, which would require all six children.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } 
            else
            {
                // The result is not used: with decodeAllContent true, decodeContent throws on any
                // trailing element instead of returning true.
                decodeContent(reader, xbContext, true);
            }
        }
            
        /// <summary>
        /// Writes namespaces, an optional xsi:type, attributes, and then either xsi:nil or the
        /// children into an element whose start tag the caller has already written.
        /// </summary>
        public virtual void  encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
            {
                encodeNamespaces(encoder);
                // With elemDeclType null, as the list classes pass, no xsi:type is written; it is
                // written only when a declared type is given and differs from XSD_TYPE.
                if ((null != elemDeclType) && !XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
                // Attributes must go out before encodeContent writes any child element, so this
                // call comes first.
                encodeAttrs(encoder, xbContext);
                // With ignoreContent true, xsi:nil="true" is written and the six child elements
                // are left out, which is the form decode accepts when isNilled is true.
                if (ignoreContent)
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                else
                    encodeContent(encoder, xbContext);
            }
            
        }

        /// <summary>
        /// Wraps a list of FUNH_Typ items read from zero or more FUNHElement elements. The list
        /// field is created on first access, so isSetFUNHElement can tell an untouched list apart
        /// from one that was created.
        /// </summary>
        public class FBFUNH_ELEM : com.objsys.xbinder.runtime.XBComplexType {
            
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH_ELEM");
            
            protected bool elementEmpty;
            /// <summary>
            /// Null until a getter, the property or decodeContent creates it; unsetFUNHElement sets
            /// it back to null.
            /// </summary>
            protected System.Collections.Generic.IList<FUNH_Typ> fUNHElement;
            
            protected static object[] particleInfo = new object[] {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNHElement")
            };
            
            /// <summary>
            /// Creates an empty List on first call, so callers can add items directly; as a side
            /// effect, isSetFUNHElement then returns true even if nothing is added.
            /// </summary>
            public System.Collections.Generic.IList<FUNH_Typ> getFUNHElement() {
                if (fUNHElement == null)
                    fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
                return fUNHElement;
            }
            
            /// <summary>
            /// Reports whether the list object exists, not whether it has items: after
            /// getFUNHElement on a fresh instance it returns true with a count of 0.
            /// </summary>
            public bool isSetFUNHElement() {
                return fUNHElement != null;
            }
            
            /// <summary>
            /// Setting the field to null makes encodeContent write no FUNHElement children.
            /// </summary>
            public void unsetFUNHElement() {
                fUNHElement = null;
            }
            
            /// <summary>
            /// Read-only property with the same lazy creation as getFUNHElement; callers change the
            /// content through the returned IList rather than by replacing it.
            /// </summary>
            public System.Collections.Generic.IList<FUNH_Typ> FUNHElement {
                get {
                    if (fUNHElement == null)
                        fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
                    return fUNHElement;
                }
            }

            protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
            {
            }

            protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
            {
                return false;
            }
            
            protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
            }
            
            /// <summary>
            /// Reads consecutive FUNHElement children into a new list and stops at the first
            /// element with another name, or when no element is left. Zero children is accepted
            /// here, unlike in FUNH_Typ.
            /// </summary>
            protected virtual bool  decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
            {
                try
                {
					bool moreData;
					// For an empty element, moreData stays false, so the block below is skipped
					// and fUNHElement keeps its previous value, which is null on a new instance.
					if (elementEmpty)
						moreData = false;
					else
						moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    string localName = null;
                    string ns = null;
					int occcount;
					// The list is only replaced when there is at least one element to look at;
					// otherwise any existing list is left as it is.
					if (moreData)
					{
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
						occcount = 0;
						// A new list replaces any earlier one, so decoding into a reused instance
						// does not append to old items.
						fUNHElement = new System.Collections.Generic.List<FUNH_Typ>();
						if (moreData)
						{
                        // Each pass decodes one item. For example, three FUNHElement children
                        // followed by the parent's end tag give three items and leave moreData
                        // false.
                        while (moreData && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
							{
								FUNH_Typ fUNHElement_item;
								fUNHElement_item = new FUNH_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							// The item reads its own attributes and children; passing false for
							// isNilled makes it require all six FUNH_Typ children.
							fUNHElement_item.decode(reader, xbContext, false, false);
							fUNHElement.Add(fUNHElement_item);
							occcount++;
							// After the item is read, this moves to the following element; when
							// there is none, the loop exits through the break before reading its
							// name.
							moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!moreData)
								break;
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
							}
						}
					}
					// A remaining element that is not FUNHElement ends the loop above and is
					// reported here as unexpected when all content must be read.
					if (decodeAllContent && moreData)
					    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    return moreData;
                }
                catch (System.Xml.XmlException ex)
                {
                    throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
                }
            }
   
            /// <summary>
            /// Writes one FUNHElement start and end tag around each item; a null list writes
            /// nothing, and so does an empty list.
            /// </summary>
            protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
				// Guards against the null state left by unsetFUNHElement or by a new instance that
				// was never filled.
				if (fUNHElement != null) 
				{
				    foreach (FUNH_Typ fUNHElement_item in fUNHElement)
					{
						encoder.encodeStartElement("FUNHElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
						// The item writes only its content and attributes, so the FUNHElement tags
						// here wrap it. Passing null for elemDeclType keeps the item from writing
						// xsi:type.
						fUNHElement_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
            }
            
        /// <summary>
        /// Same steps as FUNH_Typ.decode; with isNilled false, decodeContent accepts an element
        /// with no FUNHElement children.
        /// </summary>
        public virtual void  decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs)
            {
                string s = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string pfx = reader.Prefix;
                // NOTE: xsi attributes are handled out-of-band. Ignore them here.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, pfx, s, null, xbContext);
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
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
        /// Same steps as FUNH_Typ.encode, with this class's XSD_TYPE used for the xsi:type check.
        /// </summary>
        public virtual void  encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
            {
                encodeNamespaces(encoder);
                if ((null != elemDeclType) && !XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
                encodeAttrs(encoder, xbContext);
                if (ignoreContent)
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                else
                    encodeContent(encoder, xbContext);
            }
            
        }

        /// <summary>
        /// Binds a required two-element sequence, CODE then TEXT, to two strings; it is the item
        /// type that FUNK_Typ_VSBALLE collects in its list.
        /// </summary>
        public class FUNK_Typ_VSBALLE_VSBEIDE : com.objsys.xbinder.runtime.XBComplexType {
            
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNK_Typ_VSBALLE_VSBEIDE");
            
            protected bool elementEmpty;
            /// <summary>
            /// Filled by decodeContent from the CODE child and written back by encodeContent as the
            /// first child.
            /// </summary>
            protected string cODE;
            protected string tEXT;
            
            /// <summary>
            /// Index 0 is CODE and index 1 is TEXT; decodeContent requires them in that order.
            /// </summary>
            protected static object[] particleInfo = new object[] {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CODE"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "TEXT")
            };
            
            public string getCODE() {
                return cODE;
            }
            
            public void setCODE(string value) {
                this.cODE = value;
            }
            
            public string CODE {
                get {
                    return cODE;
                }
                
                set {
                    this.cODE = value;
                }
            }
            
            public string getTEXT() {
                return tEXT;
            }
            
            public void setTEXT(string value) {
                this.tEXT = value;
            }
            
            public string TEXT {
                get {
                    return tEXT;
                }
                
                set {
                    this.tEXT = value;
                }
            }

            protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
            {
            }

            protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
            {
                return false;
            }
            
            protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
            }
            
            /// <summary>
            /// Reads CODE and then TEXT, with the same checks as FUNH_Typ.decodeContent: a missing
            /// child gives an occurrences error, and a wrongly named child gives an
            /// unexpected-element error.
            /// </summary>
            protected virtual bool  decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
            {
                try
                {
					bool moreData;
					if (elementEmpty)
						moreData = false;
					else
						moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    // Empty content, including an empty element, fails here because CODE is
                    // required.
                    if (!moreData)
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Content that starts with TEXT fails this check and is reported as an
                    // unexpected TEXT element, since moreData is still true.
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string cODE_temp;
        cODE_temp = reader.ReadString();
        cODE = cODE_temp;
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "cODE");
                    }
                    // If CODE was the last child, moreData is false here and the error reports
                    // tEXT as missing.
                    if ((moreData) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tEXT_temp;
        tEXT_temp = reader.ReadString();
        tEXT = tEXT_temp;
                        // TEXT is the last child, so the name is not refreshed; the check below
                        // reads it from the reader if another element follows.
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreData)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "tEXT");
                    }
                    // Any element after TEXT is rejected when decodeAllContent is true, which is
                    // the value decode passes.
                    if (decodeAllContent && moreData)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    return moreData;
                }
                catch (System.Xml.XmlException ex)
                {
                    throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
                }
            }
   
            /// <summary>
            /// Writes CODE and then TEXT as text elements in the schema namespace, the order
            /// decodeContent expects.
            /// </summary>
            protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
                encoder.encodeStartElement("CODE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                string temp;
        temp = cODE;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
        encoder.encodeStartElement("TEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
        temp = tEXT;
        encoder.encodeChars(temp);
        encoder.encodeEndElement();
            }
            
        /// <summary>
        /// Same steps as FUNH_Typ.decode; a nilled element must be empty, otherwise both children
        /// are required.
        /// </summary>
        public virtual void  decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs)
            {
                string s = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string pfx = reader.Prefix;
                // NOTE: xsi attributes are handled out-of-band. Ignore them here.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, pfx, s, null, xbContext);
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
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
        /// Same steps as FUNH_Typ.encode; list owners pass null for elemDeclType, so xsi:type is
        /// left out for list items.
        /// </summary>
        public virtual void  encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
            {
                encodeNamespaces(encoder);
                if ((null != elemDeclType) && !XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
                encodeAttrs(encoder, xbContext);
                if (ignoreContent)
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                else
                    encodeContent(encoder, xbContext);
            }
            
        }

        /// <summary>
        /// Wraps a list of FUNK_Typ_VSBALLE_VSBEIDE items read from zero or more VSBEIDE elements,
        /// with the same lazy creation and unset behaviour as FBFUNH_ELEM.
        /// </summary>
        public class FUNK_Typ_VSBALLE : com.objsys.xbinder.runtime.XBComplexType {
            
            public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNK_Typ_VSBALLE");
            
            protected bool elementEmpty;
            /// <summary>
            /// Null until it is first accessed or decoded; encodeContent treats null as having no
            /// VSBEIDE children.
            /// </summary>
            protected System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> vSBEIDE;
            
            protected static object[] particleInfo = new object[] {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "VSBEIDE")
            };
            
            /// <summary>
            /// Creates the list on first call, so isSetVSBEIDE returns true afterwards even if the
            /// list stays empty.
            /// </summary>
            public System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> getVSBEIDE() {
                if (vSBEIDE == null)
                    vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
                return vSBEIDE;
            }
            
            public bool isSetVSBEIDE() {
                return vSBEIDE != null;
            }
            
            public void unsetVSBEIDE() {
                vSBEIDE = null;
            }
            
            /// <summary>
            /// Shares the field and the lazy creation with getVSBEIDE; there is no setter, so the
            /// content is changed through the returned list.
            /// </summary>
            public System.Collections.Generic.IList<FUNK_Typ_VSBALLE_VSBEIDE> VSBEIDE {
                get {
                    if (vSBEIDE == null)
                        vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
                    return vSBEIDE;
                }
            }

            protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
            {
            }

            protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
            {
                return false;
            }
            
            protected virtual void  encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
            }
            
            /// <summary>
            /// Collects consecutive VSBEIDE children and stops at the first element with a
            /// different name or when the content ends; an empty element leaves the list field
            /// unchanged.
            /// </summary>
            protected virtual bool  decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
            {
                try
                {
					bool moreData;
					if (elementEmpty)
						moreData = false;
					else
						moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    string localName = null;
                    string ns = null;
					int occcount;
					if (moreData)
					{
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
						occcount = 0;
						// Replacing the list here means a repeated decode on the same instance
						// does not keep items from an earlier call.
						vSBEIDE = new System.Collections.Generic.List<FUNK_Typ_VSBALLE_VSBEIDE>();
						if (moreData)
						{
                        // For example, VSBEIDE, VSBEIDE, then an element named OTHER gives two
                        // items, ends the loop with moreData true, and then fails the check below.
                        while (moreData && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName))
							{
								FUNK_Typ_VSBALLE_VSBEIDE vSBEIDE_item;
								vSBEIDE_item = new FUNK_Typ_VSBALLE_VSBEIDE();
							xbContext.decodeSchemaLocationAttrs(reader);
							// Each item requires both CODE and TEXT; a missing one raises an
							// exception out of this loop, and the failing item is not added.
							vSBEIDE_item.decode(reader, xbContext, false, false);
							vSBEIDE.Add(vSBEIDE_item);
							occcount++;
							moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!moreData)
								break;
							localName = reader.LocalName;
							ns = reader.NamespaceURI;
							}
						}
					}
					// Trailing elements that are not VSBEIDE are rejected because decode asks for
					// all content.
					if (decodeAllContent && moreData)
					    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    return moreData;
                }
                catch (System.Xml.XmlException ex)
                {
                    throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
                }
            }
   
            /// <summary>
            /// Wraps each item in VSBEIDE tags in list order, so a decode after encode gives the
            /// items back in the same sequence.
            /// </summary>
            protected virtual void  encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
            {
				if (vSBEIDE != null) 
				{
				    foreach (FUNK_Typ_VSBALLE_VSBEIDE vSBEIDE_item in vSBEIDE)
					{
						encoder.encodeStartElement("VSBEIDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
						// Passing null for elemDeclType and false for ignoreContent writes the
						// item's CODE and TEXT children with no xsi:type or xsi:nil.
						vSBEIDE_item.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}
            }
            
        /// <summary>
        /// Same steps as FUNH_Typ.decode; the content may hold no VSBEIDE children at all.
        /// </summary>
        public virtual void  decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs)
            {
                string s = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string pfx = reader.Prefix;
                // NOTE: xsi attributes are handled out-of-band. Ignore them here.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, pfx, s, null, xbContext);
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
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
        /// Same steps as FUNH_Typ.encode; with ignoreContent true, the VSBEIDE items are left out
        /// and xsi:nil="true" is written instead.
        /// </summary>
        public virtual void  encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
            {
                encodeNamespaces(encoder);
                if ((null != elemDeclType) && !XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
                encodeAttrs(encoder, xbContext);
                if (ignoreContent)
                        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                else
                    encodeContent(encoder, xbContext);
            }
            
        }
}
