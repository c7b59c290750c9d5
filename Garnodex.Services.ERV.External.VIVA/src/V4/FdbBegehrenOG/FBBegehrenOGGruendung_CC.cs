/*
 * Decodes and encodes a complete XML document whose root is FBBegehrenOGGruendung in the
 * FBBegehrenOG namespace, keeping the root's content as one FBBegehrenOGGruendung_ELEM.
 * decodeDocument prepares the reader and calls decode with the codec's own _xbContext.
 * encodeDocument starts the document and calls encode with the same context. decode accepts
 * exactly one root element with nothing after it, and encode refuses to run until the element has
 * been decoded or set.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenOG
{
    /* ---------------------------------------------------- FBBegehrenOGGruendung_CC -- */

    /// <summary>
    /// Root message codec for element FBBegehrenOGGruendung (in namespace 'ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG').
    /// FBBegehrenOGGruendung_CC extends xbrt's XBDocumentCodec to provide
    /// serialization and deserialization of the document.
    /// </summary>
    public class FBBegehrenOGGruendung_CC : XBDocumentCodec
    {
        /// <summary>
        /// The only accepted root name. decode compares the reader's current element against index
        /// 0.
        /// </summary>
        protected static object[] particleInfo = {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG","FBBegehrenOGGruendung")
        };

        protected bool elementEmpty;
        protected FBBegehrenOGGruendung_ELEM fBBegehrenOGGruendung;

        /// <summary>
        /// Throws XBException until a document has been decoded or the element has been set.
        /// </summary>
        public FBBegehrenOGGruendung_ELEM getFBBegehrenOGGruendung()
        {
            if (fBBegehrenOGGruendung == null) throw new XBException("field fBBegehrenOGGruendung not set");
            return fBBegehrenOGGruendung;
        }

        public bool isSetFBBegehrenOGGruendung()
        {
            return fBBegehrenOGGruendung != null;
        }

        public void setFBBegehrenOGGruendung(FBBegehrenOGGruendung_ELEM value)
        {
            fBBegehrenOGGruendung = value;
        }

        public FBBegehrenOGGruendung_ELEM FBBegehrenOGGruendung { get { if (fBBegehrenOGGruendung == null) throw new XBException("field fBBegehrenOGGruendung not set"); return fBBegehrenOGGruendung; } set { fBBegehrenOGGruendung = value; } }

        /// <summary>
        /// beginDocumentDecode runs first because decode expects the reader to be on the root
        /// element already.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /*
        * Decodes this document codec from the specified
        * XML stream reader.
        * The stream will be positioned at the beginning
        * of the document element.
        */
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // clear all schemaLocation attrs from context
            xbContext.clearSchemaLocationAttrs();
            // The loop body runs once, since every path either returns or throws.
            for (; ; )
            {
                try
                {
                    String localName = null; String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    bool moreEvents = true;
                    // moreEvents starts true, so a root with any other name goes to the
                    // unexpected-element branch, not to the occurrences error.
                    if (moreEvents && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0],
                    namespaceURI, localName))
                    {
                        fBBegehrenOGGruendung = new FBBegehrenOGGruendung_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBBegehrenOGGruendung.decode(reader, xbContext, false, false);
                        moreEvents = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreEvents) throw new XBUnexpectedElementException(
                                namespaceURI, localName);
                        throw new XBOccurrencesException(0, "fBBegehrenOGGruendung");
                    }
                    // After the root, moveToContentElement reports whether another element exists.
                    // Any second top-level element is rejected here.
                    if (moreEvents)
                    {
                        throw new XBUnexpectedElementException((string)reader.NamespaceURI, (string)reader.LocalName);
                    }
                    return;
                }
                catch (XmlException e)
                {
                    // An XmlException from the reader is wrapped in XBException, with the original
                    // attached.
                    throw new XBException(e.ToString(), e);
                }
            }
        }

        /// <summary>
        /// decodeDocument and encodeDocument share this context. Whatever schema-location state
        /// decoding leaves in it is what encode passes to encodeSchemaLocationAttrs.
        /// </summary>
        public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();

        /*
        * Encodes this document codec to the specified XML stream writer.
        */
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Checked before anything is written, so a missing element adds no output from this
            // method.
            if (fBBegehrenOGGruendung == null) throw new XBException("field fBBegehrenOGGruendung not set");

            encoder.encodeStartElement("FBBegehrenOGGruendung", _FdbBegehrenOG.NS_URI, _FdbBegehrenOG.NS_PREFIX);
            // Schema-location attributes belong on the root start tag, so they are written before
            // the element's own namespaces and content.
            xbContext.encodeSchemaLocationAttrs(encoder);
            // A null declared type means the element writes no xsi:type on the root.
            fBBegehrenOGGruendung.encode(encoder, xbContext, (XBQualifiedName)null, false);
            encoder.encodeEndElement();
        }

        public FBBegehrenOGGruendung_CC()
        {
        }

    }

}
