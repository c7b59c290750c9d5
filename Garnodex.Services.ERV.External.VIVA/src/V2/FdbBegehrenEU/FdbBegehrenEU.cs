/*
 * Maps XML in the FBBegehrenEU namespace to objects and back, for three document roots, with the
 * full codec for the Loeschung request body. Each _CC class wraps one root element. Its decode
 * checks that the reader sits on that root, hands the reader to the matching _ELEM object's
 * decode, and rejects any element after it. Its encode writes the root start tag and the
 * schema-location attributes, then delegates to the _ELEM encode. FBBegehrenEULoeschung_ELEM reads
 * attributes, then its base type's content, then exactly one FBAuszug followed by exactly one
 * FBAntrag, and writes them back in that order. Schema-location attributes pass through the shared
 * XBContext: cleared when a root decode starts, collected before each child decode, and written
 * once on the root.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenEU {
    //----------------------------------------------------------------------
    // Named type FBBegehrenEULoeschung_ELEM
    //
    public class FBBegehrenEULoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBBegehrenType {
        //
        // Declaration of instance variables
        //
        protected Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ fBAuszug;
        /// <summary>
        /// Together with fBAuszug above, this holds one of the two required children. Null means
        /// not set, and both must be non-null before encodeContent runs, or it throws.
        /// decodeContent replaces both with new objects on every successful decode.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Loeschung_Typ fBAntrag;

        //
        // Declaration of particle information
        //
        protected static object[] particleInfo = { 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", 
                "FBAuszug"), 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", 
                "FBAntrag") };
        //
        // Methods to get, set and check presence of children
        //
        public Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ getFBAuszug () {
            // An unset child is reported by exception rather than by returning null, so a caller
            // that must handle an absent FBAuszug calls isSetFBAuszug first.
            if (fBAuszug == null) {
                throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set");
            }
            return fBAuszug;
        }
        public bool isSetFBAuszug () {
            // This is the only way to test for presence without the risk of the XBException thrown
            // by the getter and the property. It becomes true once decodeContent has read an
            // FBAuszug child.
            return fBAuszug != null;
        }
        public void setFBAuszug (Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ value) {
            // Accepts null, which clears the child: isSetFBAuszug then returns false, and a later
            // encodeContent throws instead of writing FBAuszug.
            fBAuszug = value;
        }
        /// <summary>
        /// Qualified name of this type. encode compares the declared element type against it to
        /// decide whether an xsi:type attribute has to be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName 
                    ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBBegehrenEULoeschung_ELEM");
        /// <summary>
        /// Property form of getFBAuszug and setFBAuszug with the same rules: reading while unset
        /// throws XBException, and assigning null clears the child.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ FBAuszug {
            get {
                if (fBAuszug == null) {
                    throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set");
                }
                return fBAuszug;
            }
            set {
                fBAuszug = value;
            }
        }
        /// <summary>
        /// Same contract as getFBAuszug, applied to the FBAntrag child.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Loeschung_Typ getFBAntrag () {
            if (fBAntrag == null) {
                throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
            }
            return fBAntrag;
        }
        /// <summary>
        /// False both before decoding and after setFBAntrag(null); encodeContent throws in either
        /// case.
        /// </summary>
        public bool isSetFBAntrag () {
            return fBAntrag != null;
        }
        public void setFBAntrag (Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Loeschung_Typ value) {
            fBAntrag = value;
        }
        /// <summary>
        /// Property form of getFBAntrag and setFBAntrag; reading it while null throws, as the
        /// getter does.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Loeschung_Typ FBAntrag {
            get {
                if (fBAntrag == null) {
                    throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
                }
                return fBAntrag;
            }
            set {
                fBAntrag = value;
            }
        }

        //
        // Declaration of attribute handling methods
        //
        protected override void validateAttrs (bool[] _attrPresenceFlags) {
            // Only forwards to the base type. This type declares no attributes of its own, so any
            // attribute check comes from FBBegehrenType.
            base.validateAttrs (_attrPresenceFlags);
        }
        protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, 
                    com.objsys.xbinder.runtime.XBContext xbContext) {
            // Returns true only when the base type claims the attribute. decode below does not
            // look at the result, so an attribute that no level claims is passed over without an
            // error.
            if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        protected override void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // No attributes of its own, so whatever the base type writes is the element's full
            // attribute list.
            base.encodeAttrs (encoder, xbContext);
        }

        //
        // Declaration of content handling methods
        //
        protected override bool decodeContent (System.Xml.XmlTextReader reader, 
            com.objsys.xbinder.runtime.XBContext xbContext, bool    decodeAllContent) {
            // Reads the base type's content first, then the two children in schema order. Each
            // name check looks at the element the reader is currently on, so every step has to
            // leave the reader on the next element start.
            try {
                bool    _decodeMore;
                string _ln;
                string _ns;

                // Passing false keeps the base type from treating the FBAuszug that follows as an
                // extra element; that is the role the flag plays at the end of this method. A
                // false result means no element remained after the base content, which ends in the
                // occurrences exception further down.
                _decodeMore = base.decodeContent (reader, xbContext, false);

                if (_decodeMore) {
                    //
                    // Decoding of child element FBAuszug
                    //
                    _ln = null;
                    _ns = null;
                    // Name and namespace of the current element, compared against particleInfo[0].
                    // Index 0 is FBAuszug and index 1 is FBAntrag, so the array order is the order
                    // the children must appear in.
                    _ln = reader.LocalName;
                    _ns = reader.NamespaceURI;

                    if (_decodeMore && 
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
                        _ns, _ln)) {
                        // A fresh object on every decode, so an FBAuszug set earlier is replaced,
                        // not merged.
                        fBAuszug = new Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ ();
                        // Lets the shared context pick up schema-location attributes from the
                        // child's start tag before the child's own decode moves past it.
                        xbContext.decodeSchemaLocationAttrs (reader);
                        // isNilled and hasDefault are both false, so the child is decoded as
                        // ordinary content and must not be empty-nil.
                        fBAuszug.decode (reader, xbContext, false, false);
                        // Advances to the next element start. False means the enclosing element
                        // ended right after FBAuszug, which leaves FBAntrag missing.
                        _decodeMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                        // Names are refreshed only when an element follows, so the FBAntrag check
                        // below compares the sibling, not the already consumed FBAuszug.
                        if (_decodeMore == true) {
                            _ln = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                        
                    }
                    else {
                        //
                        // Check if _decodeMore is true so that the exception is not
                        // generated each time the method is called
                        //
                        if (_decodeMore == true) {
                            // Reached when some other element stands where FBAuszug must be. For
                            // example, a document with FBAntrag first fails here with FBAntrag's
                            // namespace and name.
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_ns, _ln);
                        }

                        throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "fBAuszug");
                    }
                    //
                    // Decoding of child element FBAntrag
                    //
                    

                    if (_decodeMore && 
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], 
                        _ns, _ln)) {
                        // FBAntrag is tried only after FBAuszug succeeded; a second FBAuszug in
                        // this position fails the name check below.
                        fBAntrag = new Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Loeschung_Typ ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        fBAntrag.decode (reader, xbContext, false, false);
                        // The result records whether anything follows FBAntrag. _ln and _ns are
                        // not refreshed because only the reader's own name is used after this
                        // point.
                        _decodeMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                        
                    }
                    else {
                        //
                        // Check if _decodeMore is true so that the exception is not
                        // generated each time the method is called
                        //
                        if (_decodeMore == true) {
                            // An element other than FBAntrag follows FBAuszug, for example a
                            // repeated FBAuszug.
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_ns, _ln);
                        }

                        // No element at all follows FBAuszug, so FBAntrag occurred zero times.
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "fBAntrag");
                    }

                    // decode passes true, so a third element after FBAntrag fails here. A caller
                    // passing false gets true back and has to read the next element itself.
                    if (decodeAllContent && _decodeMore) {
                        //
                        // Enough children have been encountered but there are more, issue an exception
                        //
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                    }
                }
                else { 
                    //
                    // Not enough have been encountered, issue an exception
                    //
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException (0);               
               }


                // True only when decodeAllContent was false and an element still follows FBAntrag.
                return _decodeMore;
            }
            catch(System.Xml.XmlException _xb_e) {
                // XmlReader errors are rewrapped into an XBException that carries the XmlException
                // text and keeps the original as inner exception.
                throw new com.objsys.xbinder.runtime.XBException (_xb_e.ToString() , (System.Exception)_xb_e);
            }
        }

        protected override void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Base content is written first, mirroring decodeContent, so encoded output decodes
            // back in the same order.
            base.encodeContent (encoder, xbContext);
            //
            // Encoding of child element FBAuszug
            //
            if (fBAuszug == null) {
                // Both children are required. Encoding stops with XBException instead of leaving
                // out FBAuszug.
                throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set");
            }
            // Child start tags use the namespace URI and prefix from _FdbBegehrenEU, not the
            // namespace of the child's own type.
            encoder.encodeStartElement ("FBAuszug", FdbBegehrenEU._FdbBegehrenEU.NS_URI, FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
            // A null declared type and a false ignoreContent ask for no type override and full
            // content, the same way this class's own encode reads them.
            fBAuszug.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

            //
            // Encoding of child element FBAntrag
            //
            if (fBAntrag == null) {
                // Checked only after FBAuszug has already been passed to the encoder, so this
                // failure comes after the first child's output.
                throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
            }
            encoder.encodeStartElement ("FBAntrag", FdbBegehrenEU._FdbBegehrenEU.NS_URI, FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
            fBAntrag.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

        }

        //
        // Methods to decode and encode the element
        //
        public override void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Reads namespace declarations from the start tag first, while the reader is still on
            // it.
            base.decodeNamespaces (reader);

            // Checked while the reader is still on the element node, since the attribute loop
            // below moves it onto attribute nodes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);

            //
            // Decode the attributes
            //
            for (bool _attrFound = reader.MoveToFirstAttribute (); _attrFound; _attrFound = reader.MoveToNextAttribute ()) {
                // Value, namespace, local name and prefix of the current attribute, taken before
                // the loop moves to the next one.
                string _val = reader.Value;
                string _ns   = reader.NamespaceURI;
                string _ln   = reader.LocalName;
                string _p    = reader.Prefix;

                // Attributes in the xsi and xmlns namespaces are skipped; every other attribute is
                // offered to decodeAttr with a null presence array.
                if (_ns.CompareTo(com.objsys.xbinder.runtime.XBContext.XSI_NAMESPACE_URI) != 0 && 
                    _ns.CompareTo (com.objsys.xbinder.runtime.XBContext.XMLNS_NAMESPACE_URI) != 0) {
                    decodeAttr (_ln, _ns, _p, _val, null, xbContext);
                }
            }
            // Called after the loop, with the same null array, so any check in the base type runs
            // once every attribute has been offered.
            validateAttrs (null);

            // isNilled comes from the caller. Every caller in this file, the _CC root decoders,
            // passes false, so there the children are always decoded.
            if (isNilled) {
                //
                // An nilled element is always empty according to XML Schema spec (ignore any whitespace)
                //
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
            }
            else {
                // True means the element must end right after FBAntrag; any further child raises
                // XBUnexpectedElementException in decodeContent.
                decodeContent (reader, xbContext, true);
            }
        }

        public override void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // Namespace declarations, any xsi:type and the attributes all belong in the open start
            // tag, so content is written last.
            base.encodeNamespaces(encoder);

            // Called with null, as the _CC classes here do, or with XSD_TYPE itself, no xsi:type
            // is written. With any other declared type the actual type is named on the element.
            if ((elemDeclType != null) && !XSD_TYPE.equals (elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            if (ignoreContent) {
                // Writes xsi:nil="true" in place of children, so unset children don't trigger the
                // exceptions in encodeContent.
                encoder.encodeAttr ("nil", com.objsys.xbinder.runtime.XBContext.XSI_NAMESPACE_URI, 
                    com.objsys.xbinder.runtime.XBContext.XSI_PREFIX_ALIAS, "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }            
        }
        

    }
    //----------------------------------------------------------------------
    // Global element FBBegehrenEUGruendung
    //
    public class FBBegehrenEUGruendung_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        //
        // Declaration of instance variables
        //
        protected bool         elementEmpty;
        /// <summary>
        /// The single root child, written and read only through the accessors below or by decode.
        /// Reading it while null throws.
        /// </summary>
        protected FBBegehrenEUGruendung_ELEM fBBegehrenEUGruendung;
        /// <summary>
        /// One context per codec object, used by decodeDocument and encodeDocument. decode clears
        /// it only when it starts, so schema-location attributes read by decodeDocument are still
        /// there for a later encodeDocument on the same object.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext ();

        //
        // Declaration of particle information
        //
        protected static object[] particleInfo = { 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", 
                "FBBegehrenEUGruendung") };
        //
        // Methods to get, set and check presence of children
        //
        public FBBegehrenEUGruendung_ELEM getFBBegehrenEUGruendung () {
            // Same contract as the _ELEM getters: an unset root throws rather than returning null.
            if (fBBegehrenEUGruendung == null) {
                throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEUGruendung not set");
            }
            return fBBegehrenEUGruendung;
        }
        public bool isSetFBBegehrenEUGruendung () {
            // Becomes true after a successful decode or a non-null set.
            return fBBegehrenEUGruendung != null;
        }
        public void setFBBegehrenEUGruendung (FBBegehrenEUGruendung_ELEM value) {
            fBBegehrenEUGruendung = value;
        }
        public FBBegehrenEUGruendung_ELEM FBBegehrenEUGruendung {
            get {
                if (fBBegehrenEUGruendung == null) {
                    throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEUGruendung not set");
                }
                return fBBegehrenEUGruendung;
            }
            set {
                fBBegehrenEUGruendung = value;
            }
        }

        //
        // Methods to decode the element
        //
        public void decodeDocument (System.Xml.XmlTextReader reader) {
            // decode compares the reader's current name with the root right away, so the reader
            // must first be brought to the root element. beginDocumentDecode does this here;
            // direct callers of decode must do it themselves.
            com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }
        public void encodeDocument (com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
            // Writes the document start before the root element; encode alone writes only the
            // element.
            encoder.encodeStartDocument ();
            encode (encoder, _xbContext);
        }
        public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Drops schema-location attributes from an earlier decode so they don't mix with this
            // document's.
            xbContext.clearSchemaLocationAttrs ();
            try {
                string _ln;
                string _ns;
                bool _decodeMore = true;

                //
                // Decoding of child element FBBegehrenEUGruendung
                //
                _ln = null;
                _ns = null;
                _ln = reader.LocalName;
                _ns = reader.NamespaceURI;

                // particleInfo[0] holds the only root name allowed here. Any other root element
                // fails with XBUnexpectedElementException carrying that element's namespace and
                // name.
                if (_decodeMore && 
                    com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
                    _ns, _ln)) {
                    fBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM();
                    // Collects schema-location attributes from the root's start tag before the
                    // element decode moves past it.
                    xbContext.decodeSchemaLocationAttrs (reader);
                    fBBegehrenEUGruendung.decode (reader, xbContext, false, false);
                    // After the root ends, true means another element follows in the stream.
                    _decodeMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                    
                }
                else {
                    //
                    // Check if _decodeMore is true so that the exception is not
                    // generated each time the method is called
                    //
                    if (_decodeMore == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_ns, _ln);
                    }

                    throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "fBBegehrenEUGruendung");
               }

                if (_decodeMore) {
                    // Only one root is accepted; a following element is reported by its own
                    // namespace and name.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException _xb_e) {
                // XmlReader errors reach the caller as an XBException with the original kept as
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException (_xb_e.ToString() , (System.Exception)_xb_e);
            }
        }
        public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            //
            // Encoding of child element FBBegehrenEUGruendung
            //
            if (fBBegehrenEUGruendung == null) {
                // Checked before the start tag, so an unset root throws before any of its tags are
                // written.
                throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEUGruendung not set");
            }
            encoder.encodeStartElement ("FBBegehrenEUGruendung", FdbBegehrenEU._FdbBegehrenEU.NS_URI, 
                FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
            // Schema-location attributes held in the context go on the root start tag. Within this
            // file, only the roots write them.
            xbContext.encodeSchemaLocationAttrs (encoder);
            // A null declared type and a false ignoreContent ask the element to write its full
            // content without an xsi:type override.
            fBBegehrenEUGruendung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

        }
    }
    //----------------------------------------------------------------------
    // Global element FBBegehrenEUAenderung
    //
    public class FBBegehrenEUAenderung_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        //
        // Declaration of instance variables
        //
        protected bool         elementEmpty;
        /// <summary>
        /// Same layout as FBBegehrenEUGruendung_CC, for the FBBegehrenEUAenderung root element.
        /// </summary>
        protected FBBegehrenEUAenderung_ELEM fBBegehrenEUAenderung;
        /// <summary>
        /// Per-object context shared by this object's decodeDocument and encodeDocument.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext ();

        //
        // Declaration of particle information
        //
        protected static object[] particleInfo = { 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", 
                "FBBegehrenEUAenderung") };
        //
        // Methods to get, set and check presence of children
        //
        public FBBegehrenEUAenderung_ELEM getFBBegehrenEUAenderung () {
            // Throws when nothing was decoded or set; use isSetFBBegehrenEUAenderung to test
            // first.
            if (fBBegehrenEUAenderung == null) {
                throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEUAenderung not set");
            }
            return fBBegehrenEUAenderung;
        }
        public bool isSetFBBegehrenEUAenderung () {
            return fBBegehrenEUAenderung != null;
        }
        public void setFBBegehrenEUAenderung (FBBegehrenEUAenderung_ELEM value) {
            fBBegehrenEUAenderung = value;
        }
        public FBBegehrenEUAenderung_ELEM FBBegehrenEUAenderung {
            get {
                if (fBBegehrenEUAenderung == null) {
                    throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEUAenderung not set");
                }
                return fBBegehrenEUAenderung;
            }
            set {
                fBBegehrenEUAenderung = value;
            }
        }

        //
        // Methods to decode the element
        //
        public void decodeDocument (System.Xml.XmlTextReader reader) {
            // Positions the reader before decode checks the root name.
            com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }
        public void encodeDocument (com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
            encoder.encodeStartDocument ();
            encode (encoder, _xbContext);
        }
        public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Resets the schema-location attributes of any earlier document.
            xbContext.clearSchemaLocationAttrs ();
            try {
                string _ln;
                string _ns;
                bool _decodeMore = true;

                //
                // Decoding of child element FBBegehrenEUAenderung
                //
                _ln = null;
                _ns = null;
                _ln = reader.LocalName;
                _ns = reader.NamespaceURI;

                // Compared by namespace and local name against particleInfo[0]; no other root
                // element is accepted.
                if (_decodeMore && 
                    com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
                    _ns, _ln)) {
                    fBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    fBBegehrenEUAenderung.decode (reader, xbContext, false, false);
                    // True here means extra content after the root, which the check below rejects.
                    _decodeMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                    
                }
                else {
                    //
                    // Check if _decodeMore is true so that the exception is not
                    // generated each time the method is called
                    //
                    if (_decodeMore == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_ns, _ln);
                    }

                    throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "fBBegehrenEUAenderung");
               }

                if (_decodeMore) {
                    // A second element after the root is not allowed.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException _xb_e) {
                throw new com.objsys.xbinder.runtime.XBException (_xb_e.ToString() , (System.Exception)_xb_e);
            }
        }
        public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            //
            // Encoding of child element FBBegehrenEUAenderung
            //
            if (fBBegehrenEUAenderung == null) {
                throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEUAenderung not set");
            }
            encoder.encodeStartElement ("FBBegehrenEUAenderung", FdbBegehrenEU._FdbBegehrenEU.NS_URI, 
                FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
            // Schema-location attributes are written only here, on the root start tag.
            xbContext.encodeSchemaLocationAttrs (encoder);
            fBBegehrenEUAenderung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

        }
    }
    //----------------------------------------------------------------------
    // Global element FBBegehrenEULoeschung
    //
    public class FBBegehrenEULoeschung_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        //
        // Declaration of instance variables
        //
        protected bool         elementEmpty;
        /// <summary>
        /// The decoded or assigned FBBegehrenEULoeschung_ELEM. Its own encode throws if its
        /// FBAuszug or FBAntrag is unset.
        /// </summary>
        protected FBBegehrenEULoeschung_ELEM fBBegehrenEULoeschung;
        /// <summary>
        /// Per-object context used by decodeDocument and encodeDocument on this codec.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext ();

        //
        // Declaration of particle information
        //
        protected static object[] particleInfo = { 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", 
                "FBBegehrenEULoeschung") };
        //
        // Methods to get, set and check presence of children
        //
        public FBBegehrenEULoeschung_ELEM getFBBegehrenEULoeschung () {
            // Like the other root getters, an unset value is reported by XBException.
            if (fBBegehrenEULoeschung == null) {
                throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEULoeschung not set");
            }
            return fBBegehrenEULoeschung;
        }
        public bool isSetFBBegehrenEULoeschung () {
            return fBBegehrenEULoeschung != null;
        }
        public void setFBBegehrenEULoeschung (FBBegehrenEULoeschung_ELEM value) {
            fBBegehrenEULoeschung = value;
        }
        public FBBegehrenEULoeschung_ELEM FBBegehrenEULoeschung {
            get {
                if (fBBegehrenEULoeschung == null) {
                    throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEULoeschung not set");
                }
                return fBBegehrenEULoeschung;
            }
            set {
                fBBegehrenEULoeschung = value;
            }
        }

        //
        // Methods to decode the element
        //
        public void decodeDocument (System.Xml.XmlTextReader reader) {
            // Brings the reader to the root before decode checks its name.
            com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }
        public void encodeDocument (com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
            encoder.encodeStartDocument ();
            encode (encoder, _xbContext);
        }
        public virtual void decode (System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Clears schema-location attributes so only this document's are kept.
            xbContext.clearSchemaLocationAttrs ();
            try {
                string _ln;
                string _ns;
                bool _decodeMore = true;

                //
                // Decoding of child element FBBegehrenEULoeschung
                //
                _ln = null;
                _ns = null;
                _ln = reader.LocalName;
                _ns = reader.NamespaceURI;

                // Only an FBBegehrenEULoeschung element in the FBBegehrenEU namespace passes. For
                // example, an FBBegehrenEUGruendung document fed to this codec fails with
                // XBUnexpectedElementException.
                if (_decodeMore && 
                    com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
                    _ns, _ln)) {
                    fBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    // Runs FBBegehrenEULoeschung_ELEM's attribute and content decoding with
                    // decodeAllContent true, so a third child inside the root fails there, before
                    // this method checks what follows the root.
                    fBBegehrenEULoeschung.decode (reader, xbContext, false, false);
                    // Moves past the root; true would mean a second top-level element.
                    _decodeMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                    
                }
                else {
                    //
                    // Check if _decodeMore is true so that the exception is not
                    // generated each time the method is called
                    //
                    if (_decodeMore == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_ns, _ln);
                    }

                    throw new com.objsys.xbinder.runtime.XBOccurrencesException (0, "fBBegehrenEULoeschung");
               }

                if (_decodeMore) {
                    // Rejects any element after the root end.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            catch(System.Xml.XmlException _xb_e) {
                throw new com.objsys.xbinder.runtime.XBException (_xb_e.ToString() , (System.Exception)_xb_e);
            }
        }
        public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            //
            // Encoding of child element FBBegehrenEULoeschung
            //
            if (fBBegehrenEULoeschung == null) {
                // Checked before anything of the root element is written.
                throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenEULoeschung not set");
            }
            encoder.encodeStartElement ("FBBegehrenEULoeschung", FdbBegehrenEU._FdbBegehrenEU.NS_URI, 
                FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
            // Schema-location attributes from the context are written on the root only.
            xbContext.encodeSchemaLocationAttrs (encoder);
            // Hands off to FBBegehrenEULoeschung_ELEM.encode above, which writes FBAuszug then
            // FBAntrag and throws if either is unset.
            fBBegehrenEULoeschung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

        }
    }

    //----------------------------------------------------------------------
    // Declaration of class to encapsulate global stuff
    //
    public class _FdbBegehrenEU {
        /// <summary>
        /// Prefix and URI pairs for the namespaces this schema refers to. The empty prefix marks
        /// the FBBegehrenEU namespace as the default one.
        /// </summary>
        public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = {
            new com.objsys.xbinder.runtime.XBXmlNamespace("fb", 
                "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("val", 
                "ns://erv.justiz.gv.at/Fdb/V1_0"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", 
                "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", 
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns", 
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("", 
                "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", 
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", 
                "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), 
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", 
                "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"), 
        };
        /// <summary>
        /// URI passed on every start tag written in this file, for the roots and for the FBAuszug
        /// and FBAntrag children.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU";
        /// <summary>
        /// Prefix passed together with NS_URI on those same start tags.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";
        /// <summary>
        /// A single static double format shared by all users of this class, created with the
        /// parameterless constructor.
        /// </summary>
        public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new 
                    com.objsys.xbinder.runtime.XBDoubleFormat ();

    }
}
