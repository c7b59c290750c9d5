/*
 * Extends DKZ17_E_Typ under its own schema type name, adding no attributes or elements. Each
 * attribute and content hook passes straight to the base class. decode and encode repeat the base
 * flow so that they dispatch to these overrides and write this class's XSD_TYPE.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    public class ZW_DKZ17_E_Typ : DKZ17_E_Typ {
        
        /// <summary>
        /// Checked against the declared type in encode; on a mismatch this name, not the base
        /// type's, becomes the xsi:type value.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_DKZ17_E_Typ");
        
        
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }

protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            // Returns true only when the base class consumed the attribute; any other attribute is
            // ignored by decode.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }

protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }

protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            // Passing false stops the base from throwing on a leftover child. This method then
            // applies the caller's flag itself. childFound is returned so a deeper subclass can
            // resume at that child.
            bool childFound = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && childFound) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return childFound;
        }

protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }

public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Set on the inherited field before the attribute loop repositions the reader on the
            // attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
                System.String text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // With decodeAllContent true, a child remaining after the base content causes
                // XBUnexpectedElementException.
                this.decodeContent(reader, xbContext, true);
            }
        }

public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // The element is written as xsi:nil="true", and encodeContent is skipped.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
