/*
 * Reads and writes an XML document whose single root element carries an
 * AktenzeichenRueckmeldungTyp value. decodeDocument prepares the reader and hands over to decode,
 * which checks the root name against particleInfo, builds a fresh value and lets it read its own
 * content. encodeDocument starts the document and calls encode, which wraps the value's own output
 * in the root element. Both document methods use the same _xbContext. The value must be set, by
 * decode or a setter, before encode runs.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;


    public class FBAktenzeichenRueckmeldung_CC
        : XBDocumentCodec
    {


        /// <summary>
        /// One context per codec instance; decode clears and refills its schemaLocation state, and
        /// encode writes out whatever it then holds.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected Boolean elementEmpty;
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBAktenzeichenRueckmeldung"),
        };


        protected AktenzeichenRueckmeldungTyp fBAktenzeichenRueckmeldung;


        /// <summary>
        /// Throws XBException instead of returning null while unset, so callers that may hold an
        /// empty codec should ask isSetFBAktenzeichenRueckmeldung first; the property getter
        /// behaves the same way.
        /// </summary>
        public AktenzeichenRueckmeldungTyp getFBAktenzeichenRueckmeldung() {
            if (this.fBAktenzeichenRueckmeldung == null) {
                throw new XBException("field fBAktenzeichenRueckmeldung not set");
            }
            return this.fBAktenzeichenRueckmeldung;
        }
        public Boolean isSetFBAktenzeichenRueckmeldung() {
            return (this.fBAktenzeichenRueckmeldung != null);
        }
        public void setFBAktenzeichenRueckmeldung(AktenzeichenRueckmeldungTyp value) {
            this.fBAktenzeichenRueckmeldung = value;
        }
        public AktenzeichenRueckmeldungTyp FBAktenzeichenRueckmeldung {
            get {
                if (this.fBAktenzeichenRueckmeldung == null) {
                    throw new XBException("field fBAktenzeichenRueckmeldung not set");
                }
                return this.fBAktenzeichenRueckmeldung;
            }
            set {
                this.fBAktenzeichenRueckmeldung = value;
            }
        }


        public void decodeDocument(XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, this._xbContext);
        }
        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, this._xbContext);
        }
        /// <summary>
        /// Expects the reader to stand on the root element; the match compares both local name and
        /// namespace, so the right local name in another namespace is rejected as unexpected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            xbContext.clearSchemaLocationAttrs();
            try {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                Boolean moreContent = true;
                if (moreContent && XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, name)) {
                    // A new object is built on every call, so a value from an earlier decode is
                    // replaced.
                    this.fBAktenzeichenRueckmeldung = new AktenzeichenRueckmeldungTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
                    // If the helper reports another element after the value, the check below
                    // rejects it, so the document may hold exactly one such root.
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(ns, name);
                    }

                    throw new XBOccurrencesException(0, "fBAktenzeichenRueckmeldung");
                }
                if (moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                // XmlException from malformed input is rethrown as XBException with the original
                // kept as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if (this.fBAktenzeichenRueckmeldung == null) {
                throw new XBException("field fBAktenzeichenRueckmeldung not set");
            }
            encoder.encodeStartElement("FBAktenzeichenRueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // A null declared type means the value adds no xsi:type, and false means its content
            // is written instead of xsi:nil.
            this.fBAktenzeichenRueckmeldung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
