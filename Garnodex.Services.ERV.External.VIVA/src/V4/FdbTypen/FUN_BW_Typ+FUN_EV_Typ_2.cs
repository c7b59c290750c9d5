/*
 * Converts a record and two either/or element groups between XML and objects, using a streaming
 * reader for input and an encoder for output. FUN_BW_Typ holds a required KEY element, then an
 * optional group that is either function data or a deletion code (held in a FUN_BW_Typ_2), then
 * zero or more RECHTSTATSACHE elements. Decoding steps the reader through these children in that
 * fixed order, and encoding writes them in the same order. Each group class records its active
 * branch in a tag; the getters throw unless their branch is active. FUN_EV_Typ_2 has the same
 * shape but holds a different function-data type.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Either/or group: at most one of FUN_FUNKTIONSDATEN or FUN_LOESCHUNG is active, as recorded
    /// in _whichField. It has no wrapper element of its own, so the enclosing type decides whether
    /// it is present by calling acceptsElem on the current child element.
    /// </summary>
    public class FUN_BW_Typ_2
            {
        /// <summary>
        /// Returns true when the element name matches either branch name in particleInfo.
        /// FUN_BW_Typ.decodeContent calls this to decide whether the optional group is present
        /// before it creates an instance and calls decode.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
            return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
            return true;
            }
            return false;
        }
        /// <summary>
        /// Throws while the other branch or no branch is active, even if the field still holds an
        /// older value.
        /// </summary>
        public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN ()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN ()
        {
                return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }
        /// <summary>
        /// Makes this branch active. Any earlier FUN_LOESCHUNG value stays in its field, but the
        /// tag now hides it from the getters and from encode.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN (FU_DKZ10_BW_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        /// <summary>
        /// Behaves the same as the get and set methods above: it reads and writes the same field
        /// and tag.
        /// </summary>
        public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN {
            get {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
        public string getFUN_LOESCHUNG ()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_LOESCHUNG not set");
            }
            return this.fUN_LOESCHUNG;
        }
        public bool isSetFUN_LOESCHUNG ()
        {
                return _whichField == Choice.fUN_LOESCHUNG;
        }
        public void setFUN_LOESCHUNG (string value)
        {
            this.fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Sets the tag to None and leaves both stored values as they are. Afterwards encode writes
        /// nothing and both getters throw.
        /// </summary>
        public void setFUN_LOESCHUNG ()
        {
            _whichField = Choice.None;
        }
        public string FUN_LOESCHUNG {
            get {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_LOESCHUNG not set");
                }
                return this.fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }
        /// <summary>
        /// Callers can switch on this value instead of calling the isSet methods one at a time.
        /// </summary>
        public Choice getWhichField ()
        {
            return _whichField;
        }
        /// <summary>
        /// Expects the reader on the group's start element. If the name matches neither branch,
        /// nothing is read and the tag keeps its earlier value.
        /// </summary>
        public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    // A new object is created on each decode, so data from an earlier decode is
                    // never merged into it.
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
                    // The tag is set only after the nested decode returns, so an exception thrown
                    // there leaves the earlier branch selected.
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    // Moves the reader on to the next content element. The result is ignored here;
                    // FUN_BW_Typ then checks isEndContent itself to find out whether more children
                    // follow.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                } else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    // Reads the element's text content. DKZ99_Typ.decode then turns that text into
                    // the stored string.
                    string encodedValue = reader.ReadString ();
                    fUN_LOESCHUNG = DKZ99_Typ.decode (encodedValue, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                }
            } catch ( System.Xml.XmlException e ) {
                // Reader errors are rethrown as the runtime's XBException, with the original kept
                // as the inner exception, so callers need to catch only one exception family.
                throw new com.objsys.xbinder.runtime.XBException (e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes only the active branch, as its own element in the _FdbTypen namespace. No start
        /// or end tag is written for the group itself.
        /// </summary>
        public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // A group with no branch (None, value 0) writes nothing, which matches the group being
            // optional in FUN_BW_Typ.
            if (_whichField != 0)
            {
                switch(_whichField) {
                case Choice.fUN_FUNKTIONSDATEN:
                    // The literal element name has to match particleInfo[0]; otherwise encoded
                    // output would not decode back into this branch.
                    encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement ();
                    break;
                case Choice.fUN_LOESCHUNG:
                    encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // The string is passed through DKZ99_Typ.encode before it is written, which
                    // reverses the conversion done in decode.
                    string encodedValue = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars (encodedValue);
                    encoder.encodeEndElement ();
                    break;
                // Reached for any tag value other than the two branches, because None has already
                // been filtered out above.
                default:
                    throw new com.objsys.xbinder.runtime.XBException ("no field set for choice group");
                }
            }
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_BW_Typ_2");
        /// <summary>
        /// Index 0 is FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG. acceptsElem and decode rely
        /// on this order.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")};
        public enum Choice
        {
            None=0,
            fUN_FUNKTIONSDATEN=1,
            fUN_LOESCHUNG=2
        }
        /// <summary>
        /// Starts as None (0), so a new instance encodes to nothing until a setter is called.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;
        protected string fUN_LOESCHUNG;
    }
    /// <summary>
    /// Record with one required KEY, an optional function-data or deletion group, and a repeating
    /// RECHTSTATSACHE list. Children must appear in exactly that order when decoding.
    /// </summary>
    public class FUN_BW_Typ : com.objsys.xbinder.runtime.XBComplexType
            {
        /// <summary>
        /// Throws while KEY is null. Both a new instance and setKEY(null) leave it null.
        /// </summary>
        public KEY_FUN_Typ getKEY ()
        {
            if (this.kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException ("field kEY not set");
            }
            return this.kEY;
        }
        public bool isSetKEY ()
        {
                return (this.kEY != null);
        }
        /// <summary>
        /// Passing null clears KEY. After that, isSetKEY returns false and encodeContent throws.
        /// </summary>
        public void setKEY (KEY_FUN_Typ value)
        {
            this.kEY = value;
        }
        public KEY_FUN_Typ KEY {
            get {
                if (this.kEY == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException ("field kEY not set");
                }
                return this.kEY;
            }
            set {
                this.kEY = value;
            }
        }
        /// <summary>
        /// The group is optional. When it is null, encodeContent skips it and this getter throws.
        /// </summary>
        public FUN_BW_Typ_2 getFUN_BW_Typ_2 ()
        {
            if (this.fUN_BW_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException ("field fUN_BW_Typ_2 not set");
            }
            return this.fUN_BW_Typ_2;
        }
        public bool isSetFUN_BW_Typ_2 ()
        {
                return (this.fUN_BW_Typ_2 != null);
        }
        public void setFUN_BW_Typ_2 (FUN_BW_Typ_2 value)
        {
            this.fUN_BW_Typ_2 = value;
        }
        public FUN_BW_Typ_2 FUN_BW_Typ_2 {
            get {
                if (this.fUN_BW_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_BW_Typ_2 not set");
                }
                return this.fUN_BW_Typ_2;
            }
            set {
                this.fUN_BW_Typ_2 = value;
            }
        }
        /// <summary>
        /// Creates an empty list on first access. From then on isSetRECHTSTATSACHE returns true,
        /// even while the list is empty.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE ()
        {
            if (rECHTSTATSACHE == null)
            {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ> ();
            }
            return this.rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE ()
        {
                return (this.rECHTSTATSACHE != null);
        }
        /// <summary>
        /// Resets the list to null. The next get creates a new empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE ()
        {
            this.rECHTSTATSACHE = null;
        }
        /// <summary>
        /// Read-only; callers change the list's contents rather than replacing the list. The getter
        /// creates the list lazily, like getRECHTSTATSACHE.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null)
                {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ> ();
                }
                return this.rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// These attribute hooks have no effect here: decodeAttr reports every attribute as
        /// unhandled and nothing is validated or written. Because they are virtual, a derived type
        /// can override them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        /// <summary>
        /// Walks the child elements in schema order and returns whether the reader still sits on an
        /// unconsumed element. With decodeAllContent set, a leftover element throws instead of
        /// being returned.
        /// </summary>
        protected virtual bool decodeContent (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                    bool dummy;
                    // elementEmpty was recorded by decode. An empty element has no children to
                    // move to, so the reader is not advanced.
                    if (this.elementEmpty == false)
                    {
                        dummy = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                    } else {
                        dummy = false;
                    }
                    // dummy is true when the reader is on a child element whose name can be read.
                    if (dummy)
                    {
                        string localName = null;
                        string namespaceURI = null;
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        // KEY must come first. Any other first child raises an unexpected-element
                        // error naming that element.
                        if (dummy && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                        {
                            this.kEY = new KEY_FUN_Typ ();
                            xbContext.decodeSchemaLocationAttrs (reader);
                            this.kEY.decode (reader, xbContext, false, false);
                            // After KEY, the reader moves to the next child and its name is read
                            // for the optional group check.
                            dummy = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                            if (dummy)
                            {
                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;
                            }
                        } else {
                            if (dummy)
                            {
                                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (namespaceURI, localName);
                            }
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "kEY");
                        }
                        // The group is decoded only if the current child is one of its two branch
                        // names. Otherwise fUN_BW_Typ_2 keeps its earlier value and decoding moves
                        // straight on to the list.
                        if (dummy && FUN_BW_Typ_2.acceptsElem (namespaceURI, localName))
                        {
                            this.fUN_BW_Typ_2 = new FUN_BW_Typ_2 ();
                            this.fUN_BW_Typ_2.decode (reader, xbContext);
                            // The group's decode has already moved the reader, so only the
                            // end-of-content check is needed here.
                            dummy = (com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader) == false);
                            if (dummy)
                            {
                                localName = reader.LocalName;
                                namespaceURI = reader.NamespaceURI;
                            }
                        }
                        int count_0 = 0;
                        // The list is replaced even when no RECHTSTATSACHE follows, so re-decoding
                        // never keeps old entries and isSetRECHTSTATSACHE is true afterwards.
                        this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ> ();
                        if (dummy)
                        {
                            // Example: children KEY, FUN_LOESCHUNG, RECHTSTATSACHE,
                            // RECHTSTATSACHE. The group takes FUN_LOESCHUNG, this loop adds 2
                            // items, then stops when no element remains, leaving dummy false.
                            while(com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                            RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ ();
                            xbContext.decodeSchemaLocationAttrs (reader);
                            item.decode (reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(item);
                            ++count_0 ;
                            dummy = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                            if (dummy == false)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // A child still unconsumed at this point is out of order or unknown, for
                    // example a RECHTSTATSACHE followed by a KEY.
                    if (decodeAllContent && dummy)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // An empty element has no KEY, so this reports a missing occurrence.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException (0);
                }
                // True means an element is left for the caller to handle; decode always passes
                // true, so in that path any leftover element has already thrown.
                return dummy;
            } catch ( System.Xml.XmlException e ) {
                throw new com.objsys.xbinder.runtime.XBException (e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the children in the same order decodeContent expects them: KEY, then the group's
        /// own element, then each list item wrapped in a RECHTSTATSACHE element.
        /// </summary>
        protected virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // KEY is required, so nothing is written if it is missing.
            if (this.kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException ("field kEY not set");
            }
            encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
            // A group set to None writes nothing, so the output is the same as when the group is
            // null.
            if (this.fUN_BW_Typ_2 != null)
            {
                this.fUN_BW_Typ_2.encode (encoder, xbContext);
            }
            // An empty but non-null list also writes nothing.
            if (this.rECHTSTATSACHE != null)
            {
                foreach ( RECHTSTATSACHE_Typ item in rECHTSTATSACHE ) {
                    encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    item.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement ();
                }
            }
        }
        /// <summary>
        /// Entry point for one FUN_BW_Typ element. It handles namespaces and attributes first, then
        /// either checks a nil element or decodes the children.
        /// </summary>
        public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces (reader);
            // Recorded while the reader is still on the element itself, before the attribute loop
            // moves it onto the attributes.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool flag=reader.MoveToFirstAttribute(); flag;flag=reader.MoveToNextAttribute())
            {
            string attrValue = reader.Value;
            string attrNS = reader.NamespaceURI;
            string attrName = reader.LocalName;
            string attrPrefix = reader.Prefix;
            // Schema-instance attributes such as xsi:type or xsi:nil, and namespace declarations,
            // are skipped here; namespaces were already read by decodeNamespaces.
            if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") == 0)
            {
                // do nothing
            } else {
                // The result is ignored, so with the base hooks every other attribute is accepted
                // and dropped. The presence-flags array is passed as null.
                this.decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
            }
            }
            this.validateAttrs (null);
            // A nilled element must be empty, so its children are not decoded and all fields keep
            // their current values.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
            } else {
                this.decodeContent (reader, xbContext, true);
            }
        }
        /// <summary>
        /// The steps run in this order because namespaces, xsi:type, attributes and xsi:nil must
        /// all be written before any child element is.
        /// </summary>
        public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces (encoder);
            // xsi:type is written only when the caller declares a different element type. With
            // null or an equal type, the type stays implicit.
            if (elemDeclType != null && (XSD_TYPE.equals(elemDeclType) == false))
            {
                encoder.encodeXsiType (XSD_TYPE);
            }
            this.encodeAttrs (encoder, xbContext);
            // With ignoreContent set, the element is marked xsi:nil="true" and no children are
            // written, even if KEY is set.
            if (ignoreContent)
            {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent (encoder, xbContext);
        }
        /// <summary>
        /// Qualified schema type name that encode compares with the declared element type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_BW_Typ");
        /// <summary>
        /// Index 0 is KEY and index 1 is RECHTSTATSACHE. The group's names are checked through
        /// FUN_BW_Typ_2.acceptsElem instead.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
        /// <summary>
        /// Set by decode and read by decodeContent to decide whether to look for children at all.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Typ kEY;
        protected FUN_BW_Typ_2 fUN_BW_Typ_2;
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
    }
    /// <summary>
    /// Same either/or group as FUN_BW_Typ_2, except that the function-data branch holds an
    /// FU_DKZ10_EV_Typ. The tag rules, decoding and encoding work the same way.
    /// </summary>
    public class FUN_EV_Typ_2
            {
        /// <summary>
        /// Matches the same two branch names as FUN_BW_Typ_2.acceptsElem, using this class's own
        /// particleInfo.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
            return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
            return true;
            }
            return false;
        }
        public FU_DKZ10_EV_Typ getFUN_FUNKTIONSDATEN ()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
            {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN ()
        {
                return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }
        /// <summary>
        /// Makes the function-data branch active; an earlier deletion code stays stored but is
        /// hidden by the tag.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN (FU_DKZ10_EV_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        public FU_DKZ10_EV_Typ FUN_FUNKTIONSDATEN {
            get {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
        public string getFUN_LOESCHUNG ()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
            {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_LOESCHUNG not set");
            }
            return this.fUN_LOESCHUNG;
        }
        public bool isSetFUN_LOESCHUNG ()
        {
                return _whichField == Choice.fUN_LOESCHUNG;
        }
        public void setFUN_LOESCHUNG (string value)
        {
            this.fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        /// <summary>
        /// Clears the active branch to None and leaves both values stored. encode then writes
        /// nothing and both getters throw.
        /// </summary>
        public void setFUN_LOESCHUNG ()
        {
            _whichField = Choice.None;
        }
        public string FUN_LOESCHUNG {
            get {
                if (_whichField != Choice.fUN_LOESCHUNG)
                {
                    throw new com.objsys.xbinder.runtime.XBException ("field fUN_LOESCHUNG not set");
                }
                return this.fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }
        public Choice getWhichField ()
        {
            return _whichField;
        }
        /// <summary>
        /// Expects the reader on a branch element. If neither name matches, nothing is read and the
        /// tag is unchanged.
        /// </summary>
        public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try
            {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_EV_Typ ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                } else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    // Text content goes through DKZ99_Typ.decode, which is the same conversion the
                    // other group uses.
                    string encodedValue = reader.ReadString ();
                    fUN_LOESCHUNG = DKZ99_Typ.decode (encodedValue, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                }
            } catch ( System.Xml.XmlException e ) {
                throw new com.objsys.xbinder.runtime.XBException (e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes only the active branch element. A group set to None produces no output.
        /// </summary>
        public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_whichField != 0)
            {
                switch(_whichField) {
                case Choice.fUN_FUNKTIONSDATEN:
                    encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
                    encoder.encodeEndElement ();
                    break;
                case Choice.fUN_LOESCHUNG:
                    encoder.encodeStartElement ("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string encodedValue = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
                    encoder.encodeChars (encodedValue);
                    encoder.encodeEndElement ();
                    break;
                default:
                    throw new com.objsys.xbinder.runtime.XBException ("no field set for choice group");
                }
            }
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_EV_Typ_2");
        /// <summary>
        /// The index order must stay as it is: decode and acceptsElem read index 0 as function data
        /// and index 1 as the deletion code.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")};
        public enum Choice
        {
            None=0,
            fUN_FUNKTIONSDATEN=1,
            fUN_LOESCHUNG=2
        }
        /// <summary>
        /// Defaults to None until a setter or decode picks a branch.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        protected FU_DKZ10_EV_Typ fUN_FUNKTIONSDATEN;
        protected string fUN_LOESCHUNG;
    }
}
