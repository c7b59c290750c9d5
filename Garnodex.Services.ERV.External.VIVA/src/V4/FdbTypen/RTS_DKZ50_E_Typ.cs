/*
 * Maps an XML complex type made of a sequence of child elements to fields and back. The sequence
 * is CODE, DATUM_VOM, ZEICHEN, one or more MULTI elements and zero or more TEXT elements, in that
 * order. decode reads the outer element's start tag and attributes and then calls decodeContent.
 * decodeContent walks the children in sequence: it checks the text values through FBGrossZiffer10,
 * FBString25 and FBString60, handles DATUM_VOM as a nillable value, and decodes each MULTI through
 * its own decode. encodeContent writes the same sequence and enforces the required DATUM_VOM and
 * at least one MULTI. elementEmpty is set by decode and read by decodeContent, so decode must run
 * first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using com.objsys.xbinder.runtime;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public class RTS_DKZ50_E_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name that encode compares with the declared element type to decide whether
        /// to write xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE;

        /// <summary>
        /// Set by decode; when it is true, decodeContent throws for the missing CODE before reading
        /// anything.
        /// </summary>
        protected bool elementEmpty;

        protected string cODE;

        /// <summary>
        /// Wraps the DATUM_VOM value together with a nilled flag. A null wrapper means the element
        /// is unset, which differs from a wrapper whose isNilled is true.
        /// </summary>
        protected XBNillableElem<string> dATUM_VOM;

        protected string zEICHEN;

        /// <summary>
        /// Created on demand by the getters and replaced by a new list on each decode; at least one
        /// entry is required when encoding.
        /// </summary>
        protected IList<RTS_DKZ50_E_SubTyp> mULTI;

        /// <summary>
        /// Optional repeated text values; a null list and an empty list both encode as no TEXT
        /// elements.
        /// </summary>
        protected IList<String> tEXT;

        protected static Object[] particleInfo;

        static RTS_DKZ50_E_Typ()
        {
            XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                                           "RTS_DKZ50_E_Typ");
            // Indexes 0 to 4 give the child order that decodeContent enforces: CODE, DATUM_VOM,
            // ZEICHEN, MULTI, TEXT.
            particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "CODE"),
                                          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "DATUM_VOM"),
                                          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "ZEICHEN"),
                                          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "MULTI"),
                                          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                                                              "TEXT") };
        }

        public String getCODE()
        {
            return this.cODE;
        }

        public void setCODE(String value)
        {
            this.cODE = value;
        }

        /// <summary>
        /// Returns null while unset rather than throwing, unlike DATUM_VOM.
        /// </summary>
        public String CODE
        {
            get
            {
                return this.cODE;
            }
            set
            {
                this.cODE = value;
            }
        }

        public XBNillableElem<String> getDATUM_VOM()
        {
            if (this.dATUM_VOM == null)
            {
                throw new XBException("field dATUM_VOM not set");
            }
            return this.dATUM_VOM;
        }

        public bool isSetDATUM_VOM()
        {
            return this.dATUM_VOM != null;
        }

        public void setDATUM_VOM(XBNillableElem<String> value)
        {
            this.dATUM_VOM = value;
        }

        /// <summary>
        /// The getter throws XBException while the wrapper is null; use isSetDATUM_VOM to test for
        /// it first.
        /// </summary>
        public XBNillableElem<String> DATUM_VOM
        {
            get
            {
                if (this.dATUM_VOM == null)
                {
                    throw new XBException("field dATUM_VOM not set");
                }
                return this.dATUM_VOM;
            }
            set
            {
                this.dATUM_VOM = value;
            }
        }

        public String getZEICHEN()
        {
            return this.zEICHEN;
        }

        public void setZEICHEN(String value)
        {
            this.zEICHEN = value;
        }

        public String ZEICHEN
        {
            get
            {
                return this.zEICHEN;
            }
            set
            {
                this.zEICHEN = value;
            }
        }

        /// <summary>
        /// Calling the getter creates an empty list, so isSetMULTI turns true even if nothing is
        /// added. encode still throws until the list has at least one entry.
        /// </summary>
        public IList<RTS_DKZ50_E_SubTyp> getMULTI()
        {
            if (this.mULTI == null)
            {
                this.mULTI = new List<RTS_DKZ50_E_SubTyp>();
            }
            return this.mULTI;
        }

        public bool isSetMULTI()
        {
            return this.mULTI != null;
        }

        /// <summary>
        /// Clears the list to null; isSetMULTI then reports false and encodeContent throws the
        /// occurrence error.
        /// </summary>
        public void unsetMULTI()
        {
            this.mULTI = null;
        }

        /// <summary>
        /// There is no setter, so callers add items to the list this property returns.
        /// </summary>
        public IList<RTS_DKZ50_E_SubTyp> MULTI
        {
            get
            {
                if (this.mULTI == null)
                {
                    this.mULTI = new List<RTS_DKZ50_E_SubTyp>();
                }
                return this.mULTI;
            }
        }

        /// <summary>
        /// Creates an empty list on first access; unsetTEXT sets it back to null, and both states
        /// encode the same way.
        /// </summary>
        public IList<String> getTEXT()
        {
            if (this.tEXT == null)
            {
                this.tEXT = new List<String>();
            }
            return this.tEXT;
        }

        public bool isSetTEXT()
        {
            return this.tEXT != null;
        }

        public void unsetTEXT()
        {
            this.tEXT = null;
        }

        public IList<String> TEXT
        {
            get
            {
                if (this.tEXT == null)
                {
                    this.tEXT = new List<String>();
                }
                return this.tEXT;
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
        /// Returns whether more content elements follow the last TEXT; with decodeAllContent true,
        /// a trailing element throws instead.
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
                    String _tmpStr = reader.ReadString();
                    // CODE is checked by FBGrossZiffer10.decode before it is stored, so an invalid
                    // value throws here.
                    this.cODE = FBGrossZiffer10.decode(_tmpStr, xbContext);
                    _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
                    // The name is refreshed only when another element follows; the next check
                    // otherwise stops early on _contentNextExists.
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
                        throw new XBOccurrencesException(0, "cODE");
                    }
                }
                if (_contentNextExists
                    && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1],
                                                  _namespaceURI,
                                                  _localName))
                {
                    // The wrapper is always created when the element is present, so isSetDATUM_VOM
                    // is true even for a nilled DATUM_VOM.
                    this.dATUM_VOM = new XBNillableElem<String>();
                    // The nil flag is read while the reader is still on the start tag, before
                    // ReadString consumes the element.
                    this.dATUM_VOM.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _tmpStr = reader.ReadString();
                    if (this.dATUM_VOM.isNilled)
                    {
                        // A nilled element must have no text: DATUM_VOM with xsi:nil="true" and
                        // content "x" throws.
                        if (_tmpStr.Length != 0)
                        {
                            throw new XBException("nilled element contains content");
                        }
                    }
                    else
                    {
                        // The text is whitespace-collapsed as in XML Schema, so "  a   b " becomes
                        // "a b". It is stored without any further format check; a nilled element
                        // leaves elemValue unset.
                        _tmpStr = XBSimpleType.whitespaceCollapse(_tmpStr);
                        this.dATUM_VOM.elemValue = _tmpStr;
                    }
                    _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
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
                        throw new XBOccurrencesException(0, "dATUM_VOM");
                    }
                }
                if (_contentNextExists
                    && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2],
                                                  _namespaceURI,
                                                  _localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _tmpStr = reader.ReadString();
                    // ZEICHEN is checked by FBString25.decode before it is stored.
                    this.zEICHEN = FBString25.decode(_tmpStr, xbContext);
                    _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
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
                        throw new XBOccurrencesException(0, "zEICHEN");
                    }
                }
                // Counts the MULTI elements read; the same counter is reset and reused for TEXT
                // below.
                int _count7 = 0;
                // A fresh list replaces any earlier one, so decoding into a reused instance drops
                // its previous MULTI entries.
                this.mULTI = new List<RTS_DKZ50_E_SubTyp>();
                if (_contentNextExists)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3],
                                                      _namespaceURI,
                                                      _localName))
                    {
                        RTS_DKZ50_E_SubTyp _tmpObj = new RTS_DKZ50_E_SubTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Each MULTI entry decodes its own subtree; isNilled false means its
                        // content is always decoded.
                        _tmpObj.decode(reader, xbContext, false, false);
                        this.mULTI.Add(_tmpObj);
                        _count7++;
                        _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
                        // The loop ends either at the end of the content or when the next element
                        // is not MULTI.
                        if (!_contentNextExists) break;
                        _localName = reader.LocalName;
                        _namespaceURI = reader.NamespaceURI;
                    }
                }
                // Zero MULTI elements is an error in both cases. With nothing after ZEICHEN it
                // throws XBOccurrencesException(0). If CODE, DATUM_VOM and ZEICHEN are followed
                // directly by TEXT, it throws XBUnexpectedElementException naming TEXT.
                if (_count7 < 1 && !_contentNextExists)
                {
                    throw new XBOccurrencesException(_count7, "mULTI");
                }
                else if (_count7 == 0 && _contentNextExists)
                {
                    throw new XBUnexpectedElementException(_namespaceURI, _localName);
                }
                // No minimum is checked for TEXT, so zero TEXT elements are accepted.
                _count7 = 0;
                this.tEXT = new List<String>();
                if (_contentNextExists)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4],
                                                      _namespaceURI,
                                                      _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Each TEXT value is checked by FBString60.decode before it is added, so
                        // one bad entry stops the whole decode.
                        String _tmpStr = FBString60.decode(reader.ReadString(), xbContext);
                        this.tEXT.Add(_tmpStr);
                        _count7++;
                        _contentNextExists = XMLStreamHelper.moveToContentElement(reader);
                        if (!_contentNextExists) break;
                        _localName = reader.LocalName;
                        _namespaceURI = reader.NamespaceURI;
                    }
                }
                // Any element left after the TEXT run, such as a MULTI placed after a TEXT, is
                // rejected when all content is required.
                if (decodeAllContent && _contentNextExists)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return _contentNextExists;
            }
            catch (XmlException _tmpEx)
            {
                throw new XBException(_tmpEx.ToString(), _tmpEx);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {
            // CODE is written first and passed through FBGrossZiffer10.encode, matching the order
            // decodeContent expects.
            encoder.encodeStartElement("CODE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _tmpStr = FBGrossZiffer10.encode(this.cODE, xbContext);
            encoder.encodeChars(_tmpStr);
            encoder.encodeEndElement();
            // A null DATUM_VOM wrapper throws after CODE has already been written to the encoder.
            if (this.dATUM_VOM == null)
            {
                throw new XBException("field dATUM_VOM not set");
            }
            encoder.encodeStartElement("DATUM_VOM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled value writes xsi:nil="true" and no text. Otherwise elemValue is written as
            // it is, without the whitespace collapse applied on decode.
            if (this.dATUM_VOM.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                _tmpStr = (String) this.dATUM_VOM.elemValue;
                encoder.encodeChars(_tmpStr);
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement("ZEICHEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // ZEICHEN is passed through FBString25.encode before it is written.
            _tmpStr = FBString25.encode(this.zEICHEN, xbContext);
            encoder.encodeChars(_tmpStr);
            encoder.encodeEndElement();
            // At least one MULTI is required. A null list or an empty list throws with a count of
            // 0, after CODE, DATUM_VOM and ZEICHEN have already been written.
            if (this.mULTI == null || this.mULTI.Count < 1)
            {
                throw new XBOccurrencesException(this.mULTI == null ? 0 : this.mULTI.Count);
            }
            if (mULTI != null)
            {
                foreach (var multi in mULTI)
                {
                    encoder.encodeStartElement("MULTI", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each entry is wrapped in its own MULTI tags; a null elemDeclType means no
                    // xsi:type is written for it.
                    multi.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // TEXT is optional: a null or empty list writes no TEXT elements, and each value is
            // checked by FBString60.encode.
            if (this.tEXT != null)
            {
                foreach (var text in tEXT)
                {
                    encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    _tmpStr = FBString60.encode(text, xbContext);
                    encoder.encodeChars(_tmpStr);
                    encoder.encodeEndElement();
                }
            }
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
            // A nilled element must be empty, and no field is changed, including the lists.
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
                && !RTS_DKZ50_E_Typ.XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(RTS_DKZ50_E_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent set, the element is written as nil with no children, so the
            // DATUM_VOM and MULTI requirements are not checked.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Every field starts as null: DATUM_VOM and at least one MULTI entry must be supplied
        /// before encode unless it is called with ignoreContent.
        /// </summary>
        public RTS_DKZ50_E_Typ()
        {
        }
    }
}
