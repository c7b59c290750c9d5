/*
 * Reads and writes an XML complex type whose whole content is one choice group, held as a
 * PE_DKZ09_E_Typ_1 object. decode handles namespaces, attributes and nil, then decodeContent
 * checks that the first child belongs to the choice and hands the reader to the choice object's
 * decode. encodeContent likewise hands writing to the choice object. There are no attributes, and
 * the type declares no element names of its own.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    public class PE_DKZ09_E_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PE_DKZ09_E_Typ");
        /// <summary>
        /// Empty because every child element is matched by PE_DKZ09_E_Typ_1.acceptsElem rather than
        /// by this table.
        /// </summary>
        protected static object[] particleInfo = new object[0];
        /// <summary>
        /// Set in decode while the reader is still on the start tag; an empty element makes
        /// decodeContent fail with a count error.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null until it is set or decoded; the getter, the property and encodeContent all throw
        /// while it is null.
        /// </summary>
        protected PE_DKZ09_E_Typ_1 pE_DKZ09_E_Typ_1;

        public PE_DKZ09_E_Typ_1 getPE_DKZ09_E_Typ_1()
        {
            if ((pE_DKZ09_E_Typ_1 == null))
            {
                throw new XBException("field pE_DKZ09_E_Typ_1 not set");
            }
            return pE_DKZ09_E_Typ_1;
        }

        /// <summary>
        /// The only way to test for the choice without catching an exception.
        /// </summary>
        public bool isSetPE_DKZ09_E_Typ_1()
        {
            return (pE_DKZ09_E_Typ_1 != null);
        }

        public void setPE_DKZ09_E_Typ_1(PE_DKZ09_E_Typ_1 value)
        {
            pE_DKZ09_E_Typ_1 = value;
        }

        public PE_DKZ09_E_Typ_1 PE_DKZ09_E_Typ_1
        {
            get
            {
                if ((pE_DKZ09_E_Typ_1 == null))
                {
                    throw new XBException("field pE_DKZ09_E_Typ_1 not set");
                }
                return pE_DKZ09_E_Typ_1;
            }
            set
            {
                this.pE_DKZ09_E_Typ_1 = value;
            }
        }

        /// <summary>
        /// The type has no attributes, so this hook and the two below it do nothing, and decodeAttr
        /// reports every attribute as not handled.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns whether another element follows the choice; decode passes decodeAllContent true,
        /// so a trailing element is rejected.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool _haveElement;
                if (elementEmpty)
                {
                    _haveElement = false;
                }
                else
                {
                    _haveElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (_haveElement)
                {
                    string _localName = null;
                    string _namespaceURI = null;
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                    // The first child must be PE_FNR or EIGENEFNR; anything else is an unexpected
                    // element, and no child at all is a count error.
                    if ((_haveElement
                                && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PE_DKZ09_E_Typ_1.acceptsElem(_namespaceURI, _localName)))
                    {
                        // A new choice object is created on every decode, so a previous value is
                        // replaced rather than merged.
                        pE_DKZ09_E_Typ_1 = new PE_DKZ09_E_Typ_1();
                        pE_DKZ09_E_Typ_1.decode(reader, xbContext);
                        // The choice object has already moved the reader past its element, so the
                        // remaining content is judged by whether the reader now sits at the end of
                        // the parent.
                        _haveElement = (!XMLStreamHelper.isEndContent(reader));
                    }
                    else
                    {
                        if (_haveElement)
                        {
                            throw new XBUnexpectedElementException(_namespaceURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "pE_DKZ09_E_Typ_1");
                    }
                    if ((decodeAllContent
                                && _haveElement))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return _haveElement;
            }
            catch (XmlException ex)
            {
                // Parser errors are rethrown as XBException with the original as inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes only the selected choice element; encoding fails while no choice object is set.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((pE_DKZ09_E_Typ_1 == null))
            {
                throw new XBException("field pE_DKZ09_E_Typ_1 not set");
            }
            pE_DKZ09_E_Typ_1.encode(encoder, xbContext);
        }

        /// <summary>
        /// Same sequence as in the other complex types: namespaces, the empty-element flag,
        /// attributes skipped or ignored, then either the nil check or decodeContent.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _attrFlag = reader.MoveToFirstAttribute(); _attrFlag; _attrFlag = reader.MoveToNextAttribute())
            {
                string _attrValue = reader.Value;
                string _attrNamespace = reader.NamespaceURI;
                string _attrName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                if (((_attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (_attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(_attrName, _attrNamespace, _attrPrefix, _attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // When nilled, the choice object is not created, so the getters throw afterwards.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE;
        /// ignoreContent writes xsi:nil instead of the choice.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if (((elemDeclType != null)
                        && (!XSD_TYPE.equals(elemDeclType))))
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
}
