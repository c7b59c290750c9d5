/*
 * Reads and writes a document whose root element holds one check character as plain text rather
 * than a nested type. The static constructor sets up a single pattern validator that both decode
 * and encode apply, and both also demand a length of exactly one character. decodeDocument and
 * encodeDocument wrap decode and encode with the shared _xbContext.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;


    public class Pruefzeichen_CC
        : XBDocumentCodec
    {


        public XBContext _xbContext = new XBContext();
        protected Boolean elementEmpty;
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen"),
        };
        /// <summary>
        /// Built once in the static constructor and shared by all instances; its pattern admits one
        /// of the listed lowercase letters.
        /// </summary>
        private static XBPatternValidator pruefzeichen_patval;


        protected String pruefzeichen;


        /// <summary>
        /// Unlike the other codecs in this package, the getter and property return null without
        /// throwing when nothing is set, and there is no isSet method.
        /// </summary>
        public String getPruefzeichen() {
            return this.pruefzeichen;
        }
        public void setPruefzeichen(String value) {
            this.pruefzeichen = value;
        }
        public String Pruefzeichen {
            get {
                return this.pruefzeichen;
            }
            set {
                this.pruefzeichen = value;
            }
        }

        static Pruefzeichen_CC() {
            pruefzeichen_patval = new XBPatternValidator();
            pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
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
                if (moreContent && XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, name)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString gathers the element's text; the pattern is checked before the
                    // value is stored, so a value the validator rejects by throwing never reaches
                    // the field.
                    String value_pruefzeichen = reader.ReadString();
                    pruefzeichen_patval.validate(value_pruefzeichen);
                    this.pruefzeichen = value_pruefzeichen;
                    // The two conditions together require a length of exactly 1: "k" has Length 1
                    // and passes, while "kk" has Length 2 and throws XBLengthVioException(2). By
                    // this point the value has already been stored in the field.
                    if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1) {
                        throw new XBLengthVioException(this.pruefzeichen.Length);
                    }
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(ns, name);
                    }

                    throw new XBOccurrencesException(0, "pruefzeichen");
                }
                if (moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // Encode runs the same checks in the opposite order, length first and then pattern,
            // before any output is written, so an invalid value emits no partial element.
            if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1) {
                throw new XBLengthVioException(this.pruefzeichen.Length);
            }
            String valuepruefzeichen = this.pruefzeichen;
            pruefzeichen_patval.validate(valuepruefzeichen);
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            // The single character is written as the element's text content.
            encoder.encodeChars(valuepruefzeichen);
            encoder.encodeEndElement();
        }
    }
}
