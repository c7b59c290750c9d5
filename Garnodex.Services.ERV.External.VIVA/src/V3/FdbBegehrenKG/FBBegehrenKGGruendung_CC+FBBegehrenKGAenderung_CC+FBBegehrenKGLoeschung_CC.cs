/*
 * Three document-level codecs, each wrapping one root element of the KG schema around its matching
 * _ELEM type: FBBegehrenKGGruendung, FBBegehrenKGAenderung and FBBegehrenKGLoeschung.
 * decodeDocument prepares the reader, then decode checks that the current element is the expected
 * root, hands its body to the _ELEM decoder and rejects anything after it. encodeDocument writes
 * the document start, then encode emits the root element together with the schema location
 * attributes held in the context. Each instance owns one XBContext in _xbContext, which both
 * document methods pass down. The three classes share no state with one another.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenKG
{
    //
    // Class FBBegehrenKGGruendung_CC
    //
    public class FBBegehrenKGGruendung_CC : XBDocumentCodec {
        protected bool elementEmpty;
        /// <summary>
        /// Root content, decoded or assigned; null means unset, and encode refuses to run until it
        /// is set.
        /// </summary>
        protected FBBegehrenKGGruendung_ELEM fBBegehrenKGGruendung;

        /// <summary>
        /// Throws XBException when nothing has been decoded or assigned yet, instead of returning
        /// null.
        /// </summary>
        public FBBegehrenKGGruendung_ELEM getFBBegehrenKGGruendung() { if (!isSetFBBegehrenKGGruendung()) throw new XBException("field fBBegehrenKGGruendung not set"); return fBBegehrenKGGruendung; }
        public bool isSetFBBegehrenKGGruendung() { return (object)fBBegehrenKGGruendung != null; }
        /// <summary>
        /// Accepts null, which makes the root unset again.
        /// </summary>
        public void setFBBegehrenKGGruendung(FBBegehrenKGGruendung_ELEM value) { fBBegehrenKGGruendung = value; }

        public FBBegehrenKGGruendung_ELEM FBBegehrenKGGruendung { get { if (!isSetFBBegehrenKGGruendung()) throw new XBException("field fBBegehrenKGGruendung not set"); return fBBegehrenKGGruendung; } set { fBBegehrenKGGruendung = value; } }


        /// <summary>
        /// Context passed down by decodeDocument and encodeDocument, so schema location attributes
        /// recorded by one call stay available to later calls on the same instance.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /* decode document */
        public void decodeDocument (XmlTextReader reader) {
            // decode reads the current element name straight away, so the reader has to be
            // prepared before it is called.
            XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }

        public void encodeDocument (XBXmlEncoder encoder)
        {
            // The document start is written before the root; calling encode on its own produces
            // only the element.
            encoder.encodeStartDocument();
            encode (encoder, _xbContext);
        }

        /* Logic for decoding an XML Content Model */
        public virtual void decode (XmlTextReader reader, XBContext xbContext) {
            // Cleared first so that schema location attributes from an earlier decode on the same
            // context do not carry over.
            xbContext.clearSchemaLocationAttrs();
            try {
                string localName = null;
                string nsURI = null;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;

                bool bNextElement = true;
                // The root must match FBBegehrenKGGruendung by namespace and local name; for
                // example, an FBBegehrenKGAenderung root given to this codec raises
                // XBUnexpectedElementException.
                if (bNextElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                    fBBegehrenKGGruendung = new FBBegehrenKGGruendung_ELEM ();
                    // Schema location attributes are captured from the root element before its
                    // body is decoded.
                    xbContext.decodeSchemaLocationAttrs (reader);
                    fBBegehrenKGGruendung.decode (reader, xbContext, false, false);

                    bNextElement = XMLStreamHelper.moveToContentElement (reader);
                }
                else if (bNextElement)
                    throw new XBUnexpectedElementException (nsURI, localName);
                else
                    throw new XBOccurrencesException (0, "fBBegehrenKGGruendung");
                // There is no decodeAllContent flag at document level, so an element after the
                // root is always rejected.
                if (bNextElement)
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException e) {
                // XmlException is rewrapped as XBException, with the original kept as the inner
                // exception.
                throw new XBException (e.ToString(), e);
            }

        }

        /* Logic for encoding an XML Content Model */
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
        {
            // The check comes before any output, so an unset root leaves the encoder untouched.
            if (!isSetFBBegehrenKGGruendung())
                throw new XBException ("field fBBegehrenKGGruendung not set");
            encoder.encodeStartElement ("FBBegehrenKGGruendung", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
            // Schema location attributes from the context are written only on the root element,
            // directly after its start tag.
            xbContext.encodeSchemaLocationAttrs (encoder);
            fBBegehrenKGGruendung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();

        }

        /* List of child element descriptors */
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBBegehrenKGGruendung")
        };
    }

    //
    // Class FBBegehrenKGAenderung_CC
    //
    public class FBBegehrenKGAenderung_CC : XBDocumentCodec {
        protected bool elementEmpty;
        /// <summary>
        /// Root content for this codec; null means unset, and both getters and encode throw until
        /// it is assigned or decoded.
        /// </summary>
        protected FBBegehrenKGAenderung_ELEM fBBegehrenKGAenderung;

        public FBBegehrenKGAenderung_ELEM getFBBegehrenKGAenderung() { if (!isSetFBBegehrenKGAenderung()) throw new XBException("field fBBegehrenKGAenderung not set"); return fBBegehrenKGAenderung; }
        public bool isSetFBBegehrenKGAenderung() { return (object)fBBegehrenKGAenderung != null; }
        public void setFBBegehrenKGAenderung(FBBegehrenKGAenderung_ELEM value) { fBBegehrenKGAenderung = value; }

        public FBBegehrenKGAenderung_ELEM FBBegehrenKGAenderung { get { if (!isSetFBBegehrenKGAenderung()) throw new XBException("field fBBegehrenKGAenderung not set"); return fBBegehrenKGAenderung; } set { fBBegehrenKGAenderung = value; } }


        /// <summary>
        /// Separate context for this codec instance, used by both document methods.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /* decode document */
        public void decodeDocument (XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }

        public void encodeDocument (XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode (encoder, _xbContext);
        }

        /* Logic for decoding an XML Content Model */
        public virtual void decode (XmlTextReader reader, XBContext xbContext) {
            // Cleared so that a second decode on the same context starts without earlier schema
            // location attributes.
            xbContext.clearSchemaLocationAttrs();
            try {
                string localName = null;
                string nsURI = null;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;

                bool bNextElement = true;
                // Same flow as the Gruendung codec, but the root must be FBBegehrenKGAenderung.
                if (bNextElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                    fBBegehrenKGAenderung = new FBBegehrenKGAenderung_ELEM ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    fBBegehrenKGAenderung.decode (reader, xbContext, false, false);

                    bNextElement = XMLStreamHelper.moveToContentElement (reader);
                }
                else if (bNextElement)
                    throw new XBUnexpectedElementException (nsURI, localName);
                else
                    throw new XBOccurrencesException (0, "fBBegehrenKGAenderung");
                // Any element after the root ends the decode with XBUnexpectedElementException.
                if (bNextElement)
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException e) {
                throw new XBException (e.ToString(), e);
            }

        }

        /* Logic for encoding an XML Content Model */
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
        {
            // Encoding stops here with XBException before anything is written if the root is
            // unset.
            if (!isSetFBBegehrenKGAenderung())
                throw new XBException ("field fBBegehrenKGAenderung not set");
            encoder.encodeStartElement ("FBBegehrenKGAenderung", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
            // Schema location attributes are emitted on the root only.
            xbContext.encodeSchemaLocationAttrs (encoder);
            fBBegehrenKGAenderung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();

        }

        /* List of child element descriptors */
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBBegehrenKGAenderung")
        };
    }

    //
    // Class FBBegehrenKGLoeschung_CC
    //
    public class FBBegehrenKGLoeschung_CC : XBDocumentCodec {
        protected bool elementEmpty;
        /// <summary>
        /// Root content for this codec; null means unset.
        /// </summary>
        protected FBBegehrenKGLoeschung_ELEM fBBegehrenKGLoeschung;

        public FBBegehrenKGLoeschung_ELEM getFBBegehrenKGLoeschung() { if (!isSetFBBegehrenKGLoeschung()) throw new XBException("field fBBegehrenKGLoeschung not set"); return fBBegehrenKGLoeschung; }
        public bool isSetFBBegehrenKGLoeschung() { return (object)fBBegehrenKGLoeschung != null; }
        public void setFBBegehrenKGLoeschung(FBBegehrenKGLoeschung_ELEM value) { fBBegehrenKGLoeschung = value; }

        public FBBegehrenKGLoeschung_ELEM FBBegehrenKGLoeschung { get { if (!isSetFBBegehrenKGLoeschung()) throw new XBException("field fBBegehrenKGLoeschung not set"); return fBBegehrenKGLoeschung; } set { fBBegehrenKGLoeschung = value; } }


        /// <summary>
        /// Separate context for this codec instance, used by both document methods.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /* decode document */
        public void decodeDocument (XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode (reader);
            decode (reader, _xbContext);
        }

        public void encodeDocument (XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode (encoder, _xbContext);
        }

        /* Logic for decoding an XML Content Model */
        public virtual void decode (XmlTextReader reader, XBContext xbContext) {
            // Cleared so that attributes from an earlier decode do not leak into this one.
            xbContext.clearSchemaLocationAttrs();
            try {
                string localName = null;
                string nsURI = null;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;

                bool bNextElement = true;
                // The root must be FBBegehrenKGLoeschung, and any other root name raises
                // XBUnexpectedElementException.
                if (bNextElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                    fBBegehrenKGLoeschung = new FBBegehrenKGLoeschung_ELEM ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    // The element decoder reads the FBAuszug and FBAntrag children in that order.
                    fBBegehrenKGLoeschung.decode (reader, xbContext, false, false);

                    bNextElement = XMLStreamHelper.moveToContentElement (reader);
                }
                else if (bNextElement)
                    throw new XBUnexpectedElementException (nsURI, localName);
                else
                    throw new XBOccurrencesException (0, "fBBegehrenKGLoeschung");
                // Content after the root element is rejected.
                if (bNextElement)
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException e) {
                throw new XBException (e.ToString(), e);
            }

        }

        /* Logic for encoding an XML Content Model */
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
        {
            // Checked before any output is produced.
            if (!isSetFBBegehrenKGLoeschung())
                throw new XBException ("field fBBegehrenKGLoeschung not set");
            encoder.encodeStartElement ("FBBegehrenKGLoeschung", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs (encoder);
            // A null declared type makes FBBegehrenKGLoeschung_ELEM.encode skip its xsi:type
            // comparison, so no xsi:type is written.
            fBBegehrenKGLoeschung.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();

        }

        /* List of child element descriptors */
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBBegehrenKGLoeschung")
        };
    }
}
