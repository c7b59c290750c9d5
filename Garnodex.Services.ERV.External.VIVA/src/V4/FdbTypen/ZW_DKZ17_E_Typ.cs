/*
 * Subtype of DKZ17_E_Typ with no attributes or content of its own; its attribute and content hooks
 * only call the base class. decode reads namespaces, the empty flag and attributes from the start
 * tag before any content, and encode names ZW_DKZ17_E_Typ in xsi:type whenever a different
 * declared type is given, which lets a reader recognise the subtype. The trailing-element check is
 * made here rather than in the base.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class ZW_DKZ17_E_Typ : Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ17_E_Typ {
        /// <summary>
        /// Written as xsi:type when the declared element type differs from it.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZW_DKZ17_E_Typ");
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        /// <summary>
        /// Attributes the base does not accept return false, which decode does not act on.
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
        /// Calling the base with false keeps it from failing on following elements; this override
        /// then fails only if the caller wanted all content consumed and an element remains.
        /// </summary>
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) 
        {
            bool cont = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && cont) {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return cont;
        }
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) 
        {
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
                // Skips attributes in the XML Schema instance and xmlns namespaces.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);

            // For a nilled element only emptiness is checked and no content is read.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // Example: with a null declared type no xsi:type is written; with the base type as
            // declared type, xsi:type names this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // Writes xsi:nil=true instead of content.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
