/*
 * Maps an XML complex type with one required child element, PNRneu, to a string field and back.
 * decode reads the outer element's namespaces and its empty-element flag and walks its attributes.
 * It then calls decodeContent, which reads the single child, checks its text with
 * FB_FUN_KEY_PNRneu.decode and rejects any element that follows. encode optionally writes xsi:type
 * and then writes either xsi:nil or the child element, with the value checked by
 * FB_FUN_KEY_PNRneu.encode. elementEmpty is written by decode and read by decodeContent, so decode
 * must run before decodeContent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;

    public class KEY_FUN_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name that encode compares with the declared element type to decide whether
        /// to write xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE;

        /// <summary>
        /// Set by decode from the reader; when it is true, decodeContent treats the element as
        /// having no child and throws XBOccurrencesException.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Setting this field does no check; the value is validated only when it passes through
        /// FB_FUN_KEY_PNRneu during encode or decode.
        /// </summary>
        protected String pNRneu;

        /// <summary>
        /// Expected child names in schema order; index 0 is PNRneu, matched against the reader's
        /// namespace and local name.
        /// </summary>
        protected static Object[] particleInfo;

        static KEY_FUN_Gruendung_Typ() {
            XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                                           "KEY_FUN_Gruendung_Typ");
            particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "PNRneu") };
        }

        public String getPNRneu()
        {
            return this.pNRneu;
        }

        public void setPNRneu(String value)
        {
            this.pNRneu = value;
        }

        /// <summary>
        /// Shares its field with getPNRneu and setPNRneu; an unset value comes back as null rather
        /// than throwing.
        /// </summary>
        public String PNRneu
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

        /// <summary>
        /// The type declares no attributes, so every attribute that decode passes here is ignored
        /// and the method reports false.
        /// </summary>
        protected virtual bool decodeAttr(String name,
                                          String ns,
                                          String prefix,
                                          String text,
                                          bool[] _attrPresenceFlags,
                                          XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                           XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns whether more content elements follow the child. When decodeAllContent is true,
        /// any trailing element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent)
        {
            try
            {
                bool _contentNextExists;
                if (this.elementEmpty)
                {
                    _contentNextExists = false;
                }
                else
                {
                    _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
                }
                // An empty element, or one with no child element, throws an occurrence count of 0,
                // so PNRneu is required.
                if (!_contentNextExists) throw new XBOccurrencesException(0);
                String _localName = null;
                String _namespaceURI = null;
                _localName = reader.LocalName;
                _namespaceURI = reader.NamespaceURI;
                if (_contentNextExists
                    && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],
                                                  _namespaceURI,
                                                  _localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Reads the child's text and runs it through the length and pattern checks, so
                    // "12" throws XBLengthVioException here.
                    String _tmpStr = reader.ReadString();
                    this.pNRneu = FB_FUN_KEY_PNRneu.decode(_tmpStr, xbContext);
                    // Advances past the child so that the trailing-content check below sees
                    // whatever follows it.
                    _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (_contentNextExists)
                    {
                        throw new XBUnexpectedElementException(_namespaceURI, _localName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "pNRneu");
                    }
                }
                if (decodeAllContent && _contentNextExists)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return _contentNextExists;
            }
            catch (XmlException _tmpEx)
            {
                // Reader-level XML errors are rethrown as XBException with the original as the
                // inner exception, so callers handle one exception family.
                throw new XBException(_tmpEx.ToString(), _tmpEx);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {
            // The child is written in this type's namespace. A null pNRneu throws in
            // FB_FUN_KEY_PNRneu.encode after the start element has already been written.
            encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _tmpStr = FB_FUN_KEY_PNRneu.encode(this.pNRneu, xbContext);
            encoder.encodeChars(_tmpStr);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Order matters: namespaces and the empty flag are read on the start tag, then attributes,
        /// and only then the content.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault)
        {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _copyAttrsCond = reader.MoveToFirstAttribute();
                 _copyAttrsCond;
                 _copyAttrsCond = reader.MoveToNextAttribute())
            {
                String _attrVal = reader.Value;
                String _tmpNS = reader.NamespaceURI;
                String _localName = reader.LocalName;
                String _attrPrefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped; only other attributes
                // reach decodeAttr.
                if (_tmpNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                    || _tmpNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    continue;
                }
                else
                {
                    this.decodeAttr(_localName, _tmpNS, _attrPrefix, _attrVal, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must be empty, and its content is not decoded, so pNRneu keeps its
            // earlier value.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder,
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when the caller declares a different type; a null or equal
            // elemDeclType writes none.
            if (elemDeclType != null
                && !KEY_FUN_Gruendung_Typ.XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(KEY_FUN_Gruendung_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent set, the element is written as xsi:nil="true" with no child, so
            // pNRneu is not checked.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// A new instance has a null pNRneu until setPNRneu, the property or decode fills it.
        /// </summary>
        public KEY_FUN_Gruendung_Typ()
        {
        }
    }
}
