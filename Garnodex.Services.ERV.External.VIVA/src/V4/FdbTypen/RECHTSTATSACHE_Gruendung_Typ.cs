/*
 * Maps an XML complex type made of two required child elements, KEY and then RTS, to two object
 * fields and back. decode reads the outer element's namespaces, empty flag and attributes, then
 * calls decodeContent. decodeContent creates a KEY_RTS_Gruendung_Typ and an RTS_DKZ50_E_Typ and
 * lets each decode its own subtree; a missing, misplaced or extra element throws. encodeContent
 * writes both children in the same order, writing each child's start and end tags itself around
 * the nested encode call. elementEmpty is set by decode and read by decodeContent, so decode must
 * run first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;

    public class RECHTSTATSACHE_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name that encode compares with the declared element type to decide whether
        /// to write xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE;

        /// <summary>
        /// Set by decode; when it is true, decodeContent finds no child and throws
        /// XBOccurrencesException for the missing KEY.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Null until it is set or decoded. getKEY and the KEY property throw XBException rather
        /// than return null, so call isSetKEY first when the value may be absent.
        /// </summary>
        protected KEY_RTS_Gruendung_Typ kEY;

        /// <summary>
        /// Same rule as kEY: the getters throw while it is null, and isSetRTS tells whether it is
        /// present.
        /// </summary>
        protected RTS_DKZ50_E_Typ rTS;

        /// <summary>
        /// Index 0 is KEY and index 1 is RTS; decodeContent matches them strictly in this order.
        /// </summary>
        protected static Object[] particleInfo;

        static RECHTSTATSACHE_Gruendung_Typ() {
            XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                                           "RECHTSTATSACHE_Gruendung_Typ");
            particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "KEY"),
                                          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "RTS") };
        }

        public KEY_RTS_Gruendung_Typ getKEY()
        {
            if (this.kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return this.kEY;
        }

        public bool isSetKEY()
        {
            return this.kEY != null;
        }

        public void setKEY(KEY_RTS_Gruendung_Typ value)
        {
            this.kEY = value;
        }

        /// <summary>
        /// The setter accepts null, which makes isSetKEY false and makes a later encodeContent
        /// throw.
        /// </summary>
        public KEY_RTS_Gruendung_Typ KEY
        {
            get
            {
                if (this.kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return this.kEY;
            }
            set
            {
                this.kEY = value;
            }
        }

        public RTS_DKZ50_E_Typ getRTS()
        {
            if (this.rTS == null)
            {
                throw new XBException("field rTS not set");
            }
            return this.rTS;
        }

        public bool isSetRTS()
        {
            return this.rTS != null;
        }

        public void setRTS(RTS_DKZ50_E_Typ value)
        {
            this.rTS = value;
        }

        /// <summary>
        /// Shares the rTS field with getRTS and setRTS, including the throw on an unset value.
        /// </summary>
        public RTS_DKZ50_E_Typ RTS
        {
            get
            {
                if (this.rTS == null)
                {
                    throw new XBException("field rTS not set");
                }
                return this.rTS;
            }
            set
            {
                this.rTS = value;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// No attributes are declared, so every attribute passed here is ignored and the method
        /// reports false.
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
        /// Returns whether more content elements follow RTS; with decodeAllContent true, a trailing
        /// element throws instead.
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
                // An empty element throws here with an occurrence count of 0 before any child is
                // examined.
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
                    // A fresh object is created on each decode, so reusing an instance leaves no
                    // data from an earlier decode.
                    this.kEY = new KEY_RTS_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // isNilled is passed as false, so the child's content is always decoded; an
                    // empty KEY element therefore fails inside its own decodeContent.
                    this.kEY.decode(reader, xbContext, false, false);
                    _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
                    // The name and namespace are refreshed only when another element follows.
                    // Otherwise the RTS check below stops early because _contentNextExists is
                    // false.
                    if (_contentNextExists)
                    {
                        _localName = reader.LocalName;
                        _namespaceURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (_contentNextExists)
                    {
                        throw new XBUnexpectedElementException(_namespaceURI, _localName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
                // The order is enforced: for input with RTS before KEY, the KEY check above
                // already throws XBUnexpectedElementException naming RTS.
                if (_contentNextExists
                    && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1],
                                                  _namespaceURI,
                                                  _localName))
                {
                    this.rTS = new RTS_DKZ50_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.rTS.decode(reader, xbContext, false, false);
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
                        throw new XBOccurrencesException(0, "rTS");
                    }
                }
                // With KEY and RTS decoded, any further sibling such as a second RTS is rejected
                // when all content is required.
                if (decodeAllContent && _contentNextExists)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return _contentNextExists;
            }
            catch (XmlException _tmpEx)
            {
                // Wraps reader-level XML errors, including those raised inside the nested decodes,
                // as XBException.
                throw new XBException(_tmpEx.ToString(), _tmpEx);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {
            // A missing KEY throws before anything is written for the children. A missing RTS
            // throws only after KEY has already been written to the encoder.
            if (this.kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A null elemDeclType is passed, so the nested encode never writes xsi:type for the
            // child.
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.rTS == null)
            {
                throw new XBException("field rTS not set");
            }
            encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.rTS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Namespaces, the empty flag and attributes are read from the start tag before
        /// decodeContent moves the reader into the children.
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
            // A nilled element must be empty, and kEY and rTS are left unchanged.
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
                && !RECHTSTATSACHE_Gruendung_Typ.XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(RECHTSTATSACHE_Gruendung_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent set, the element is written as nil with no children, so unset KEY
            // or RTS values do not throw.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// kEY and rTS start as null, so both must be set before encode unless it is called with
        /// ignoreContent.
        /// </summary>
        public RECHTSTATSACHE_Gruendung_Typ()
        {
        }
    }
}
