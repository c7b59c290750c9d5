/*
 * Binds an XML element of schema type anyType by keeping its attributes as a generic list and its
 * inner content as one raw string, without interpreting either. decode reads namespaces and the
 * empty-element flag. It then collects each attribute outside the xsi and xmlns namespaces through
 * decodeAttr. Finally it either asserts emptiness for a nilled element or stores the content
 * through decodeContent. encode follows the same order: namespaces, an xsi:type when the declared
 * type differs, the attributes, then xsi:nil or the raw content.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.XML
{
    public class AnyType : XBComplexType
    {
        /** Definition of anyAttr wildcard. */
        protected IList<XBAttributeBase> anyAttr;

        protected bool elementEmpty;

        protected string mixedContent;

        /// <summary>
        /// Creates the list on first call, so merely reading it makes isSetAnyAttr return true;
        /// unsetAnyAttr sets it back to null.
        /// </summary>
        public IList<XBAttributeBase> getAnyAttr()
        {
            if (anyAttr == null)
            {
                anyAttr = new List<XBAttributeBase>();
            }

            return anyAttr;
        }

        public bool isSetAnyAttr() { return (anyAttr != null); }

        public void unsetAnyAttr()
        {
            anyAttr = null;
        }

        /// <summary>
        /// Same lazy creation as getAnyAttr; there is no setter, so callers change attributes
        /// through the returned list.
        /// </summary>
        public IList<XBAttributeBase> AnyAttr
        {
            get
            {
                if (anyAttr == null)
                {
                    anyAttr = new List<XBAttributeBase>();
                }

                return anyAttr;
            }
        }

        public string getMixedContent()
        {
            return mixedContent;
        }

        public void setMixedContent(string value)
        {
            mixedContent = value;
        }

        public string MixedContent
        {
            get { return mixedContent; }
            set { mixedContent = value; }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Accepts every attribute passed in by appending it, without checking for a repeated name,
        /// and returns true to report it handled.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix,
            string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));

            return true;
        } /* decodeAttr() */

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (anyAttr != null)
            {
                encoder.encodeAttrs(anyAttr);
            }
        } /* encodeAttrs() */

        protected virtual bool decodeContent(XmlTextReader reader,
                XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Whatever XMLStreamHelper.readContent returns replaces any earlier content, and
                // the method then reports false to its caller.
                mixedContent = XMLStreamHelper.readContent(reader);
                return false;
            } catch (XmlException e)
            {
                // The reader's XmlException is rewrapped as XBException, keeping the original as
                // the inner exception.
                throw new XBException(e.ToString(), e);
            }
        } /* decodeContent() */

        protected virtual void encodeContent(XBXmlEncoder encoder,
                XBContext xbContext)
        {
            // The stored string is passed to the no-escaping call, so it should already hold the
            // content exactly as it is to appear in the XML.
            encoder.encodeCharsNoEscaping(mixedContent);
        } /* encodeContent() */

        public virtual void decode(XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool ok = reader.MoveToFirstAttribute(); ok;
                 ok = reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                /* ignore built-in xsi: and xmlns: attributes (like xsi:type;
                   the former are handled internally by XBinder). */
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    continue;
                }

                decodeAttr(name, ns, prefix, value, null, xbContext);
            }

            validateAttrs(null);

            // A nilled element must carry no content, so this only asserts emptiness and leaves
            // mixedContent unchanged.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        } /* decode() */

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and it differs from anyType.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Enabled before the attribute list is written, because decodeAttr and the public list
            // both allow one name to appear twice.
            encoder.enableUniqueAttrChecking();
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the attributes are still written, and xsi:nil="true" takes the
            // place of the content.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        } /* encode() */

        /** The type over which this class' iteration is defined. */
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("http://www.w3.org/2001/XMLSchema",
                "anyType");
    }
}
