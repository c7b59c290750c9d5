/*
 * Subtype of DKZ03_E_Typ that adds no attributes or content: each attribute and content hook only
 * defers to the base class. decode reads namespaces, the empty flag and attributes from the start
 * tag before the content, and encode names this type in xsi:type whenever a different declared
 * type is given, so a reader can tell the subtype apart. decodeContent moves the trailing-element
 * check up to this level.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class PE_DKZ03_E_Typ : Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ {
        /// <summary>
        /// Type name written as xsi:type when the declared type differs.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PE_DKZ03_E_Typ");
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        /// <summary>
        /// Only attributes the base type knows return true; decode ignores a false result and moves
        /// on.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }
        /// <summary>
        /// The base is told not to reject trailing elements; the check is applied here once, and
        /// only when the caller asked for all content to be consumed.
        /// </summary>
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            bool _cont = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && _cont) {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return _cont;
        }
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }
        /// <summary>
        /// Expects the reader on the element's start tag, where the empty flag and attributes are
        /// taken before content is read.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
                string value;
                string name;
                string ns;
                string prefix;
                value	= reader.Value;
                ns	= reader.NamespaceURI;
                name	= reader.LocalName;
                prefix	= reader.Prefix;
                // xsi and xmlns attributes are kept out of decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);

            // A nilled element is only checked for being empty; content decoding is skipped.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // Null declared type: nothing is added. A declared type naming the base type: xsi:type
            // PE_DKZ03_E_Typ is written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // xsi:nil=true is written in place of content.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
