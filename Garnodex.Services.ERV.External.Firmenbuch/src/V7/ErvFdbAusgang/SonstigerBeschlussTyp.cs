/*
 * Describes a schema type that adds nothing to Zustellstueckdaten: each attribute and content hook
 * passes straight to the base class. It overrides decode and encode so that they run the usual
 * sequence (namespaces, empty flag, attributes, then nil handling or content), with this class's
 * own XSD_TYPE used in the xsi:type comparison. decodeContent asks the base to decode without the
 * full-content check and applies that check itself, so the caller's decodeAllContent flag is
 * honoured at this level.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class SonstigerBeschlussTyp : Zustellstueckdaten {

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Returns true only when the base class consumed the attribute; this type declares none of
        /// its own.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// Passing false makes the base return the reader position after the inherited children
        /// instead of throwing. With decodeAllContent set to true, any trailing element then raises
        /// XBUnexpectedElementException; with false the result goes up to the caller.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            bool moreElements = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && moreElements)
            {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return moreElements;
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
        }

        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);

            // The field is inherited from the base class and is read before the attribute loop
            // moves the reader onto attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            String attrValue, attrName, attrNSURI, attrPrefix;
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                attrValue = reader.Value;
                attrNSURI = reader.NamespaceURI;
                attrName = reader.LocalName;
                attrPrefix = reader.Prefix;
                // xsi attributes and namespace declarations are skipped; every other attribute
                // goes to decodeAttr, whose result is not used here.
                if (attrNSURI.CompareTo(XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NS_URI)!=0 
                 && attrNSURI.CompareTo(XBXmlSchemaConstants.XML_SCHEMA_XMLNS_NS_URI)!=0 )
                    this.decodeAttr(attrName, attrNSURI, attrPrefix, attrValue, null, xbContext );
            } // for

            this.validateAttrs(null);

            // A nilled element must be empty, and its content is not decoded.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Called with true, so no element may follow the content this type reads.
                this.decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);

            // XSD_TYPE here is this class's own name, so declaring the element as
            // SonstigerBeschlussTyp writes no xsi:type, while any other non-null declared type
            // makes this type be written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);

            if (ignoreContent)
            {
                encoder.encodeAttr(XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NIL_ATTR_LOCAL,
                                   XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NS_URI,
                                   XBXmlSchemaConstants.XML_SCHEMA_INSTANCE_NS_PREFIX, "true");
            } // if
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Declared in this class, so code in this class uses this name rather than any same-named
        /// member of the base class.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "SonstigerBeschlussTyp");

    } // SonstigerBeschlussTyp
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
