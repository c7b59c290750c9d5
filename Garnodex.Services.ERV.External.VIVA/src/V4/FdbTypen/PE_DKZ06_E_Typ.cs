/*
 * Reads and writes one XML complex type whose content is a fixed sequence: one or two AUSL_HG
 * strings, then exactly one AUSL_FN, AUSL_SITZ and AUSL_FORM. The public decode method handles
 * namespaces, attributes and nil, then calls decodeContent. decodeContent walks the child elements
 * in that order and fills the fields. encode writes namespaces, an optional xsi:type and either
 * xsi:nil or the children through encodeContent. The repeated AUSL_HG element is kept as a buffer
 * plus a separate count, and every accessor works only within that count.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Each value is a plain object with getter and setter methods plus matching properties over
    /// the same fields; nothing here is shared between instances except the static name table.
    /// </summary>
    public class PE_DKZ06_E_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this name with the element's declared type and writes xsi:type only when
        /// they differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PE_DKZ06_E_Typ");
        /// <summary>
        /// The index order follows the schema sequence, and decodeContent refers to it by position:
        /// 0 AUSL_HG, 1 AUSL_FN, 2 AUSL_SITZ, 3 AUSL_FORM.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AUSL_HG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                "AUSL_FN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AUSL_SITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren" +
                    "/v3/FBTypen", "AUSL_FORM")};
        /// <summary>
        /// The array can be longer than the number of valid entries, because decodeContent
        /// allocates two slots up front; _length_aUSL_HG holds the real count, and a null array
        /// means the field was never set.
        /// </summary>
        protected string[] aUSL_HG;
        protected int _length_aUSL_HG;
        protected string aUSL_FN;
        protected string aUSL_SITZ;
        protected string aUSL_FORM;

        /// <summary>
        /// Set by decode before the attributes are read; when true, decodeContent reads no children
        /// and ends in an occurrence error, because the sequence needs at least AUSL_HG.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Returns a fresh array cut to the logical length, so a decoded buffer of two slots
        /// holding one value gives a one-element array, and changing the result leaves this object
        /// untouched.
        /// </summary>
        public string[] getAUSL_HG()
        {
            if ((aUSL_HG == null))
            {
                throw new XBException("field aUSL_HG not set");
            }
            string[] ret = new string[_length_aUSL_HG];
            System.Array.Copy(aUSL_HG, 0, ret, 0, _length_aUSL_HG);
            return ret;
        }

        /// <summary>
        /// The index is checked only against the logical count, not against the buffer size, so
        /// slot 1 of a two-slot buffer holding one value is rejected.
        /// </summary>
        public string getAUSL_HG(int index)
        {
            if ((aUSL_HG == null))
            {
                throw new XBException("field aUSL_HG not set");
            }
            if ((index >= _length_aUSL_HG))
            {
                throw new XBArrayException(index);
            }
            return aUSL_HG[index];
        }

        public int getAUSL_HGLength()
        {
            if ((aUSL_HG == null))
            {
                throw new XBException("field aUSL_HG not set");
            }
            return _length_aUSL_HG;
        }

        /// <summary>
        /// This is the only AUSL_HG accessor that does not throw when the field has never been set.
        /// </summary>
        public bool isSetAUSL_HG()
        {
            return (aUSL_HG != null);
        }

        /// <summary>
        /// Copies the caller's array, so later changes to it do not reach this object; the count
        /// becomes the full input length, and a null array fails on value.Length.
        /// </summary>
        public void setAUSL_HG(string[] value)
        {
            aUSL_HG = new string[value.Length];
            value.CopyTo(aUSL_HG, 0);
            _length_aUSL_HG = value.Length;
        }

        /// <summary>
        /// Only replaces an entry that already exists; call setAUSL_HG(int) or setAUSL_HG(string[])
        /// first, otherwise this throws "field aUSL_HG not set".
        /// </summary>
        public void setAUSL_HG(int index, string value)
        {
            if ((aUSL_HG == null))
            {
                throw new XBException("field aUSL_HG not set");
            }
            if ((index >= _length_aUSL_HG))
            {
                throw new XBArrayException(index);
            }
            aUSL_HG[index] = value;
        }

        /// <summary>
        /// Allocates length empty (null) slots and counts all of them as present, so each slot must
        /// be filled through setAUSL_HG(index, value) before encoding.
        /// </summary>
        public void setAUSL_HG(int length)
        {
            _length_aUSL_HG = length;
            aUSL_HG = new string[length];
        }

        /// <summary>
        /// Same behaviour as the get and set methods: reading returns a trimmed copy and throws
        /// when unset, and writing stores a private copy of the array.
        /// </summary>
        public string[] AUSL_HG
        {
            get
            {
                if ((aUSL_HG == null))
                {
                    throw new XBException("field aUSL_HG not set");
                }
                string[] ret = new string[_length_aUSL_HG];
                System.Array.Copy(aUSL_HG, 0, ret, 0, _length_aUSL_HG);
                return ret;
            }
            set
            {
                this.aUSL_HG = value;
                this.aUSL_HG = new string[value.Length];
                value.CopyTo(aUSL_HG, 0);
                _length_aUSL_HG = value.Length;
            }
        }

        /// <summary>
        /// AUSL_FN, AUSL_SITZ and AUSL_FORM are plain fields with no presence check, so an unset
        /// field reads as null.
        /// </summary>
        public string getAUSL_FN()
        {
            return aUSL_FN;
        }

        public void setAUSL_FN(string value)
        {
            aUSL_FN = value;
        }

        public string AUSL_FN
        {
            get
            {
                return aUSL_FN;
            }
            set
            {
                aUSL_FN = value;
            }
        }

        public string getAUSL_SITZ()
        {
            return aUSL_SITZ;
        }

        public void setAUSL_SITZ(string value)
        {
            aUSL_SITZ = value;
        }

        public string AUSL_SITZ
        {
            get
            {
                return aUSL_SITZ;
            }
            set
            {
                aUSL_SITZ = value;
            }
        }

        public string getAUSL_FORM()
        {
            return aUSL_FORM;
        }

        public void setAUSL_FORM(string value)
        {
            aUSL_FORM = value;
        }

        public string AUSL_FORM
        {
            get
            {
                return aUSL_FORM;
            }
            set
            {
                aUSL_FORM = value;
            }
        }

        /// <summary>
        /// The type has no attributes, so this hook and the two below it have nothing to check,
        /// decode or write.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute; decode ignores the result, so unknown attributes are
        /// dropped silently.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns whether the reader still sits on an element after the sequence; decode passes
        /// decodeAllContent true, so any extra element after AUSL_FORM raises an error.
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
                    // moveToContentElement advances to the first child element, and its result
                    // tells whether there is one.
                    _haveElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (_haveElement)
                {
                    string _localName = null;
                    string _namespaceURI = null;
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                    // Reset the count and pre-size the buffer to two slots, the most the schema
                    // allows for AUSL_HG.
                    _length_aUSL_HG = 0;
                    aUSL_HG = new string[2];
                    if (_haveElement)
                    {
                        // Collects consecutive AUSL_HG elements and stops at the first other name,
                        // at the end of the content, or after two entries. With HG, HG, HG, FN the
                        // loop stops after two, and the third HG then fails the AUSL_FN check with
                        // an unexpected-element error.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), _namespaceURI, _localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string _encodedValue = reader.ReadString();
                            this.aUSL_HG[this._length_aUSL_HG] = FBString52.decode(_encodedValue, xbContext);
                            this._length_aUSL_HG++;
                            _haveElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if ((!_haveElement))
                            {
                                break;
                            }
                            _localName = reader.LocalName;
                            _namespaceURI = reader.NamespaceURI;
                            if ((_length_aUSL_HG >= 2))
                            {
                                break;
                            }
                        }
                    }
                    // No AUSL_HG and no further element is reported as a count error; no AUSL_HG
                    // but another element first is reported as that unexpected element.
                    if (((_length_aUSL_HG < 1)
                                && (!_haveElement)))
                    {
                        throw new XBOccurrencesException(_length_aUSL_HG, "aUSL_HG");
                    }
                    if (((_length_aUSL_HG == 0)
                                && _haveElement))
                    {
                        throw new XBUnexpectedElementException(_namespaceURI, _localName);
                    }
                    // AUSL_FN is mandatory: a different element in its place gives an
                    // unexpected-element error, and the end of the content gives a count of 0.
                    if ((_haveElement
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), _namespaceURI, _localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _encodedValue = reader.ReadString();
                        this.aUSL_FN = FBString52.decode(_encodedValue, xbContext);
                        // After each value the reader moves to the next child, and the name is
                        // refreshed only if a child exists, because the next check tests
                        // _haveElement first.
                        _haveElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveElement)
                        {
                            _localName = reader.LocalName;
                            _namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_haveElement)
                        {
                            throw new XBUnexpectedElementException(_namespaceURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "aUSL_FN");
                    }
                    if ((_haveElement
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), _namespaceURI, _localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _encodedValue = reader.ReadString();
                        this.aUSL_SITZ = FBString52.decode(_encodedValue, xbContext);
                        _haveElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveElement)
                        {
                            _localName = reader.LocalName;
                            _namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_haveElement)
                        {
                            throw new XBUnexpectedElementException(_namespaceURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "aUSL_SITZ");
                    }
                    if ((_haveElement
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), _namespaceURI, _localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _encodedValue = reader.ReadString();
                        // AUSL_FORM is decoded as FBGross3, while the three other children use
                        // FBString52.
                        this.aUSL_FORM = FBGross3.decode(_encodedValue, xbContext);
                        // The name is not refreshed here, because the final check reads the name
                        // straight from the reader.
                        _haveElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (_haveElement)
                        {
                            throw new XBUnexpectedElementException(_namespaceURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "aUSL_FORM");
                    }
                    // Anything left after AUSL_FORM is rejected only when all content must be
                    // consumed; otherwise the caller gets true and handles what follows.
                    if ((decodeAllContent
                                && _haveElement))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // An empty element, or one with no child elements, always fails here, since
                    // AUSL_HG needs at least one entry.
                    throw new XBOccurrencesException(0);
                }
                return _haveElement;
            }
            catch (XmlException ex)
            {
                // Wraps XML parser errors so callers only need to handle XBException.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the children in schema order, with the AUSL_HG count checked before any output so
        /// an invalid count produces no partial element.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (((aUSL_HG == null) 
                        || ((_length_aUSL_HG < 1) 
                        || (_length_aUSL_HG > 2))))
            {
                // An unset array reports 0, and otherwise the stored count is reported, for
                // example 3 after setAUSL_HG(3).
                throw new XBOccurrencesException((aUSL_HG == null) ? 0 : _length_aUSL_HG);
            }
            string _encodedValue;
            if ((aUSL_HG != null))
            {
                // Only the first _length_aUSL_HG slots are written, so unused buffer slots from
                // decoding never appear in the output.
                for (int _childCount = 0; (_childCount < _length_aUSL_HG); _childCount++)
                {
                    encoder.encodeStartElement("AUSL_HG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    _encodedValue = FBString52.encode(this.aUSL_HG[_childCount], xbContext);
                    encoder.encodeChars(_encodedValue);
                    encoder.encodeEndElement();
                }
            }
            encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            _encodedValue = FBString52.encode(aUSL_FN, xbContext);
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            _encodedValue = FBString52.encode(aUSL_SITZ, xbContext);
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("AUSL_FORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            _encodedValue = FBGross3.encode(aUSL_FORM, xbContext);
            encoder.encodeChars(_encodedValue);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Decodes the element the reader is on: namespaces first, then the empty-element flag, the
        /// attributes, and finally either the nil check or the content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Taken before the attribute loop moves the reader off the element's start tag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _attrFlag = reader.MoveToFirstAttribute(); _attrFlag; _attrFlag = reader.MoveToNextAttribute())
            {
                string _attrValue = reader.Value;
                string _attrNamespace = reader.NamespaceURI;
                string _attrName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and namespace-declaration namespaces are
                // skipped; xsi:nil, for example, arrives through isNilled instead.
                if (((_attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (_attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(_attrName, _attrNamespace, _attrPrefix, _attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, and the fields then stay unset, so the
            // AUSL_HG getters throw afterwards.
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
        /// Writes this object as the current element's content; elemDeclType null or equal to
        /// XSD_TYPE suppresses xsi:type, and ignoreContent writes xsi:nil="true" instead of any
        /// children.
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
