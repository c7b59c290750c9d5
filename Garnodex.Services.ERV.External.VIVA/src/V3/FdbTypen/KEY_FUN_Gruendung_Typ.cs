/*
 * Maps the KEY_FUN_Gruendung_Typ XML complex type, which holds one required PNRneu child, to an
 * object and back. decode skips xsi and namespace-declaration attributes and, unless the element
 * is nilled, calls decodeContent. decodeContent reads PNRneu's text through FBZifferGenau3.decode
 * and then rejects any further child element. encodeContent writes PNRneu through
 * FBZifferGenau3.encode, and FUN_BW_Gruendung_Typ uses this type for its KEY child.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using System;

    public class KEY_FUN_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_FUN_Gruendung_Typ");

        protected bool elementEmpty = false;

        /// <summary>
        /// No isSet method guards this field, so the getters return null when it is unset.
        /// </summary>
        protected string pNRneu;

        /// <summary>
        /// The single expected child name; decodeContent matches it at index 0.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")
};

        public string getPNRneu()
        {
            return this.pNRneu;
        }

        public void setPNRneu(string value)
        {
            this.pNRneu = value;
        }

        public string PNRneu
        {
            get
            {
                return this.pNRneu;
            }

            set
            {
                this.pNRneu = value;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool contentElement;
                // For an empty KEY element no child is looked for, and the missing PNRneu is
                // reported as XBOccurrencesException(0).
                if (elementEmpty)
                {
                    contentElement = false;
                }
                else
                {
                    contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (contentElement)
                {
                    string name = null;
                    string nsURI = null;
                    name = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    if (contentElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text = reader.ReadString();
                        // FBZifferGenau3.decode receives the raw text; unlike DATVON, no
                        // whitespace collapse is applied here first.
                        pNRneu = FBZifferGenau3.decode(text, xbContext);
                        // name and nsURI are not refreshed, because no further child is matched;
                        // the leftover check below reads the reader directly.
                        contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (contentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, name);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pNRneu");
                        }
                    }

                    // Example: a KEY holding PNRneu followed by a second PNRneu fails here with
                    // XBUnexpectedElementException, since only one is allowed.
                    if (decodeAllContent && contentElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return contentElement;
            }
            catch (System.Xml.XmlException exc)
            {
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The value passes through FBZifferGenau3.encode, mirroring the decode step, before it
            // is written as text.
            string text = FBZifferGenau3.encode(pNRneu, xbContext);
            encoder.encodeChars(text);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// isNilled true requires an empty element and leaves pNRneu unchanged; otherwise the whole
        /// content must be consumed.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool attrExists = reader.MoveToFirstAttribute();
            while (attrExists)
            {
                string text = reader.Value;
                string nsURI = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                System.String tmpStr = nsURI;
                if ((tmpStr.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (tmpStr.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, nsURI, prefix, text, null, xbContext);
                }

                attrExists = reader.MoveToNextAttribute();
            }

            validateAttrs(null);
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// The caller writes the surrounding KEY tags; this method adds xsi:type when the declared
        /// type differs, and xsi:nil when ignoreContent is true.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
} // END namespace
