/*
 * Wraps a ZahlungTyp as the root element of an XML document. decodeDocument and encodeDocument are
 * the entry points, each passing the codec's own _xbContext to decode or encode. decode accepts
 * only the element named in particleInfo, creates a ZahlungTyp and lets it parse its attributes
 * and children, then insists nothing follows. encode refuses to run while the field is unset and
 * writes start tag, schemaLocation attributes, the value's content and end tag.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;


    public class FBZahlung_CC
        : XBDocumentCodec
    {


        public XBContext _xbContext = new XBContext();
        protected Boolean elementEmpty;
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBZahlung"),
        };


        protected ZahlungTyp fBZahlung;


        /// <summary>
        /// Fails with XBException when no value is present; use isSetFBZahlung to test without an
        /// exception.
        /// </summary>
        public ZahlungTyp getFBZahlung() {
            if (this.fBZahlung == null) {
                throw new XBException("field fBZahlung not set");
            }
            return this.fBZahlung;
        }
        public Boolean isSetFBZahlung() {
            return (this.fBZahlung != null);
        }
        public void setFBZahlung(ZahlungTyp value) {
            this.fBZahlung = value;
        }
        public ZahlungTyp FBZahlung {
            get {
                if (this.fBZahlung == null) {
                    throw new XBException("field fBZahlung not set");
                }
                return this.fBZahlung;
            }
            set {
                this.fBZahlung = value;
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
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            xbContext.clearSchemaLocationAttrs();
            try {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                Boolean moreContent = true;
                // Both the namespace and local name of the current element must equal the expected
                // qualified name; otherwise XBUnexpectedElementException names what was found.
                if (moreContent && XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, name)) {
                    this.fBZahlung = new ZahlungTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // isNilled and hasDefault are both false, so the value decodes its full
                    // content and does not expect an empty nilled element.
                    this.fBZahlung.decode(reader, xbContext, false, false);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(ns, name);
                    }

                    throw new XBOccurrencesException(0, "fBZahlung");
                }
                // A second element after the root value is rejected here.
                if (moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // Checked before anything is written, so an unset value produces no partial output.
            if (this.fBZahlung == null) {
                throw new XBException("field fBZahlung not set");
            }
            encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // Passing null as declared type keeps xsi:type out of the output for the root value.
            this.fBZahlung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
