/*
 * Defines an element type that adds nothing of its own to Zustellstueckdaten: each attribute and
 * content override simply hands over to the base class. Its own work lies in decode, which walks
 * the attributes, honours nil and otherwise requires that no element follows the inherited
 * content, and in encode, which adds xsi:type when needed and then writes either xsi:nil or the
 * inherited content.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;


    public class SonstigerBeschlussTyp
        : Zustellstueckdaten
    {


        /// <summary>
        /// Compared with the declared type in encode to decide whether xsi:type must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "SonstigerBeschlussTyp");



        protected override void validateAttrs(Boolean[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        protected override Boolean decodeAttr(
          String name,
          String ns,
          String prefix,
          String text,
          Boolean[] _attrPresenceFlags,
          XBContext xbContext) {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        protected override void encodeAttrs(
          XBXmlEncoder encoder,
          XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }
        protected override Boolean decodeContent(
          XmlTextReader reader,
          XBContext xbContext,
          Boolean decodeAllContent) {
            // The base is called with decodeAllContent false so it stops after its own elements;
            // when the caller wants everything consumed, any leftover element is reported here
            // instead.
            Boolean foundContent = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && foundContent) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return foundContent;
        }
        protected override void encodeContent(
          XBXmlEncoder encoder,
          XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }
        public override void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            Boolean moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped because they carry typing
                // and namespace declarations; every other attribute goes to decodeAttr, whose
                // return value is not checked here.
                if (!(String.Compare(ns, "http://www.w3.org/2001/XMLSchema-instance") == 0
                        || String.Compare(ns, "http://www.w3.org/2000/xmlns/") == 0)) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty, so content decoding is skipped once that is
            // asserted.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        public override void encode(
          XBXmlEncoder encoder,
          XBContext xbContext,
          XBQualifiedName elemDeclType,
          Boolean ignoreContent) {
            encodeNamespaces(encoder);
            // Example: encoded through FBSonstigerBeschluss_CC the declared type is null and no
            // xsi:type appears; a declared type other than XSD_TYPE adds xsi:type naming this
            // type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent set, attributes are still written and xsi:nil="true" takes
                // the place of all content.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
