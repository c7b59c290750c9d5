/*
 * Schema subtype ZW_DKZ17_E_Typ of DKZ17_E_Typ with no members of its own: attribute handling,
 * validation and content coding all pass through to the base class. Its decode follows the usual
 * order of namespaces, empty check, attributes, validation, then content. Its encode announces
 * this subtype through xsi:type whenever the element's declared type differs. decodeContent asks
 * the base not to reject trailing elements and applies that check itself.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    public class ZW_DKZ17_E_Typ : DKZ17_E_Typ {
        /// <summary>
        /// Name of this subtype; it is also the value encode writes in xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
            "ZW_DKZ17_E_Typ");
        protected override void validateAttrs (bool[] _attrPresenceFlags) {
            // There are no attributes of its own, so only the base rules apply.
            base.validateAttrs (_attrPresenceFlags);
        }
        protected override bool decodeAttr (
            System.String                name,
            System.String                ns,
            System.String                prefix,
            System.String                text,
            bool[]                       _attrPresenceFlags,
            com.objsys.xbinder.runtime.XBContext  xbContext) {
            // Any attribute the base does not know yields false; there is nothing extra to match
            // here.
            if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;
            return false;
        }
        protected override void encodeAttrs (
            XBXmlEncoder   encoder,
            XBContext  xbContext)  {
            base.encodeAttrs (encoder, xbContext);
        }
        protected override bool decodeContent (
            XmlTextReader                reader,
            com.objsys.xbinder.runtime.XBContext  xbContext,
            bool                         decodeAllContent) {
            // With decodeAllContent false, the base leaves any unread element under the reader and
            // returns true. This layer then throws only if the caller asked for the whole content.
            bool notEnd = base.decodeContent (reader, xbContext, false);
            if (decodeAllContent && notEnd)
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            return notEnd;
        }
        protected override void encodeContent (
            XBXmlEncoder   encoder,
            XBContext  xbContext)  {
            base.encodeContent (encoder, xbContext);
        }
        public override void decode (
            XmlTextReader                reader,
            com.objsys.xbinder.runtime.XBContext  xbContext,
            bool                         isNilled,
            bool       hasDefault)  {
            base.decodeNamespaces (reader);
            // Captured first, because attribute navigation moves the reader off the element node.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for (bool attrExists = reader.MoveToFirstAttribute (); attrExists; attrExists = reader.MoveToNextAttribute ()) {
                System.String attrValue = reader.Value;
                System.String attrNs = reader.NamespaceURI;
                System.String localName = reader.LocalName;
                System.String prefix = reader.Prefix;
                if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr (localName, attrNs, prefix, attrValue, null, xbContext);
                }
            }
            // Called with null flags, the same null array passed to decodeAttr above, since no
            // attribute presence is tracked at this level.
            validateAttrs (null);
            // isNilled comes from the caller; the element must then be empty, and nothing else is
            // read.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
                return;
            }
            decodeContent (reader, xbContext, true);
        }
        public override void encode (
            XBXmlEncoder   encoder,
            XBContext  xbContext,
            XBQualifiedName  elemDeclType,
            bool     ignoreContent)  {
            base.encodeNamespaces (encoder);
            // No xsi:type is written when elemDeclType is null or already names this type.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
                encoder.encodeXsiType (XSD_TYPE);
            encodeAttrs (encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and skips the content, so the base content rules
            // are not checked.
            if (ignoreContent) {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent (encoder, xbContext);
        }
    }
}
