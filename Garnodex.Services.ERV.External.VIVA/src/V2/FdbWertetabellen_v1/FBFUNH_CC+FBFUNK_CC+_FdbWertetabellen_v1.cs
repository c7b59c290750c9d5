/*
 * Reads and writes two XML documents from one namespace, each with a single root element, together
 * with the namespace constants they use. FBFUNH_CC and FBFUNK_CC have the same shape.
 * decodeDocument and encodeDocument start the document through the library and then call decode or
 * encode with the instance's own context. Decoding accepts one root whose name matches
 * particleInfo[0], passes it to the element type's decode and rejects any element after it.
 * Encoding requires the element to be set and wraps its output in start and end tags.
 * _FdbWertetabellen_v1 supplies the namespace URI and prefix that both codecs write.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {

    /// <summary>
    /// Document codec whose root is one FBFUNH element, held as an FBFUNH_ELEM.
    /// </summary>
    public class FBFUNH_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        protected FBFUNH_ELEM fBFUNH;

        /// <summary>
        /// Fails rather than returning null; check isSetFBFUNH first when the element may be
        /// absent.
        /// </summary>
        public FBFUNH_ELEM getFBFUNH() {
            if (this.fBFUNH == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fBFUNH not set");
            }
            return this.fBFUNH;
        }

        public bool isSetFBFUNH() {
            return this.fBFUNH != null;
        }

        /// <summary>
        /// Accepts null, which makes isSetFBFUNH false and makes encode fail.
        /// </summary>
        public void setFBFUNH(FBFUNH_ELEM value) {
            this.fBFUNH = value;
        }

        public FBFUNH_ELEM FBFUNH {
            get {
                if (this.fBFUNH == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fBFUNH not set");
                }
                return this.fBFUNH;
            }
            set {
                this.fBFUNH = value;
            }
        }

        /// <summary>
        /// Expects a reader not yet positioned; beginDocumentDecode prepares it before decode
        /// compares the root's name.
        /// </summary>
        public void decodeDocument(System.Xml.XmlTextReader reader) {
            com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
            this.decode(reader, this._xbContext);
        }

        /// <summary>
        /// Writes the document start, then the root element, using this instance's context.
        /// </summary>
        public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            this.encode(encoder, this._xbContext);
        }

        /// <summary>
        /// Checks the reader's current element against particleInfo[0] and hands a match to a new
        /// FBFUNH_ELEM. The element decode runs with isNilled and hasDefault both false.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Runs before the root is read, so schema-location data from an earlier decode on the
            // same context is not carried into this one.
            xbContext.clearSchemaLocationAttrs();

            try {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                bool moveNext = true;
                // moveNext is always true here, so only the name comparison decides between the
                // branch that decodes and the one that throws.
                if (moveNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBFUNH_CC.particleInfo[0], namespaceURI, localName)) {
                    // A new element object replaces any previous one, so a failed decode leaves a
                    // partly filled element in the field.
                    this.fBFUNH = new FBFUNH_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBFUNH.decode(reader, xbContext, false, false);
                    moveNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (moveNext) {
                        // A root with a different namespace or local name is reported by that
                        // name.
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBFUNH");
                }

                // Anything after the root element is rejected.
                if (moveNext) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } catch (System.Xml.XmlException exc) {
                // Reader syntax errors are rethrown as XBException with the original as inner
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Writes the FBFUNH start tag in the namespace and prefix from _FdbWertetabellen_v1, then
        /// the schema-location attributes, the element's own content and the end tag.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (this.fBFUNH == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fBFUNH not set");
            }

            encoder.encodeStartElement("FBFUNH", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // A null declared type and ignoreContent false ask the element to write its full
            // content.
            this.fBFUNH.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// The context that decodeDocument and encodeDocument pass to decode and encode; callers
        /// using decode or encode directly pass their own.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
        /// <summary>
        /// Root name expected by decode; its namespace URI is the same as
        /// _FdbWertetabellen_v1.NS_URI, which encode writes.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                                                   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH")};
    }

    /// <summary>
    /// Same structure as FBFUNH_CC, for a root FBFUNK element held as an FBFUNK_ELEM.
    /// </summary>
    public class FBFUNK_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
        protected bool elementEmpty;
        protected FBFUNK_ELEM fBFUNK;

        /// <summary>
        /// Fails when unset instead of returning null.
        /// </summary>
        public FBFUNK_ELEM getFBFUNK() {
            if (this.fBFUNK == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fBFUNK not set");
            }
            return this.fBFUNK;
        }

        public bool isSetFBFUNK() {
            return this.fBFUNK != null;
        }

        /// <summary>
        /// Null is accepted and clears the element.
        /// </summary>
        public void setFBFUNK(FBFUNK_ELEM value) {
            this.fBFUNK = value;
        }

        public FBFUNK_ELEM FBFUNK {
            get {
                if (this.fBFUNK == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fBFUNK not set");
                }
                return this.fBFUNK;
            }
            set {
                this.fBFUNK = value;
            }
        }

        public void decodeDocument(System.Xml.XmlTextReader reader) {
            com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
            this.decode(reader, this._xbContext);
        }

        public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            this.encode(encoder, this._xbContext);
        }

        /// <summary>
        /// Same steps as FBFUNH_CC.decode: the root name must match particleInfo[0], and no element
        /// may follow it.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            xbContext.clearSchemaLocationAttrs();

            try {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                bool moveNext = true;
                // As in FBFUNH_CC, moveNext is true here and the name test alone picks the branch.
                if (moveNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FBFUNK_CC.particleInfo[0], namespaceURI, localName)) {
                    this.fBFUNK = new FBFUNK_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBFUNK.decode(reader, xbContext, false, false);
                    moveNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (moveNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBFUNK");
                }

                // A second element after the root is rejected.
                if (moveNext) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } catch (System.Xml.XmlException exc) {
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Fails first when the element is unset, then writes an FBFUNK start tag, schema-location
        /// attributes, content and end tag.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (this.fBFUNK == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fBFUNK not set");
            }

            encoder.encodeStartElement("FBFUNK", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            this.fBFUNK.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Context used by decodeDocument and encodeDocument of this instance.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
        /// <summary>
        /// Root name expected by decode, in the FBWertetabellen namespace.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                                                   new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNK")};
    }

    /// <summary>
    /// Namespace constants for the FBWertetabellen schema, used by both codecs above when writing.
    /// </summary>
    public class _FdbWertetabellen_v1 {

        /// <summary>
        /// Nine prefix-to-URI bindings. The last one binds the empty prefix, that is the default
        /// namespace, to the FBWertetabellen URI.
        /// </summary>
        public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = new com.objsys.xbinder.runtime.XBXmlNamespace[] {
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
                                                                                         new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")};

        /// <summary>
        /// Namespace of the FBFUNH and FBFUNK start tags written by the codecs; the same URI
        /// appears in their particleInfo.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen";
        /// <summary>
        /// Prefix passed with NS_URI when the codecs write their start tags.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";
        public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
    }
}
