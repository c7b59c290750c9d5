/*
 * Maps an XML wrapper type whose only content is an optional DKZ09 element. The child is held as a
 * DKZ09_E_Typ, and its reading and writing are handed to that object. decode records emptiness and
 * skips xsi and xmlns attributes before decodeContent looks for the child. encodeContent writes
 * the child only when it is set. An empty wrapper decodes without error and leaves dKZ09 null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class ZW_DKZ09_E_Typ : XBComplexType
    {
        /// <summary>
        /// Compared in encode with the declared type to decide whether xsi:type is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZW_DKZ09_E_Typ");


        /// <summary>
        /// Name of the single optional child that decodeContent looks for.
        /// </summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DKZ09"),
        };

        /// <summary>
        /// Null means the child is absent; the getter and property throw in that case, so test
        /// isSetDKZ09 first.
        /// </summary>
        protected DKZ09_E_Typ dKZ09;

        // Returns field value
        public DKZ09_E_Typ getDKZ09()
        {
            if ((Object)dKZ09 == null)
            {
                throw new XBException("field dKZ09 not set");
            }
            return dKZ09;
        }

        // Check if field is set
        public bool isSetDKZ09()
        {
            return (Object)dKZ09 != null;
        }

        // Sets field value
        public void setDKZ09(DKZ09_E_Typ value)
        {
            dKZ09 = value;
        }

        // Property DKZ09
        public DKZ09_E_Typ DKZ09
        {
            get
            {
                if ((Object)dKZ09 == null)
                {
                    throw new XBException("field dKZ09 not set");
                }
                return dKZ09;
            }
            set
            {
                dKZ09 = (DKZ09_E_Typ)value;
            }
        }

        /// <summary>
        /// Set by decode. When true, decodeContent returns false at once without raising an error,
        /// because the only child is optional.
        /// </summary>
        protected bool elementEmpty;

        // Validate attributes
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        // Decode attribut content
        protected virtual bool
        decodeAttr(string name, string ns, string prefix,
                   string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        // Encode attributes
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        // Decode element content
        protected virtual bool
        decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool rc;
                if (elementEmpty)
                {
                    rc = false;
                }
                else
                {
                    rc = XMLStreamHelper.moveToContentElement(reader);
                }
                if (rc)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // The child is optional: if the first element is not DKZ09, nothing is read
                    // here and the decodeAllContent check below rejects that element.
                    if (rc && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        // The xsi:type on the child goes through createObject. A DKZ09 element
                        // typed as FI_DKZ09_E_Typ becomes that subclass, and an unknown type
                        // throws.
                        dKZ09 = DKZ09_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The child decodes itself with isNilled false, so its full content is
                        // read and its three required elements must all be present.
                        dKZ09.decode(reader, xbContext, false, false);

                        // Move past the child to see whether anything follows it.
                        rc = XMLStreamHelper.moveToContentElement(reader);
                    }

                    if (decodeAllContent && rc)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // Reports whether content remains after the child; decode ignores this value.
                return rc;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        // Encode element content
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            // An unset child is left out entirely, matching how decoding treats it as optional.
            if ((Object)dKZ09 != null)
            {
                encoder.encodeStartElement("DKZ09",
                                            _FdbTypen.NS_URI,
                                            _FdbTypen.NS_PREFIX);
                // Passing DKZ09_E_Typ.XSD_TYPE as the declared type lets the child's encode
                // compare it with its own type name when deciding whether to write xsi:type.
                dKZ09.encode(encoder, xbContext, DKZ09_E_Typ.XSD_TYPE, false);

                encoder.encodeEndElement();
            }
        }

        // Decode element from the specified reader
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault)
        {
            decodeNamespaces(reader);

            // Must be captured before the attribute loop repositions the reader, since
            // decodeContent consults it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
            {
                var t1 = reader.Value;
                var ns = reader.NamespaceURI;
                var name = reader.LocalName;
                var prefix = reader.Prefix;

                //filter out XSI and XMLNS attributes
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, t1, null, xbContext);
                }
            }

            // Validate decoded attributes
            validateAttrs(null);


            // For a nilled wrapper the element must be empty, and dKZ09 keeps its previous value.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        // Encode element to the specified encoder
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)

        {
            encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and it differs from this
            // wrapper's name.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil and skips the child completely.
            if (ignoreContent)
            {
                // Encode NIL
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    }
}
